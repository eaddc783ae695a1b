// Stand-in for the Silverlight plug-in: starts the application and prints what it shows.
using System.Windows.Controls;

var app = new TshirtsOnline.App { HasElevatedPermissions = args.Contains("--out-of-browser") };
app.Start();
foreach (var element in app.RootVisual.Descendants())
    Console.WriteLine(element.GetType().Name + " " + ((element as TextBlock)?.Text ?? (element as ContentControl)?.Content as string));
