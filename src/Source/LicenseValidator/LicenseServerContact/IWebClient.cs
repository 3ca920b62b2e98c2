/*
 * Describes a client that downloads a URL's body as a string within a timeout.
 */
using System;

namespace taldario.LicenseValidator.LicenseServerContact
{
    internal interface IWebClient
    {
        TimeSpan Timeout { get; set; }

        string DownloadString(string url);
    }
}
