/*
 * Handler signature for SFCEventWatch's SFCTaskSaveEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void SaveEventHander(object sender, SaveEventArgs e);
}
