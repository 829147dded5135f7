/*
 * Handler signature for SFCEventWatch's RenameFromSFCEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void RenameFromSFCEventHander(object sender, RenameFromSFCEventArgs e);
}
