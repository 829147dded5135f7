/*
 * Handler signature for SFCEventWatch's DebugContinueEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void DebugContinueEventHander(object sender, DebugContinueEventArgs e);
}
