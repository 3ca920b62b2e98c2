/*
 * Carries the license server base address and the choice of nonce source.
 */
namespace taldario.LicenseValidator.Data
{
    public class Configuration
    {
        public string BaseUrl { get; set; }

        public NonceGenerator NonceGenerator { get; set; }
    }
}
