/*
 * Handler signature for SFCEventWatch's CheckSFCTaskModifiedFinishedEvent, which passes the watch
 * as sender.
 */
namespace IxveLio
{
	public delegate void CheckSFCTaskModifiedFinishedHander(object sender, CheckSFCTaskModifiedFinishedArgs e);
}
