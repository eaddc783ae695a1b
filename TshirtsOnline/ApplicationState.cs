/*
 * A single static instance owns the shopping bag and raises ShoppingBagUpdated whenever its item
 * collection changes, including the Clear done by ResetShoppingBag.
 */
using TshirtsOnline.Model;

namespace TshirtsOnline
{
	public class ApplicationState
	{
		public static readonly ApplicationState Current = new();

		public ShoppingBag ShoppingBag { get; } = new();

		public event EventHandler ShoppingBagUpdated;

		private ApplicationState()
		{
			ShoppingBag.ShoppingBagItems.CollectionChanged += (se, ea) => ShoppingBagUpdated?.Invoke(this, EventArgs.Empty);
		}

		public void ResetShoppingBag()
		{
			ShoppingBag.ShoppingBagItems.Clear();
		}
	}
}
