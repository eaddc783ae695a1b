/*
 * Keeps the bag's lines in an observable collection that reports every change.
 */
using System.Collections.ObjectModel;

namespace TshirtsOnline.Model
{
	public class ShoppingBag
	{
		public ObservableCollection<ShoppingBagItem> ShoppingBagItems { get; } = new();
	}
}
