/* Stand-in for the native hx32.dll and hx64.dll: HMAC-SHA1 under a stand-in key. */
#include <string.h>
#include <openssl/hmac.h>

void GetHmac(const unsigned char *message, unsigned char *result)
{
    HMAC(EVP_sha1(), "stand-in key", 12, message, strlen((const char *)message), result, NULL);
}
