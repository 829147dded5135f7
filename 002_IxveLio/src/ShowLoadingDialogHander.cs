/*
 * Handler signature for SFCEventWatch's ShowLoadingDialogEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void ShowLoadingDialogHander(object sender, ShowLoadingDialogArgs e);
}
