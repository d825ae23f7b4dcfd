/*
 * Reads the device position with the Geolocator plugin, stores it in MyApplication.Lat and Lng,
 * and reverse-geocodes it into a locality and country. GetLocation is the entry point. The
 * MyApplication.LocationUpdating flag makes a second call return at once while a lookup is
 * running.
 */
using System.Text;
using Android.Locations;
using System;
using Android.App;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelviTix.Helpers;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using MelviTix.Models;

namespace MelviTix.Library
{
    public static class LocationLibrary
    {
        const string Module = "LocationLibrary";
        const string Service = "";

        public static async Task GetLocation()
        {
			try
			{
				// A call made while another lookup is in progress does nothing rather than waiting
				// for it.
				if (MyApplication.LocationUpdating)
					return;

				MyApplication.LocationUpdating = true;
				var position = await GetPosition().ConfigureAwait(false);

				if (position != null)
				{
					MyApplication.Lat = position.Latitude;
					MyApplication.Lng = position.Longitude;
					await GetCityfromLatLng(MyApplication.Lat, MyApplication.Lng).ConfigureAwait(false);
				}

				MyApplication.LocationUpdating = false;
			}
			catch (Exception ex)
			{
				MyApplication.Raygun.SendInBackground(ex);
			}
        }

        static async Task<Position> GetPosition()
        {
            try
            {
                var locator = CrossGeolocator.Current;
                if (locator != null)
                {
                    // Asks for about 50 meters of accuracy and waits at most 10000 ms. A timeout
                    // or any other failure gives null.
                    locator.DesiredAccuracy = 50;
                    return await locator.GetPositionAsync(10000).ConfigureAwait(false);
                }
                return null;
            }
			catch (Exception ex)
			{
				MyApplication.Raygun.SendInBackground(ex);
				return null;
			}
        }

		async static Task<IList<Address>> GetFromLocationAsync(double lat , double lng)
		{
			try
			{
				var geocoder = new Geocoder(Application.Context);
				if (geocoder != null)
				{
					// Only one match is requested, since only the first address is read.
					return await geocoder.GetFromLocationAsync(lat, lng, 1).ConfigureAwait(false);
				}
				return null;
			}
			catch (Exception ex)
			{
				MyApplication.Raygun.SendInBackground(ex);

			}
			return null;
		}

        public async static Task<LocationModel> GetCityfromLatLng(double lat, double lng)
        {
			try
			{
				var addressList = await GetFromLocationAsync(lat, lng).ConfigureAwait(false);
				if (addressList != null && addressList.Any())
				{ 
					Address address = addressList.ToList().First();
					// Locality and CountryName can be null when the geocoder has no value for
					// them.
					return new LocationModel { Latitude = lat, Longitude = lng, Location = address.Locality, Country = address.CountryName };
				}
				return null;
			}
			catch (Exception ex)
			{
				MyApplication.Raygun.SendInBackground(ex);
			}
			return null;
		}

        /// <summary>
        /// Joins the street number, street, locality and country code, as in "12 High St,
        /// Springfield, US", followed by two line breaks. A missing part becomes empty text, but
        /// its separator stays.
        /// </summary>
        public static string FormatAddress(Address addr)
        {
            StringBuilder strAddress = new StringBuilder();
            strAddress.Append(addr.SubThoroughfare);
            strAddress.AppendFormat(" {0}", addr.Thoroughfare);
            strAddress.AppendFormat(", {0}", addr.Locality);
            strAddress.AppendFormat(", {0}", addr.CountryCode);

            strAddress.AppendLine();
            strAddress.AppendLine();
            return strAddress.ToString();
        }
    }
}
