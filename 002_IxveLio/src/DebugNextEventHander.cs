/*
 * Handler signature for SFCEventWatch's DebugNextEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void DebugNextEventHander(object sender, DebugNextEventArgs e);
}
