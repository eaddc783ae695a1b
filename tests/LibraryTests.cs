using System.Device.Location;
using System.Windows;
using System.Windows.Controls;
using Elvarex.Phone.Utilities;
using Elvarex.Silverlight.Controls.WindowControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
    public class LibraryTests {
        [Fact]
        public void GetCurrentPositionReturnsTheDeviceFixOrNull() {
            GeoCoordinateWatcher.DeviceLocation = new GeoCoordinate(55.68, 12.57);
            Assert.Same(GeoCoordinateWatcher.DeviceLocation, GpsUtilities.GetCurrentPosition());
            GeoCoordinateWatcher.DeviceLocation = null;
            Assert.Null(GpsUtilities.GetCurrentPosition());
        }

        [Fact]
        public void WindowButtonsActOnTheMainWindowWithElevatedPermissions() {
            var window = new Application { HasElevatedPermissions = true }.MainWindow;
            new MinimizeButton().OnClick();
            Assert.Equal(WindowState.Minimized, window.WindowState);
            var maximize = new MaximizeButton();
            maximize.OnClick();
            Assert.Equal(WindowState.Normal, window.WindowState);
            maximize.OnClick();
            Assert.Equal(WindowState.Maximized, window.WindowState);
            new ResizeButton().OnMouseLeftButtonDown();
            Assert.Equal(WindowResizeEdge.BottomRight, window.ResizeEdge);
            new CloseButton().OnClick();
            Assert.True(window.IsClosed);
        }

        [Fact]
        public void WindowButtonsChangeNothingWithoutElevatedPermissions() {
            var window = new Application().MainWindow;
            new MinimizeButton().OnClick();
            new MaximizeButton().OnClick();
            new ResizeButton().OnMouseLeftButtonDown();
            new CloseButton().OnClick();
            Assert.Equal(WindowState.Normal, window.WindowState);
            Assert.Null(window.ResizeEdge);
            Assert.False(window.IsClosed);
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
    }
}
