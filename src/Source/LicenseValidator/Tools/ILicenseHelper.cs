/*
 * Declares HMAC computation over a message, with 64-bit and 32-bit variants.
 */
namespace taldario.LicenseValidator.Tools
{
    internal interface ILicenseHelper
    {
        byte[] GetHmac_64(byte[] message);

        byte[] GetHmac_32(byte[] message);
    }
}
