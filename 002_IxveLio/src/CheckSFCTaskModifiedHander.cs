/*
 * Handler signature for SFCEventWatch's CheckSFCTaskModifiedEvent, which passes the watch as
 * sender.
 */
namespace IxveLio
{
	public delegate void CheckSFCTaskModifiedHander(object sender, CheckSFCTaskModifiedArgs e);
}
