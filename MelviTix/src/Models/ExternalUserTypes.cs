namespace MelviTix.Models
{
    /// <summary>
    /// The outside account kinds as an enum; the values are GenericTypes.ExternalUser's.
    /// </summary>
    public enum ExternalUserTypes
    {
        Normal = GenericTypes.ExternalUser.Not
    }
}
