/*
 * Gets a random string from the server's random-string endpoint and falls back to a local Nonce
 * otherwise. One web client with a ten-second timeout is built in the constructor and reused by
 * every call.
 */
using System;
using taldario.LicenseValidator.Data;
using taldario.LicenseValidator.LicenseServerContact;

namespace taldario.LicenseValidator.Tools
{
    internal class OnlineNonce : INonce
    {
        private readonly IWebClient _webClient;
        private readonly string _url;

        private readonly Nonce _backupNonce;

        public OnlineNonce(Configuration configuration, IWebClientFactory webClientFactory)
        {
            _webClient = webClientFactory.BuildWebClient(configuration);
            _url = configuration.BaseUrl + "/api/service/random/string";
            _backupNonce = new Nonce();

            _webClient.Timeout = TimeSpan.FromSeconds(10); // Define a shorter timeout for the client to receive the random string as well
        }

        public string GenerateRandomString()
        {
            return GenerateRandomString(32);
        }

        public string GenerateRandomString(int length)
        {
            try
            {
                var onlineString = _webClient.DownloadString(_url).Trim();
                // Accepts only a trimmed reply of 21 to 39 characters, whatever length was asked;
                // a shorter or longer reply, or any exception, falls through to the local Nonce
                // with the requested length.
                if (onlineString.Length > 20 && onlineString.Length < 40)
                    return onlineString;
            }
            catch
            {

            }

            //generate random string locally if getting it online fails
            return _backupNonce.GenerateRandomString(length);
        }
    }
}
