/*
 * Windows Forms settings page for the secure key held in the shared QR code configuration, with QR
 * codes that switch a reader to the shown key or back to the default key. OnRestoreSettings loads
 * the configuration through Disassemble into a read-only text box. From then on, only the
 * random-key and default-key buttons change that text, and OnSave writes the trimmed text back
 * through Assemble. Both QR buttons build an encoder and show its string in a modal form. The
 * secure QR button is enabled only after a configuration is loaded and the key text is not empty.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

using QRGenerator.Common;
using QRGenerator.QRCode;


namespace WELDERIX.Parsec.Win.Controls.QRCode
{
    public partial class UCQRCodeSecure : QRGenerator.CommonControls.BaseControl
    {
        #region Private Data Members

        /// <summary>
        /// Set by Disassemble and written by Assemble. OnUpdateCmdUI treats null as nothing loaded
        /// yet.
        /// </summary>
        private WELDERIX.Parsec.QRCode.QRCodeConfiguration _configuration = null;

        #endregion

        #region <<--ctors-->>

        public UCQRCodeSecure()
        {
            InitializeComponent();
            // ========================

            InitializeControls();
            InitializeEventSinks();
        }

        #endregion

        #region Initialization



        private void InitializeControls()
        {
        }

        private void InitializeEventSinks()
        {
            this.btnGenerateKey.Click += new EventHandler(btnGenerateKey_Click);
            this.btnDefaultKey.Click += new EventHandler(btnDefaultKey_Click);
            this.generateSecureQR.Click += new EventHandler(GenerateSecureQR_Click);
            this.generateDefaultQR.Click += new EventHandler(generateDefaultQR_Click);
        }


        private void Disassemble(WELDERIX.Parsec.QRCode.QRCodeConfiguration value)
        {
            // Keeps the loaded object for Assemble. A null SecureKey is shown as
            // QREncoder.DefaultKey, so saving without changes stores that key text.
            _configuration = value;
            // ==========================

            secureKey.Text = value.SecureKey ?? WELDERIX.Parsec.QRCode.QREncoder.DefaultKey;
        }

        private WELDERIX.Parsec.QRCode.QRCodeConfiguration Assemble()
        {
            // Without a loaded configuration, the error is only traced and null is returned, which
            // OnSave then assigns to the settings.
            if (_configuration != null)
                _configuration.SecureKey = secureKey.Text.Trim();
            else
                QRGenerator.Common.TraceSources.TraceError(new NullReferenceException("_configuration"));

            return _configuration;
        }

        #endregion

        #region Control Event Handlers

        protected override void OnRestoreSettings()
        {
            base.OnRestoreSettings();

            // ==============================

            Disassemble(WELDERIX.Parsec.Server.Client.UnmanagedData.Settings.QRCodeConfiguration);
        }

        protected override void OnSave()
        {
            base.OnSave();

            // ===============

            WELDERIX.Parsec.Server.Client.UnmanagedData.Settings.QRCodeConfiguration = Assemble();
        }

        /// <summary>
        /// Only the secure QR button is gated; the default QR button stays enabled even with no
        /// configuration or key.
        /// </summary>
        protected override void OnUpdateCmdUI()
        {
            base.OnUpdateCmdUI();

            // =============================
            generateSecureQR.Enabled = _configuration != null && !secureKey.Text.IsNullOrEmpty();
        }

        private void btnGenerateKey_Click(object sender, EventArgs e)
        {
            // The cryptographic generator fills 16 bytes. BitConverter writes them as
            // dash-separated uppercase hex pairs, so removing the dashes leaves 32 hex characters;
            // for example, bytes 0x0A and 0xFF give "0AFF".
            byte[] key = new byte[16];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(key);
            }
            secureKey.Text = BitConverter.ToString(key).Replace("-", string.Empty);
        }

        private void btnDefaultKey_Click(object sender, EventArgs e)
        {
            secureKey.Text = WELDERIX.Parsec.QRCode.QREncoder.DefaultKey;
        }

        private void GenerateSecureQR_Click(object sender, EventArgs e)
        {
            // Encodes a change to the key text as shown, without the trim Assemble applies. The
            // encoder is built on a fresh configuration rather than the loaded one, so this does
            // not depend on settings having been restored.
            string code = new WELDERIX.Parsec.QRCode.QREncoder(new WELDERIX.Parsec.QRCode.QRCodeConfiguration()).GetChangeSecureKey(secureKey.Text);
            
            using (QRGenerator.QRCode.QRCodeForm form = new QRGenerator.QRCode.QRCodeForm())
            {
                var ctrl = form.ItemControl;
                ctrl.TitleMessage = QRGenerator.QRCode.resources.Resources.CodeDialog_TitleSecure;
                ctrl.ShowQR(code);
                // Unlike the light-mode dialog, this one sets a caption and disables maximizing.
                form.Text = QRGenerator.QRCode.resources.Resources.CodeDialog_Caption;
                form.MaximizeBox = false;
                form.ShowDialog(this);
            }
        }

        private void generateDefaultQR_Click(object sender, EventArgs e)
        {
            // The encoder gets a configuration built from the current key text and is asked for a
            // change to DefaultKey, the reverse direction of the secure button.
            string code = new WELDERIX.Parsec.QRCode.QREncoder(new WELDERIX.Parsec.QRCode.QRCodeConfiguration(secureKey.Text)).GetChangeSecureKey(WELDERIX.Parsec.QRCode.QREncoder.DefaultKey);

            using (QRGenerator.QRCode.QRCodeForm form = new QRGenerator.QRCode.QRCodeForm())
            {
                var ctrl = form.ItemControl;
                ctrl.TitleMessage = QRGenerator.QRCode.resources.Resources.CodeDialog_TitleDefault;
                ctrl.ShowQR(code);
                form.Text = QRGenerator.QRCode.resources.Resources.CodeDialog_Caption;
                form.MaximizeBox = false;
                form.ShowDialog(this);
            }
        }
        #endregion
    }
}
