/*
 * Handler signature for SFCEventWatch's StartReleaseEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void StartReleaseEventHander(object sender, StartReleaseEventArgs e);
}
