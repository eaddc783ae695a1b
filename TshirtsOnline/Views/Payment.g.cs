// Stands for the code generated from Payment.xaml.
using System.Windows.Controls;

namespace TshirtsOnline.Views
{
	public partial class Payment
	{
		internal TextBlock Amount;
		internal WebBrowser PaymentBrowser;

		private void InitializeComponent()
		{
			Amount = new TextBlock();
			PaymentBrowser = new WebBrowser();
			Content = new StackPanel { Children = { new TextBlock { Text = "Til betaling" }, Amount, PaymentBrowser } };
		}
	}
}
