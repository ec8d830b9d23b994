using System.Text.RegularExpressions;

namespace SELLELOR.Applications.MainDialog.Application.Discovery
{
    /// <summary>
    /// Checks on the names of computers and devices entered in the dialogs.
    /// </summary>
    public static class DiscoveryHelper
    {
        /// <summary>
        /// True for a host name of at most 253 characters whose dot-separated labels have 1 to 63
        /// letters, digits or hyphens and neither begin nor end with a hyphen.
        /// </summary>
        public static bool IsHostNameValid(string hostName)
        {
            return hostName.Length <= 253
                && Regex.IsMatch(hostName, @"^([A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?)(\.[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?)*\.?$");
        }
    }
}
