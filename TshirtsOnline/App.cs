/*
 * Makes a new MainPage the root visual when the application starts.
 */
using System.Windows;

namespace TshirtsOnline
{
	public class App : Application
	{
		public App()
		{
			Startup += (se, ea) => RootVisual = new MainPage();
		}
	}
}
