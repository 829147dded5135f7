/*
 * Handler signature for SFCEventWatch's RenameSFCEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void RenameSFCEventHander(object sender, RenameSFCEventArgs e);
}
