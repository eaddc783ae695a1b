/*
 * Fixed set of colours, numbered 0 to 3 in declaration order.
 */
namespace TshirtsOnline.Model
{
	public enum Color
	{
		White,
		Blue,
		Orange,
		Gray,
	}
}
