/*
 * Application shell that shows either the content area or the install page depending on elevated
 * permissions. It keeps the shopping-bag menu label in step with the bag's item count through the
 * shared ApplicationState update event, and marks the navigation link that matches the frame's
 * current page as active.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using TshirtsOnline.Views;
using TshirtsOnline.Model;

namespace TshirtsOnline
{
	public partial class MainPage : UserControl
	{
		public MainPage()
		{
			InitializeComponent();
			// Both panels read the same flag, so exactly one of them is visible.
			ContentArea.Visibility = Application.Current.HasElevatedPermissions ? Visibility.Visible : Visibility.Collapsed;
			InstallPage.Visibility = Application.Current.HasElevatedPermissions ? Visibility.Collapsed : Visibility.Visible;
			ApplicationState.Current.ShoppingBagUpdated+=(se, ea) => RefreshShoppingBagMenuItem();
			// Runs once directly so the label already counts items in the bag before any update
			// event fires.
			RefreshShoppingBagMenuItem();
		}

		private void RefreshShoppingBagMenuItem()
		{
			this.ShoppingBagMenuItem.Content = "indkøbskurv";
            // With three items the label becomes the base text followed by " (3)"; an empty bag
            // keeps the plain text.
            if (ApplicationState.Current.ShoppingBag.ShoppingBagItems.Count > 0)
                this.ShoppingBagMenuItem.Content = "indkøbskurv (" + ApplicationState.Current.ShoppingBag.ShoppingBagItems.Count + ")";
		}

		private void ContentFrame_Navigated(object sender, NavigationEventArgs e)
		{
			foreach (UIElement child in LinksStackPanel.Children)
			{
				HyperlinkButton hb = child as HyperlinkButton;
				// Children that are not hyperlink buttons, or that have no target, are left in
				// their current state.
				if (hb != null && hb.NavigateUri != null)
				{
					if (hb.NavigateUri.ToString().Equals(e.Uri.ToString()))
					{
						VisualStateManager.GoToState(hb, "ActiveLink", true);
					}
					else
					{
						VisualStateManager.GoToState(hb, "InactiveLink", true);
					}
				}
			}
		}

		private void ContentFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
		{
		}
	}
}
