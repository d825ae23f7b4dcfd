using System.Linq;

namespace MelviTix.Helpers
{
    public static class PhoneHelper
    {
        /// <summary>
        /// The number without spaces, dashes, dots and brackets (a leading + kept) when it has 7 to
        /// 15 digits and nothing else; otherwise null. Its own result gives the same result.
        /// </summary>
        public static string ValidCellPhone(string number)
        {
            var text = number?.Trim();
            if (string.IsNullOrEmpty(text) || text.LastIndexOf('+') > 0
                || text.Any(c => !char.IsAsciiDigit(c) && " -.()+".IndexOf(c) < 0))
            {
                return null;
            }
            var digits = new string(text.Where(char.IsAsciiDigit).ToArray());
            return digits.Length < 7 || digits.Length > 15 ? null : (text[0] == '+' ? "+" : "") + digits;
        }
    }
}
