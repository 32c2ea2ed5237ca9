using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace RalbeRa.Standard.LanDocsConnector.Tools
{
    /// <summary>
    /// Builds the single sign-on cookie: the value is salt, UTC timestamp and user name joined by
    /// '#', followed by a truncated HMAC-SHA1 of that text.
    /// </summary>
    internal static class SsoCookieConstructor
    {
        private static Cookie CreateWithSalt(string salt, string url, string userName, string authorizationEncryptionKey)
        {
            var constructedString = $"{salt}#{DateTime.UtcNow:yyyyMMddHHmmss}#{userName}";

            byte[] bytes;
            // The key is hex byte pairs separated by dashes, e.g. "0A-FF" gives bytes 10 and 255;
            // any other format throws here.
            using (HMACSHA1 hmacSha1 = new HMACSHA1(authorizationEncryptionKey.Split('-').Select(x => Convert.ToByte(x, 16)).ToArray()))
            {
                // Use the encoding object to get the bytes representing 
                // the message.
                bytes = hmacSha1.ComputeHash(new UTF8Encoding().GetBytes(constructedString));
            }

            // Only the last 12 of the 20 HMAC-SHA1 bytes are kept, so the Base64 tail is 16
            // characters.
            var hashTail = new byte[12];
            Array.Copy(bytes, bytes.Length - 12, hashTail, 0, hashTail.Length);

            // Create the cookie value by combining the salt, the current date time, the user name, and the hash value as a Base64 string
            var cookieValue = constructedString + "#" + Convert.ToBase64String(hashTail);

            // Create a new cookie
            return new Cookie("LDSSOAuth", cookieValue, "/", new Uri(url).Host);
        }

        public static CookieContainer GetAuthCookieContainer(Uri url, string userName, string authKey)
        {
            // A blank key or user name yields no container, so callers must handle null.
            if (string.IsNullOrWhiteSpace(authKey) || string.IsNullOrWhiteSpace(userName))
                return null;

            var cookieToSend = CreateWithSalt(Guid.NewGuid().ToString(), url.ToString(), userName, authKey);
            if (cookieToSend == null)
                return null;

            // Save the cookies in a container.
            var cookieContainer = new CookieContainer();
            cookieContainer.Add(url, cookieToSend);

            return cookieContainer;
        }
    }
}
