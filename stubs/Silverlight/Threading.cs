// Stand-in for Silverlight's DispatcherTimer.

namespace System.Windows.Threading;

public class DispatcherTimer {
    private Timer timer;
    public TimeSpan Interval { get; set; }
    public event EventHandler Tick;
    /// <summary>
    /// Ticks arrive on thread-pool threads, not Silverlight's dispatcher thread.
    /// </summary>
    public void Start() => timer = new Timer(_ => Tick?.Invoke(this, EventArgs.Empty), null, Interval, Interval);
    public void Stop() => timer?.Dispose();
}
