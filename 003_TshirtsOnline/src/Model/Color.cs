using System.Windows.Media;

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
