/*
 * A navigable page that shows a Danish payment-failed message.
 */
using System.Windows.Controls;

namespace TshirtsOnline.Views
{
	public class Error : Page
	{
		public Error()
		{
			Content = new TextBlock { Text = "Betalingen mislykkedes." };
		}
	}
}
