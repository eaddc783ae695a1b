// Stand-in for Silverlight's controls: called members only.
using System.Windows.Navigation;

namespace System.Windows.Controls;

public class Control : FrameworkElement {
    protected object DefaultStyleKey { get; set; }
    public string VisualState { get; internal set; }
}

public class ContentControl : Control {
    public object Content { get; set; }
}

public class Button : ContentControl {
    public event EventHandler Click;
    /// <summary>
    /// Public here so tests can click; Silverlight's OnClick is protected.
    /// </summary>
    public virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);
}

public class UserControl : ContentControl { }

public class Page : UserControl {
    protected internal virtual void OnNavigatedTo(NavigationEventArgs e) { }
}

public class StackPanel : FrameworkElement {
    public List<UIElement> Children { get; } = new();
}

public class TextBlock : FrameworkElement {
    public string Text { get; set; }
}

public class HyperlinkButton : Button {
    public Uri NavigateUri { get; set; }
    public string TargetName { get; set; }

    public override void OnClick() {
        base.OnClick();
        ((Frame)((FrameworkElement)Application.Current.RootVisual).FindName(TargetName)).Navigate(NavigateUri);
    }
}

public class NotifyEventArgs(string value) : EventArgs {
    public string Value { get; } = value;
}

// Loads nothing: the payment page is a billing service's. Notify stands for its script.
public class WebBrowser : FrameworkElement {
    public Uri Source { get; set; }
    public event EventHandler<NotifyEventArgs> ScriptNotify;
    public void Notify(string value) => ScriptNotify?.Invoke(this, new NotifyEventArgs(value));
}

public class Frame : ContentControl {
    public UriMapper UriMapper { get; set; }
    public event EventHandler<NavigationEventArgs> Navigated;
    public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

    /// <summary>
    /// Navigates synchronously, building the page from the mapped URI's type name, then calls
    /// OnNavigatedTo and Navigated; Silverlight navigates asynchronously.
    /// </summary>
    public void Navigate(Uri source) {
        var app = Application.Current.GetType();
        var type = app.Assembly.GetType(app.Namespace + UriMapper.MapUri(source).OriginalString.Replace(".xaml", "").Replace('/', '.'));
        if (type?.IsSubclassOf(typeof(Page)) != true) {
            NavigationFailed?.Invoke(this, new NavigationFailedEventArgs(source));
            return;
        }
        var page = (Page)Activator.CreateInstance(type);
        var args = new NavigationEventArgs(source);
        Content = page;
        page.OnNavigatedTo(args);
        Navigated?.Invoke(this, args);
    }
}
