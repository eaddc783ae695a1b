/*
 * Returns a high-accuracy location by blocking the caller, polling every 100 ms, until the watcher
 * reports Ready or a 10-second timer gives up, in which case null is returned.
 */
using System.Device.Location;
using System.Windows.Threading;
using System.Threading;
using System;

namespace Elvarex.Phone.Utilities
{
    public class GpsUtilities
    {
        public static GeoCoordinate GetCurrentPosition()
        {
            GeoCoordinateWatcher watcher = null;
            GeoCoordinate position = null;
            bool run = false;

            if (watcher == null)
            {
                watcher = new GeoCoordinateWatcher(GeoPositionAccuracy.High);
                // Position changes smaller than 20 metres raise no movement event.
                watcher.MovementThreshold = 20;

                watcher.StatusChanged += (se, ea) =>
                {
                    if (ea.Status == GeoPositionStatus.Ready)
                    {
                        // Setting position to a non-null value ends the polling loop below.
                        position = watcher.Position.Location;
                        watcher.Stop();
                    }
                };
            }

            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromSeconds(10);

            timer.Tick += (se, ea) =>
            {
                timer.Stop();

                if (watcher != null)
                {
                    watcher.Stop();
                    watcher = null;
                    // Clearing run lets the polling loop exit with position still null on timeout.
                    run = false;
                }
            };

            timer.Start();

            watcher.Start();

            run = true;

            while (run && position == null)
            {
                Thread.Sleep(100);
            }

            return position;
        }
    }
}
