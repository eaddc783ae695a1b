/*
 * A product in the shop, holding just its decimal price.
 */
namespace TshirtsOnline.Model
{
	public class Product
	{
		public decimal Price { get; set; }
	}
}
