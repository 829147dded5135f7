/*
 * Handler signature for SFCEventWatch's CompileFinishedEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void CompileFinishedEventHander(object sender, CompileFinishedEventArgs e);
}
