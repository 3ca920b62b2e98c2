/*
 * Names two ways to produce a nonce: fetched online or generated locally.
 */
namespace taldario.LicenseValidator.Data
{
    public enum NonceGenerator
    {
        Online,
        Local
    }
}
