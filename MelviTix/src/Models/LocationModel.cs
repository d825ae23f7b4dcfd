/*
 * Holds a coordinate pair together with its place name and country as text.
 */
namespace MelviTix.Models
{
    public class LocationModel
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Location { get; set; }
        public string Country { get; set; }
    }
}
