/*
 * Handler signature for SFCEventWatch's NewTaskEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void NewTaskEventHander(object sender, NewTaskEventArgs e);
}
