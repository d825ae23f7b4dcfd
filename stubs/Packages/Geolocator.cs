// Stand-in for Plugin.Geolocator (Xam.Plugin.Geolocator): gives the fix set in GeolocatorImplementation.Fix; without one, position is unavailable.
using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public interface IGeolocator
    {
        double DesiredAccuracy { get; set; }
        Task<Position> GetPositionAsync(int timeoutMilliseconds = Timeout.Infinite, CancellationToken? token = null, bool includeHeading = false);
    }

    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public enum GeolocationError { PositionUnavailable }

    public class GeolocationException : Exception
    {
        public GeolocationException(GeolocationError error) : base("Geolocation error: " + error) { }
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        static readonly Lazy<IGeolocator> implementation = new Lazy<IGeolocator>(() => new GeolocatorImplementation());
        public static IGeolocator Current => implementation.Value;
    }

    public class GeolocatorImplementation : IGeolocator
    {
        // The device's location; null while no fix is to be had.
        public static volatile Position Fix;

        public double DesiredAccuracy { get; set; } = 100;

        /// <summary>
        /// Ignores the timeout, token, heading flag and DesiredAccuracy and answers at once from
        /// Fix, where the real plugin asks Android's location providers and honours the timeout and
        /// token.
        /// </summary>
        public Task<Position> GetPositionAsync(int timeoutMilliseconds = Timeout.Infinite, CancellationToken? token = null, bool includeHeading = false)
        {
            var fix = Fix;
            if (fix == null)
                return Task.FromException<Position>(new GeolocationException(GeolocationError.PositionUnavailable));
            return Task.FromResult(new Position { Latitude = fix.Latitude, Longitude = fix.Longitude });
        }
    }
}
