/*
 * Lists the third-party libraries credited by the app in a fixed order, each with a one-line
 * license text and a project link. License is the row shape, and GetLicenseList builds the rows
 * through the Item shortcut.
 */
using System.Collections.Generic;

namespace MelviTix.Models
{
    public class License
    {
        public string LicenseName { get; set; }
        public string LicenseDescription { get; set; }
        public string LicenseUrl { get; set; }
    }

    /// <summary>
    /// The libraries the app uses. The "Google Maps" row gets its text from Play Services when shown.
    /// </summary>
    public static class Licenses
    {
        /// <summary>
        /// Shared texts for the libraries under these two licenses; the single BSD entry writes its
        /// text inline.
        /// </summary>
        const string Mit = "Licensed under the MIT License.";
        const string Apache = "Licensed under the Apache License, Version 2.0.";

        public static List<License> GetLicenseList()
        {
            // Every call builds a fresh list of fresh License objects, so a caller may change or
            // reorder it without affecting later calls.
            return new List<License>
            {
                Item("Google Maps", null, "https://developers.google.com/maps/terms"),
                Item("Json.NET", Mit, "https://github.com/JamesNK/Newtonsoft.Json"),
                Item("ASP.NET SignalR", Apache, "https://github.com/SignalR/SignalR"),
                Item("Splat", Mit, "https://github.com/reactiveui/splat"),
                Item("Fusillade", Mit, "https://github.com/reactiveui/Fusillade"),
                Item("ModernHttpClient", Mit, "https://github.com/paulcbetts/ModernHttpClient"),
                Item("Polly", "Licensed under the BSD 3-Clause License.", "https://github.com/App-vNext/Polly"),
                Item("SQLite-net", Mit, "https://github.com/praeclarum/sqlite-net"),
                Item("Raygun4Net", Mit, "https://github.com/MindscapeHQ/raygun4net"),
                Item("Connectivity Plugin", Mit, "https://github.com/jamesmontemagno/ConnectivityPlugin"),
                Item("Geolocator Plugin", Mit, "https://github.com/jamesmontemagno/GeolocatorPlugin"),
                Item("Universal Image Loader", Apache, "https://github.com/nostra13/Android-Universal-Image-Loader"),
                Item("CircleImageView", Apache, "https://github.com/hdodenhof/CircleImageView"),
                Item("TextDrawable", Mit, "https://github.com/amulyakhare/TextDrawable"),
                Item("FloatingActionButton", Apache, "https://github.com/Clans/FloatingActionButton")
            };
        }

        static License Item(string name, string description, string url)
        {
            // Sets the three fields as given with no check, so a null description, as for Google
            // Maps, stays null.
            return new License { LicenseName = name, LicenseDescription = description, LicenseUrl = url };
        }
    }
}
