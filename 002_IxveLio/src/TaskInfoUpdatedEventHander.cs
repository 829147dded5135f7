/*
 * Handler signature for SFCEventWatch's TaskInfoUpdatedEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void TaskInfoUpdatedEventHander(object sender, TaskInfoUpdatedEventArgs e);
}
