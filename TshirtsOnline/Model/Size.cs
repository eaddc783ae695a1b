/*
 * Fixed set of three sizes, numbered 0 to 2 in declaration order.
 */
namespace TshirtsOnline.Model
{
	public enum Size
	{
		Small,
		Medium,
		Large
	}
}
