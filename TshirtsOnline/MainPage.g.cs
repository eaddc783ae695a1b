// Stands for the code generated from MainPage.xaml.
using System.Windows.Controls;
using System.Windows.Navigation;
using Elvarex.Silverlight.Controls.WindowControls;

namespace TshirtsOnline
{
	public partial class MainPage
	{
		internal StackPanel InstallPage;
		internal WindowFrame ContentArea;
		internal StackPanel LinksStackPanel;
		internal HyperlinkButton ShoppingBagMenuItem;
		internal Frame ContentFrame;

		private void InitializeComponent()
		{
			InstallPage = new StackPanel { Children = { new TextBlock { Text = "Installér programmet for at handle." } } };
			ShoppingBagMenuItem = new HyperlinkButton { NavigateUri = new Uri("/Payment", UriKind.Relative), TargetName = "ContentFrame" };
			LinksStackPanel = new StackPanel { Children = { ShoppingBagMenuItem, new MinimizeButton(), new MaximizeButton(), new CloseButton() } };
			ContentFrame = new Frame { Name = "ContentFrame", UriMapper = new UriMapper { UriMappings = { new UriMapping { Uri = new Uri("/{pageName}", UriKind.Relative), MappedUri = new Uri("/Views/{pageName}.xaml", UriKind.Relative) } } } };
			ContentFrame.Navigated += ContentFrame_Navigated;
			ContentFrame.NavigationFailed += ContentFrame_NavigationFailed;
			ContentArea = new WindowFrame { Content = new StackPanel { Children = { LinksStackPanel, ContentFrame, new ResizeButton() } } };
			Content = new StackPanel { Children = { InstallPage, ContentArea } };
		}
	}
}
