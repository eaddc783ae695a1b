// Stands for the code generated from ShoppingBagTeaser.xaml.
using System.Windows.Controls;

namespace TshirtsOnline.Controls
{
	public partial class ShoppingBagTeaser
	{
		private void InitializeComponent()
		{
			Content = new StackPanel();
		}
	}
}
