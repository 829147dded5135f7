/*
 * Handler signature for SFCEventWatch's CompileEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void CompileEventHander(object sender, CompileEventArgs e);
}
