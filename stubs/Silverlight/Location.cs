// Stand-in for the phone's GPS device and its location service (System.Device.Location).
namespace System.Device.Location {
    public enum GeoPositionStatus { Ready, Initializing, NoData, Disabled }

    public enum GeoPositionAccuracy { Default, High }

    public class GeoCoordinate {
        public GeoCoordinate(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
    }

    public class GeoPosition<T> {
        public T Location { get; set; }
    }

    public class GeoPositionStatusChangedEventArgs : EventArgs {
        public GeoPositionStatusChangedEventArgs(GeoPositionStatus status) { Status = status; }
        public GeoPositionStatus Status { get; }
    }

    public class GeoCoordinateWatcher {
        public GeoCoordinateWatcher(GeoPositionAccuracy accuracy) { }
        public static GeoCoordinate DeviceLocation { get; set; }
        public double MovementThreshold { get; set; }
        public GeoPosition<GeoCoordinate> Position { get; } = new GeoPosition<GeoCoordinate>();
        public event EventHandler<GeoPositionStatusChangedEventArgs> StatusChanged;

        public void Start() {
            Report(GeoPositionStatus.Initializing);
            Position.Location = DeviceLocation;
            Report(DeviceLocation == null ? GeoPositionStatus.NoData : GeoPositionStatus.Ready);
        }

        public void Stop() { Report(GeoPositionStatus.Disabled); }

        private void Report(GeoPositionStatus status) { StatusChanged?.Invoke(this, new GeoPositionStatusChangedEventArgs(status)); }
    }
}
