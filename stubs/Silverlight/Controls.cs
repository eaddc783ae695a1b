// Stand-in for Silverlight's System.Windows.Controls: only the members this solution calls.
namespace System.Windows.Controls {
    public class Control : FrameworkElement {
        protected object DefaultStyleKey { get; set; }
        public string VisualState { get; internal set; }
    }

    public class ContentControl : Control {
        public object Content { get; set; }
    }

    public class Button : ContentControl {
        public event EventHandler Click;
        public virtual void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
}
