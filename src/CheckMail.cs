using System.Text.RegularExpressions;

namespace VnKey
{
    public static class CheckMail
    {
        /// <summary>
        /// True for name@domain.tld: something before and after one @, no spaces, and a dot in
        /// the domain.
        /// </summary>
        public static bool ValidateEmailAddress(string email)
        {
            return Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
