/*
 * Checks that a built nonce follows what a local HTTP endpoint serves, and that the helper's HMAC
 * matches HMAC-SHA1 of the message.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text;
using taldario.LicenseValidator.Data;
using taldario.LicenseValidator.Tools;
using Xunit;

namespace taldario.LicenseValidator.Tests
{
    public class LicenseValidatorTests
    {
        [Theory]
        [InlineData("twenty-one characters\n", "twenty-one characters")]
        [InlineData("short", null)]
        public void BuildNonceTakesTheServedStringOrALocalOne(string served, string expected)
        {
            using var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:5089/api/service/random/string/");
            listener.Start();
            // Answers the single expected request in the background with the served bytes, then
            // closes the response.
            listener.GetContextAsync().ContinueWith(context => context.Result.Response.Close(Encoding.ASCII.GetBytes(served), false));

            var nonce = NonceFactory.BuildNonce(new Configuration { BaseUrl = "http://127.0.0.1:5089" }).GenerateRandomString();

            // A 32-character result maps to null, so the short case expects a 32-character nonce
            // and the other expects the served text without its newline.
            Assert.Equal(expected, nonce.Length == 32 ? null : nonce);
        }

        [Fact]
        public void GetHmac_64IsTheHmacSha1OfTheMessage()
        {
            // The expected hash covers the message without the trailing zero byte passed to
            // GetHmac_64.
            Assert.Equal(HMACSHA1.HashData("stand-in key"u8, "message"u8), new LicenseHelperWrapper().GetHmac_64("message\0"u8.ToArray()));
        }
    }
}
