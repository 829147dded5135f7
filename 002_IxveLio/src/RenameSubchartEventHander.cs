/*
 * Handler signature for SFCEventWatch's RenameSubchartEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void RenameSubchartEventHander(object sender, RenameSubchartEventArgs e);
}
