using System;

namespace MelviTix.Models
{
    /// <summary>
    /// Body of the resource server's e-mail and reset calls, and of feedback (text in ShareUrl).
    /// </summary>
    public class RegisterModel
    {
        public string Id { get; set; }
        public string ApplicationId { get; set; }
        public string MelviTixId { get; set; }
        public string Email { get; set; }
        public string ShareUrl { get; set; }
        public string Code { get; set; }
        public DateTime? Confirmed { get; set; }
        public DateTime Created { get; set; }
    }
}
