/*
 * Returns a new WebClient on each call without reading the configuration.
 */
using taldario.LicenseValidator.Data;

namespace taldario.LicenseValidator.LicenseServerContact
{
    internal class WebClientFactory : IWebClientFactory
    {
        public IWebClient BuildWebClient(Configuration configuration)
        {
            return new WebClient();
        }
    }
}
