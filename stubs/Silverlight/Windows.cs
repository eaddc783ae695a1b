// Stand-in for the Silverlight runtime: only the members this solution calls, no rendering and no XAML.
namespace System.Windows {
    public enum WindowState { Normal, Minimized, Maximized }

    public enum WindowResizeEdge { Left, Top, Right, Bottom, TopLeft, TopRight, BottomLeft, BottomRight }

    public class Application {
        public Application() { Current = this; }
        public static Application Current { get; private set; }
        public bool HasElevatedPermissions { get; set; }
        public Window MainWindow { get; } = new Window();
    }

    public class Window {
        public WindowState WindowState { get; set; }
        public bool IsClosed { get; private set; }
        public WindowResizeEdge? ResizeEdge { get; private set; }
        public void Close() { IsClosed = true; }
        public void DragResize(WindowResizeEdge edge) { ResizeEdge = edge; }
    }

    public class UIElement {
        public event EventHandler MouseEnter, MouseLeave, MouseLeftButtonDown;
        public void OnMouseEnter() { MouseEnter?.Invoke(this, EventArgs.Empty); }
        public void OnMouseLeave() { MouseLeave?.Invoke(this, EventArgs.Empty); }
        public void OnMouseLeftButtonDown() { MouseLeftButtonDown?.Invoke(this, EventArgs.Empty); }
    }

    public class FrameworkElement : UIElement { }

    public static class VisualStateManager {
        public static bool GoToState(Controls.Control control, string stateName, bool useTransitions) { control.VisualState = stateName; return true; }
    }
}
