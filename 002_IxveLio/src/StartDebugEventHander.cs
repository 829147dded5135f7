/*
 * Handler signature for SFCEventWatch's StartDebugEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void StartDebugEventHander(object sender, StartDebugEventArgs e);
}
