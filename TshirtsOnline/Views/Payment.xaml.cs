/*
 * Payment page that totals the bag as price times quantity and displays the total as currency. It
 * then points an embedded browser at a payment page, passing the amount, the VAT and a tick-based
 * order id. The hosted page reports back through script notifications: "success" clears the bag
 * and opens /Confirm, and any other value opens /Error.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using TshirtsOnline;
using TshirtsOnline.Model;

namespace TshirtsOnline.Views
{
	public partial class Payment : Page
	{
		public Payment()
		{
			InitializeComponent();
			PaymentBrowser.ScriptNotify += new EventHandler<NotifyEventArgs>(PaymentBrowser_ScriptNotify);
		}

		void PaymentBrowser_ScriptNotify(object sender, NotifyEventArgs e)
		{
			// Assumes the application's root visual is a MainPage, whose frame does the
			// navigation.
			var mainPage = (MainPage)Application.Current.RootVisual;
			switch (e.Value)
			{
				case "success":
					ApplicationState.Current.ResetShoppingBag();
                    mainPage.ContentFrame.Navigate(new Uri("/Confirm", UriKind.Relative));
					break;
				case "error":
				default:
					mainPage.ContentFrame.Navigate(new Uri("/Error", UriKind.Relative));
					break;
			}
		}

		protected override void OnNavigatedTo(NavigationEventArgs e)
		{
            ObservableCollection<ShoppingBagItem> items = ApplicationState.Current.ShoppingBag.ShoppingBagItems;
			var amount = items.Sum(item => item.Product.Price * item.Quantity);
			Amount.Text = " (" + amount.ToString("C") + ")";
			
			// An amount of 100 gives a VAT of 20; the query string then carries 10000 and 2000.
			var vat = amount / 5;

			string url = String.Format("http://localhost:1400/payment.aspx?AMOUNT={0}&VAT={1}&ORDERID={2}", amount*100, vat*100, DateTime.Now.Ticks);
			PaymentBrowser.Source = new Uri(url, UriKind.Absolute);
		}

	}
}
