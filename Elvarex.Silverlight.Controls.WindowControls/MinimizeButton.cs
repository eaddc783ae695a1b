/*
 * Button that minimizes the application's main window on click when the app has elevated
 * permissions.
 */
using System.Windows;
using System.Windows.Controls;


namespace Elvarex.Silverlight.Controls.WindowControls {
    public class MinimizeButton : Button {
        public MinimizeButton() {
            // Its own type as style key selects this control's default template instead of
            // Button's.
            DefaultStyleKey = typeof (MinimizeButton);
            MouseEnter += (se, ea) => VisualStateManager.GoToState(this, "MouseEnter", true);
            MouseLeave += (se, ea) => VisualStateManager.GoToState(this, "MouseLeave", true);
            Click += (se, ea) => { if (Application.Current.HasElevatedPermissions) { Application.Current.MainWindow.WindowState = WindowState.Minimized; } };
        }
    }
}
