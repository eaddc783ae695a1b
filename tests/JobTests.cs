/*
 * xUnit tests drive the app, the GPS helper and the window buttons through the stubs and read the
 * state the stubs record. Start empties the shared bag and starts a new App, and Add appends bag
 * lines that the menu item and payment page then reflect. Stub clicks navigate before returning,
 * so assertions read ContentFrame right away.
 */
using System.Device.Location;
using System.Windows;
using System.Windows.Controls;
using Elvarex.Phone.Utilities;
using Elvarex.Silverlight.Controls.WindowControls;
using TshirtsOnline;
using TshirtsOnline.Model;
using TshirtsOnline.Views;
using Xunit;

namespace Tests;

// One class: the tests share Application.Current and the bag.
public class JobTests {
    [Fact]
    public void GetCurrentPositionReturnsTheDeviceFixOrNull() {
        // The stub watcher's Start hands back this static fix; setting it to null checks the
        // no-data case and leaves the shared static clear.
        var fix = GeoCoordinateWatcher.DeviceLocation = new GeoCoordinate(55.68, 12.57);
        Assert.Same(fix, GpsUtilities.GetCurrentPosition());
        GeoCoordinateWatcher.DeviceLocation = null;
        Assert.Null(GpsUtilities.GetCurrentPosition());
    }

    [Theory, InlineData(true), InlineData(false)]
    public void WindowButtonsActOnlyWithElevatedPermissions(bool elevated) {
        // Constructing an Application makes it Application.Current in the stub, so each case
        // starts with a fresh Normal window.
        var window = new Application { HasElevatedPermissions = elevated }.MainWindow;
        var maximize = new MaximizeButton();
        maximize.OnClick();
        Assert.Equal(elevated ? WindowState.Maximized : WindowState.Normal, window.WindowState);
        new MinimizeButton().OnClick();
        Assert.Equal(elevated ? WindowState.Minimized : WindowState.Normal, window.WindowState);
        maximize.OnClick();
        // Normal either way: elevated, this click leaves Minimized; otherwise the state never
        // changed.
        Assert.Equal(WindowState.Normal, window.WindowState);
        new ResizeButton().OnMouseLeftButtonDown();
        Assert.Equal(elevated, window.ResizeEdge == WindowResizeEdge.BottomRight);
        new CloseButton().OnClick();
        Assert.Equal(elevated, window.IsClosed);
    }

    [Fact]
    public void MouseEnterAndLeaveSetTheButtonsVisualState() {
        foreach (Button button in new Button[] { new CloseButton(), new MinimizeButton(), new MaximizeButton() }) {
            button.OnMouseEnter();
            Assert.Equal("MouseEnter", button.VisualState);
            button.OnMouseLeave();
            Assert.Equal("MouseLeave", button.VisualState);
        }
    }

    /// <summary>
    /// The bag lives in the static ApplicationState, so it is emptied first; Start raises Startup,
    /// which sets RootVisual to a new MainPage.
    /// </summary>
    private static MainPage Start(bool installed) {
        ApplicationState.Current.ResetShoppingBag();
        var app = new App { HasElevatedPermissions = installed };
        app.Start();
        return (MainPage)app.RootVisual;
    }

    private static void Add(decimal price, int quantity) {
        ApplicationState.Current.ShoppingBag.ShoppingBagItems.Add(new ShoppingBagItem { Product = new Product { Price = price }, Quantity = quantity });
    }

    [Theory, InlineData(true), InlineData(false)]
    public void StartShowsTheInstallPageOrTheContentArea(bool installed) {
        var page = Start(installed);
        Assert.Equal(installed ? Visibility.Collapsed : Visibility.Visible, page.InstallPage.Visibility);
        Assert.Equal(installed ? Visibility.Visible : Visibility.Collapsed, page.ContentArea.Visibility);
    }

    [Fact]
    public void TheMenuItemFollowsTheBagsLines() {
        var page = Start(true);
        Add(100, 1);
        Add(50, 3);
        // Two lines give (2) although their quantities sum to 4, so the label counts lines.
        Assert.Equal("indkøbskurv (2)", page.ShoppingBagMenuItem.Content);
        ApplicationState.Current.ResetShoppingBag();
        Assert.Equal("indkøbskurv", page.ShoppingBagMenuItem.Content);
    }

    [Fact]
    public void TheMenuItemOpensPaymentForTheBagsTotal() {
        var page = Start(true);
        Add(100, 2);
        Add(50, 1);
        // The stub maps /Payment through /{pageName} to /Views/Payment.xaml and builds
        // TshirtsOnline.Views.Payment; the frame is found only because Start(true) leaves
        // ContentArea visible.
        page.ShoppingBagMenuItem.OnClick();
        var payment = Assert.IsType<Payment>(page.ContentFrame.Content);
        Assert.Equal("ActiveLink", page.ShoppingBagMenuItem.VisualState);
        // The total is 100 × 2 + 50 × 1 = 250, formatted as currency in the current culture.
        Assert.Equal(" (" + 250m.ToString("C") + ")", payment.Amount.Text);
        // AMOUNT 25000 is the 250 total times 100 and VAT 5000 is one fifth of it; only the start
        // is compared, leaving the order id free.
        Assert.StartsWith("http://localhost:1400/payment.aspx?AMOUNT=25000&VAT=5000&ORDERID=", payment.PaymentBrowser.Source.ToString());
    }

    [Theory, InlineData("success", typeof(Confirm), 0), InlineData("error", typeof(Error), 1)]
    public void ThePaymentPagesNoticeOpensConfirmOrError(string notice, Type opened, int linesLeft) {
        var page = Start(true);
        Add(100, 1);
        page.ShoppingBagMenuItem.OnClick();
        ((Payment)page.ContentFrame.Content).PaymentBrowser.Notify(notice);
        Assert.IsType(opened, page.ContentFrame.Content);
        // Success leaves no lines; after an error the single added line stays.
        Assert.Equal(linesLeft, ApplicationState.Current.ShoppingBag.ShoppingBagItems.Count);
        Assert.Equal("InactiveLink", page.ShoppingBagMenuItem.VisualState);
    }
}
