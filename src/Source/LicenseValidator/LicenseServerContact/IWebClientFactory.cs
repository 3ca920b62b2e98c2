/*
 * Builds a web client for a given configuration.
 */
using taldario.LicenseValidator.Data;

namespace taldario.LicenseValidator.LicenseServerContact
{
    internal interface IWebClientFactory
    {
        IWebClient BuildWebClient(Configuration configuration);
    }
}
