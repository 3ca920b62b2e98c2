/*
 * Chooses the nonce source from the configuration: a local generator when NonceGenerator is Local,
 * otherwise an online one built with a new web client factory, and a null configuration throws.
 */
using taldario.LicenseValidator.Data;
using taldario.LicenseValidator.LicenseServerContact;

namespace taldario.LicenseValidator.Tools
{
    public static class NonceFactory
    {
        public static INonce BuildNonce(Configuration configuration)
        {
            if (configuration.NonceGenerator == NonceGenerator.Local)
                return new Nonce();

            return new OnlineNonce(configuration, new WebClientFactory());
        }
    }
}
