// Stand-in for the Silverlight runtime: called members only, no rendering.

namespace System.Windows;

public enum Visibility { Visible, Collapsed }

public enum WindowState { Normal, Minimized, Maximized }

public enum WindowResizeEdge { Left, Top, Right, Bottom, TopLeft, TopRight, BottomLeft, BottomRight }

public class Application {
    public Application() { Current = this; }
    public static Application Current { get; private set; }
    public bool HasElevatedPermissions { get; set; }
    public Window MainWindow { get; } = new();
    public UIElement RootVisual { get; set; }
    public event EventHandler Startup;
    public void Start() => Startup?.Invoke(this, EventArgs.Empty);
}

public class Window {
    public WindowState WindowState { get; set; }
    public bool IsClosed { get; private set; }
    public WindowResizeEdge? ResizeEdge { get; private set; }
    public void Close() => IsClosed = true;
    public void DragResize(WindowResizeEdge edge) => ResizeEdge = edge;
}

public class UIElement {
    public Visibility Visibility { get; set; }
    public event EventHandler MouseEnter, MouseLeave, MouseLeftButtonDown;
    public void OnMouseEnter() => MouseEnter?.Invoke(this, EventArgs.Empty);
    public void OnMouseLeave() => MouseLeave?.Invoke(this, EventArgs.Empty);
    public void OnMouseLeftButtonDown() => MouseLeftButtonDown?.Invoke(this, EventArgs.Empty);

    public IEnumerable<UIElement> Descendants() {
        var children = this is Controls.StackPanel panel ? panel.Children : new List<UIElement> { (this as Controls.ContentControl)?.Content as UIElement };
        foreach (var child in children.Where(c => c?.Visibility == Visibility.Visible))
            foreach (var element in child.Descendants().Prepend(child)) yield return element;
    }
}

public class FrameworkElement : UIElement {
    public string Name { get; set; }
    /// <summary>
    /// Searches only visible descendants, so it returns null under a collapsed element;
    /// Silverlight's FindName works by name scope regardless of visibility.
    /// </summary>
    public object FindName(string name) => Descendants().OfType<FrameworkElement>().FirstOrDefault(e => e.Name == name);
}

public static class VisualStateManager {
    /// <summary>
    /// Always records the name and returns true; Silverlight returns false for an undefined state.
    /// </summary>
    public static bool GoToState(Controls.Control control, string stateName, bool useTransitions) { control.VisualState = stateName; return true; }
}
