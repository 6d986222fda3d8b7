using System;
using System.Security.Cryptography;

namespace WELDERIX.Parsec.QRCode
{
    /// <summary>
    /// Makes the texts of the QR codes that program a reader: a command encrypted with AES-128
    /// under the key the reader holds now (the configuration's, or the default key when it has
    /// none), as "PQR1:" and the encrypted command in Base64.
    /// </summary>
    public class QREncoder
    {
        public const string DefaultKey = "303132333435363738393A3B3C3D3E3F";

        private const byte ChangeLightModeCommand = 1;
        private const byte ChangeSecureKeyCommand = 2;

        private readonly byte[] key;

        public QREncoder(QRCodeConfiguration configuration)
        {
            key = ParseKey(string.IsNullOrEmpty(configuration.SecureKey) ? DefaultKey : configuration.SecureKey);
        }

        /// <summary>
        /// Command: aiming mode, light mode, sensor level (two bytes, high first).
        /// </summary>
        public string GetChangeLightMode(QRCodeConfiguration.ReaderLightConfiguration light)
        {
            return Encode(new byte[] { ChangeLightModeCommand, (byte)light.Aiming, (byte)light.Light, (byte)(light.SensorLevel >> 8), (byte)light.SensorLevel });
        }

        /// <summary>
        /// Command: the 16 bytes of the new key.
        /// </summary>
        public string GetChangeSecureKey(string newKey)
        {
            var command = new byte[17];
            command[0] = ChangeSecureKeyCommand;
            ParseKey(newKey).CopyTo(command, 1);
            return Encode(command);
        }

        private static byte[] ParseKey(string hex)
        {
            hex = hex.Trim();
            if (hex.Length != 32)
                throw new FormatException("The secure key must be 32 hex digits");
            var bytes = new byte[16];
            for (int i = 0; i < 16; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }

        private string Encode(byte[] command)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = new byte[16];
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using (var encryptor = aes.CreateEncryptor())
                    return "PQR1:" + Convert.ToBase64String(encryptor.TransformFinalBlock(command, 0, command.Length));
            }
        }
    }
}
