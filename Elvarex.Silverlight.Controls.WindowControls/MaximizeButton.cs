/*
 * Button that toggles the application's main window between maximized and normal size on click,
 * with the same hover visual states as the other window buttons.
 */
using System.Windows;
using System.Windows.Controls;


namespace Elvarex.Silverlight.Controls.WindowControls {
    public class MaximizeButton : Button {
        public MaximizeButton() {
            DefaultStyleKey = typeof(MaximizeButton);
            MouseEnter += (se, ea) => VisualStateManager.GoToState(this, "MouseEnter", true);
            MouseLeave += (se, ea) => VisualStateManager.GoToState(this, "MouseLeave", true);
            Click += (se, ea) => {
                if (Application.Current.HasElevatedPermissions) {
                    // Any state other than Normal, including Minimized, goes back to Normal; only
                    // Normal goes to Maximized.
                    if (Application.Current.MainWindow.WindowState == WindowState.Normal) {
                        Application.Current.MainWindow.WindowState = WindowState.Maximized; 
                    } else {
                        Application.Current.MainWindow.WindowState = WindowState.Normal; 
                    }
                }
            };
        }
    }
}
