namespace MelviTix.Models
{
    /// <summary>
    /// One entry of Assets/countries.json: { "name": { "common": "..." } }.
    /// </summary>
    public class Country
    {
        public CountryName Name { get; set; }
    }

    public class CountryName
    {
        public string Common { get; set; }
    }
}
