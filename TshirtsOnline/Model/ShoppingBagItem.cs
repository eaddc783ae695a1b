/*
 * One bag line: a product and how many of it.
 */
namespace TshirtsOnline.Model
{
	public class ShoppingBagItem
	{
		public Product Product { get; set; }
		public int Quantity { get; set; }
	}
}
