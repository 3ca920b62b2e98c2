/*
 * Adapts HttpClient to blocking string downloads, with HttpClient's own Timeout property meeting
 * the interface.
 */
using System.Net.Http;

namespace taldario.LicenseValidator.LicenseServerContact
{
    internal class WebClient : HttpClient, IWebClient
    {
        public string DownloadString(string url)
        {
            return GetStringAsync(url).Result;
        }
    }
}
