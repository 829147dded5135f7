/*
 * Handler signature for SFCEventWatch's StopDebugEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void StopDebugEventHander(object sender, StopDebugEventArgs e);
}
