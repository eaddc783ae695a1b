/*
 * Button that closes the application's main window on click and drives hover visual states from
 * its template.
 */
using System.Windows;
using System.Windows.Controls;


namespace Elvarex.Silverlight.Controls.WindowControls {
    public class CloseButton : Button {
        public CloseButton() {
            DefaultStyleKey = typeof (CloseButton);
            MouseEnter += (se, ea) => VisualStateManager.GoToState(this, "MouseEnter", true);
            MouseLeave += (se, ea) => VisualStateManager.GoToState(this, "MouseLeave", true);
            // Without elevated permissions the click is silently ignored.
            Click += (se, ea) => { if (Application.Current.HasElevatedPermissions) { Application.Current.MainWindow.Close(); } };
        }
    }
}
