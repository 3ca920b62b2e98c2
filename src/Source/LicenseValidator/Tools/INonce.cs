/*
 * Defines a source of random nonce strings.
 */
namespace taldario.LicenseValidator.Tools
{
    public interface INonce
    {
        string GenerateRandomString();
    }
}
