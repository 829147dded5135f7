/*
 * Handler signature that takes the sending object and a DespChangedEventArgs payload.
 */
namespace IxveLio
{
	public delegate void DespChangedEventHandler(object sender, DespChangedEventArgs e);
}
