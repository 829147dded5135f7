/*
 * Handler signature for SFCEventWatch's SFCTaskClosedEvent, which passes the watch as sender.
 */
namespace IxveLio
{
	public delegate void SFCTaskClosedHander(object sender, SFCTaskClosedArgs e);
}
