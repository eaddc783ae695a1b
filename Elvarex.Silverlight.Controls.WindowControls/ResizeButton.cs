/*
 * Control that starts a bottom-right drag resize of the main window when the left mouse button
 * goes down on it.
 */
using System.Windows;
using System.Windows.Controls;


namespace Elvarex.Silverlight.Controls.WindowControls {
    public class ResizeButton : Control {    
        public ResizeButton() {
            DefaultStyleKey = typeof (ResizeButton);
            MouseLeftButtonDown  += (se, ea) => { if (Application.Current.HasElevatedPermissions) { Application.Current.MainWindow.DragResize(WindowResizeEdge.BottomRight); } };
        }
    }
}
