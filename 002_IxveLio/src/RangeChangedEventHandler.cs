/*
 * Handler signature that takes the sending object and a RangeChangedEventArgs payload.
 */
namespace IxveLio
{
	public delegate void RangeChangedEventHandler(object sender, RangeChangedEventArgs e);
}
