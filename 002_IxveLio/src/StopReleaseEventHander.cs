/*
 * Handler signature for SFCEventWatch's StopReleaseEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void StopReleaseEventHander(object sender, StopReleaseEventArgs e);
}
