/*
 * Handler signature for SFCEventWatch's OpenSFCTaskEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void OpenSFCTaskEventHander(object sender, OpenSFCTaskEventArgs e);
}
