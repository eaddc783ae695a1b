using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TshirtsOnline.Controls
{
	public partial class ShoppingBagTeaser : UserControl
	{
		public ShoppingBagTeaser()
		{
			InitializeComponent();
		}
	}
}
