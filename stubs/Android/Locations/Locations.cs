// Stand-in for Android's android.location Geocoder and Address: the nearest city of a small table, none when no city is near.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;

namespace Android.Locations
{
    public class Address : Java.Lang.Object
    {
        public virtual string CountryCode { get; set; }
        public virtual string CountryName { get; set; }
        public virtual string Locality { get; set; }
        public virtual string SubThoroughfare { get; set; }
        public virtual string Thoroughfare { get; set; }
    }

    public class Geocoder : Java.Lang.Object
    {
        const double NearKm = 50;

        static readonly (string City, string Country, string Code, double Lat, double Lng)[] cities =
        {
            ("Riyadh", "Saudi Arabia", "SA", 24.7136, 46.6753),
            ("Jeddah", "Saudi Arabia", "SA", 21.4858, 39.1925),
            ("Mecca", "Saudi Arabia", "SA", 21.3891, 39.8579),
            ("Medina", "Saudi Arabia", "SA", 24.5247, 39.5692),
            ("Dammam", "Saudi Arabia", "SA", 26.4207, 50.0888),
            ("Dubai", "United Arab Emirates", "AE", 25.2048, 55.2708),
            ("Doha", "Qatar", "QA", 25.2854, 51.5310),
            ("Kuwait City", "Kuwait", "KW", 29.3759, 47.9774),
            ("Amman", "Jordan", "JO", 31.9454, 35.9284),
            ("Cairo", "Egypt", "EG", 30.0444, 31.2357),
            ("Istanbul", "Turkey", "TR", 41.0082, 28.9784),
            ("London", "United Kingdom", "GB", 51.5074, -0.1278),
            ("Paris", "France", "FR", 48.8566, 2.3522),
            ("Berlin", "Germany", "DE", 52.5200, 13.4050),
            ("New York", "United States", "US", 40.7128, -74.0060),
            ("San Francisco", "United States", "US", 37.7749, -122.4194),
            ("Tokyo", "Japan", "JP", 35.6762, 139.6503),
            ("Sydney", "Australia", "AU", -33.8688, 151.2093),
        };

        public Geocoder(Context context)
        {
        }

        /// <summary>
        /// Results come only from the fixed table, within NearKm (50 km) of the point and nearest
        /// first, with only Locality, CountryName and CountryCode set; out-of-range coordinates are
        /// not rejected. Android's Geocoder asks a geocoding service, can fill street fields and
        /// throws IllegalArgumentException on such coordinates.
        /// </summary>
        public Task<IList<Address>> GetFromLocationAsync(double latitude, double longitude, int maxResults)
            => Task.Run(() => (IList<Address>)cities.Select(c => (c, Km: Distance(latitude, longitude, c.Lat, c.Lng)))
                .Where(x => x.Km <= NearKm).OrderBy(x => x.Km).Take(maxResults)
                .Select(x => new Address { Locality = x.c.City, CountryName = x.c.Country, CountryCode = x.c.Code })
                .ToList());

        static double Distance(double lat1, double lng1, double lat2, double lng2)
        {
            double R(double d) => d * Math.PI / 180;
            var a = Math.Pow(Math.Sin(R(lat2 - lat1) / 2), 2) + Math.Cos(R(lat1)) * Math.Cos(R(lat2)) * Math.Pow(Math.Sin(R(lng2 - lng1) / 2), 2);
            return 6371 * 2 * Math.Asin(Math.Sqrt(a));
        }
    }
}
