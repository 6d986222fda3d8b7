/*
 * Tests the QR code encoder and two reader settings pages against the static
 * Server.QRCodeConfiguration. Decrypt undoes the encoder: the text after the "PQR1:" prefix is
 * Base64 of AES output under a 16-byte key given as 32 hex characters, so a test can check the
 * command bytes a reader would get. The settings pages are hosted in a form that is never shown.
 * RestoreSettings copies the shared configuration into their controls, and Save writes the
 * controls back.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using WELDERIX.Parsec.QRCode;
using WELDERIX.Parsec.Win.Controls.QRCode;
using Xunit;
using Light = WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration;
using Server = WELDERIX.Parsec.Server.Client.UnmanagedData.Settings;

namespace Tests
{
    /// <summary>
    /// Every test sets Server.QRCodeConfiguration itself, because that static value is shared
    /// between tests.
    /// </summary>
    public class QRCodeTests
    {
        /// <summary>
        /// The key that a configuration built without arguments uses, given as 32 hex characters.
        /// </summary>
        private const string DefaultKey = "303132333435363738393A3B3C3D3E3F";
        /// <summary>
        /// A second valid key, so results under it can be told apart from the default.
        /// </summary>
        private const string OtherKey = "00112233445566778899AABBCCDDEEFF";

        /// <summary>
        /// The command a reader holding the key reads from the code's text.
        /// </summary>
        private static byte[] Decrypt(string code, string key)
        {
            // Every code carries this five-character prefix, which is cut off before Base64
            // decoding.
            Assert.StartsWith("PQR1:", code);
            using (var aes = Aes.Create())
            {
                // Each pair of hex characters becomes one byte, 16 in all; a shorter key string
                // throws in Substring.
                aes.Key = Enumerable.Range(0, 16).Select(i => Convert.ToByte(key.Substring(i * 2, 2), 16)).ToArray();
                aes.IV = new byte[16];
                var data = Convert.FromBase64String(code.Substring(5));
                return aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length);
            }
        }

        [Fact]
        public void EncoderEncryptsCommandsUnderTheReadersKey()
        {
            var light = new Light { Aiming = Light.EAiming.eaAlwaysOff, Light = Light.ELight.elAutoLight, SensorLevel = 450 };
            var code = new QREncoder(new QRCodeConfiguration()).GetChangeLightMode(light);
            // The same light settings decode to the same five bytes under either key, so only the
            // encryption differs.
            Assert.Equal(new byte[] { 1, 2, 3, 1, 194 }, Decrypt(code, DefaultKey));
            var underOther = new QREncoder(new QRCodeConfiguration(OtherKey)).GetChangeLightMode(light);
            Assert.NotEqual(code, underOther);
            Assert.Equal(new byte[] { 1, 2, 3, 1, 194 }, Decrypt(underOther, OtherKey));

            // The key-change command is encrypted under the current default key; its first byte is
            // 2 and the remaining bytes are the new key, compared as hex.
            var change = Decrypt(new QREncoder(new QRCodeConfiguration()).GetChangeSecureKey(OtherKey), DefaultKey);
            Assert.Equal(2, change[0]);
            Assert.Equal(OtherKey, BitConverter.ToString(change, 1).Replace("-", ""));
            // A two-character key makes GetChangeSecureKey throw FormatException.
            Assert.Throws<FormatException>(() => new QREncoder(new QRCodeConfiguration()).GetChangeSecureKey("12"));
        }

        /// <summary>
        /// Adding the control to a form and creating it gives the controls handles without showing
        /// a window.
        /// </summary>
        private static T Hosted<T>(T control) where T : Control
        {
            var form = new Form();
            form.Controls.Add(control);
            form.CreateControl();
            return control;
        }

        [Fact]
        public void ProgRestoresAssemblesAndSavesTheLights()
        {
            var stored = new QRCodeConfiguration(OtherKey);
            // The assertions below show eaAutoMove on radioSightOn and elAutoMove on
            // radioLightAutoLight.
            stored.ReaderLight = new Light { Aiming = Light.EAiming.eaAutoMove, Light = Light.ELight.elAutoMove, SensorLevel = 200 };
            Server.QRCodeConfiguration = stored;
            var page = Hosted(new UCQRCodeProg());
            page.RestoreSettings();
            Assert.True(UI.Field<RadioButton>(page, "radioSightOn").Checked);
            Assert.True(UI.Field<RadioButton>(page, "radioLightAutoLight").Checked);
            Assert.Equal(200, UI.Field<NumericUpDown>(page, "numLightLevel").Value);
            // The level box is enabled while the light mode is automatic.
            Assert.True(UI.Field<NumericUpDown>(page, "numLightLevel").Enabled);

            UI.Field<RadioButton>(page, "radioSightOff").Checked = true;
            UI.Field<RadioButton>(page, "radioLightOff").Checked = true;
            // OnUpdateCmdUI is called by name to refresh the enabled states after the radio
            // changes.
            UI.Call(page, "OnUpdateCmdUI");
            Assert.False(UI.Field<NumericUpDown>(page, "numLightLevel").Enabled);
            page.Save();
            var saved = Server.QRCodeConfiguration.ReaderLight;
            Assert.Equal(Light.EAiming.eaAlwaysOff, saved.Aiming);
            Assert.Equal(Light.ELight.elAlwaysOff, saved.Light);
            // With the light off, the stored level is 300 rather than the restored 200, and the
            // key stays the one set before.
            Assert.Equal(300, saved.SensorLevel);
            Assert.Equal(OtherKey, Server.QRCodeConfiguration.SecureKey);
        }

        [Fact]
        public void SecureRestoresGeneratesAndSavesTheKey()
        {
            Server.QRCodeConfiguration = new QRCodeConfiguration();
            var page = Hosted(new UCQRCodeSecure());
            var key = UI.Field<TextBox>(page, "secureKey");
            var generate = UI.Field<Button>(page, "generateSecureQR");
            page.RestoreSettings();
            Assert.Equal(DefaultKey, key.Text);
            Assert.True(generate.Enabled);

            // The handler is private, so it is called by name with a null sender.
            UI.Call(page, "btnGenerateKey_Click", null, EventArgs.Empty);
            // A generated key is 32 uppercase hex characters.
            Assert.Matches("^[0-9A-F]{32}$", key.Text);
            Assert.NotEqual(DefaultKey, key.Text);
            var newKey = key.Text;
            key.Text = "";
            // With an empty key, the UI refresh disables the generate button.
            UI.Call(page, "OnUpdateCmdUI");
            Assert.False(generate.Enabled);
            key.Text = " " + newKey + " ";
            // Save trims the surrounding spaces before storing the key.
            page.Save();
            Assert.Equal(newKey, Server.QRCodeConfiguration.SecureKey);
            // The default button only changes the text box; RestoreSettings then shows the saved
            // key again.
            UI.Call(page, "btnDefaultKey_Click", null, EventArgs.Empty);
            Assert.Equal(DefaultKey, key.Text);
            page.RestoreSettings();
            Assert.Equal(newKey, key.Text);
        }

        [Fact]
        public void SecureSaveBeforeRestoreKeepsNothing()
        {
            Server.QRCodeConfiguration = new QRCodeConfiguration(OtherKey);
            // Save on a page whose RestoreSettings was never called writes null into the shared
            // configuration.
            new UCQRCodeSecure().Save();
            Assert.Null(Server.QRCodeConfiguration);
        }
    }
}
