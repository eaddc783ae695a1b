/*
 * Code-behind that only loads the control's layout from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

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
