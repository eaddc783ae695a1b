// Stand-in for the phone's GPS device and location service.
namespace System.Device.Location;

public enum GeoPositionStatus { Ready, Initializing, NoData, Disabled }

public enum GeoPositionAccuracy { Default, High }

public class GeoCoordinate(double latitude, double longitude) {
    public double Latitude { get; } = latitude;
    public double Longitude { get; } = longitude;
}

public class GeoPosition<T> {
    public T Location { get; set; }
}

public class GeoPositionStatusChangedEventArgs(GeoPositionStatus status) : EventArgs {
    public GeoPositionStatus Status { get; } = status;
}

public class GeoCoordinateWatcher {
    /// <summary>
    /// The accuracy argument is ignored; Start reads the static DeviceLocation once, on a pool
    /// task, rather than a device.
    /// </summary>
    public GeoCoordinateWatcher(GeoPositionAccuracy accuracy) { }
    public static GeoCoordinate DeviceLocation { get; set; }
    public double MovementThreshold { get; set; }
    public GeoPosition<GeoCoordinate> Position { get; } = new();
    public event EventHandler<GeoPositionStatusChangedEventArgs> StatusChanged;

    public void Start() => Task.Run(() => {
        Report(GeoPositionStatus.Initializing);
        Position.Location = DeviceLocation;
        Report(DeviceLocation == null ? GeoPositionStatus.NoData : GeoPositionStatus.Ready);
    });

    public void Stop() => Report(GeoPositionStatus.Disabled);

    private void Report(GeoPositionStatus status) => StatusChanged?.Invoke(this, new GeoPositionStatusChangedEventArgs(status));
}
