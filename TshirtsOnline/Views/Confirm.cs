/*
 * A navigable page that shows a Danish order-received message.
 */
using System.Windows.Controls;

namespace TshirtsOnline.Views
{
	public class Confirm : Page
	{
		public Confirm()
		{
			Content = new TextBlock { Text = "Tak, din ordre er modtaget." };
		}
	}
}
