// Stand-in for TwoFactorAuth.Net's TwoFactorAuth (the package is not served): the members the program calls.
// Secrets come from Otp.NET, the QR code image from QRCoder; the code's URI is the standard otpauth:// key URI.
using System;
using OtpNet;
using QRCoder;

namespace TwoFactorAuthNet
{
    public class TwoFactorAuth
    {
        private readonly string issuer;

        public TwoFactorAuth(string issuer)
        {
            this.issuer = issuer;
        }

        /// <summary>A new random shared secret (80 bits), Base32-encoded as authenticator apps expect.</summary>
        public string CreateSecret()
        {
            return Base32Encoding.ToString(KeyGeneration.GenerateRandomKey(10));
        }

        /// <summary>A PNG QR code of the otpauth:// URI for the label and secret, as a "data:image/png;base64,…" URI.</summary>
        public string GetQrCodeImageAsDataUri(string label, string secret)
        {
            string uri = "otpauth://totp/" + Uri.EscapeDataString(issuer + ":" + label)
                + "?secret=" + Uri.EscapeDataString(secret) + "&issuer=" + Uri.EscapeDataString(issuer);
            using (var generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(uri, QRCodeGenerator.ECCLevel.Q))
            {
                byte[] png = new PngByteQRCode(data).GetGraphic(5);
                return "data:image/png;base64," + Convert.ToBase64String(png);
            }
        }
    }
}
