/*
 * Exposes HMAC computation backed by the native GetHmac export, which is loaded from hx64.dll or
 * hx32.dll depending on the method called. Each public method delegates to its two-argument extern
 * overload and returns the buffer that the overload filled.
 */
namespace taldario.LicenseValidator.Tools
{
    using System.Runtime.InteropServices;

    internal class LicenseHelperWrapper : ILicenseHelper
    {
        [DllImport(@"hx32.dll", EntryPoint = "GetHmac", CallingConvention = CallingConvention.Cdecl)]
        private static extern void GetHmac_32(byte[] message, byte[] result);

        [DllImport(@"hx64.dll", EntryPoint = "GetHmac", CallingConvention = CallingConvention.Cdecl)]
        private static extern void GetHmac_64(byte[] message, byte[] result);

        public byte[] GetHmac_64(byte[] message)
        {
            // The native call writes its result into this 20-byte buffer.
            var result = new byte[20];
            GetHmac_64(message, result);
            return result;
        }

        public byte[] GetHmac_32(byte[] message)
        {
            var result = new byte[20];
            GetHmac_32(message, result);
            return result;
        }
    }
}
