/*
 * Handler signature for SFCEventWatch's ShowMessageEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void ShowMessageHander(object sender, ShowMessageArgs e);
}
