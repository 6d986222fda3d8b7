/*
 * Windows Forms settings page that edits the reader light and aiming part of the shared QR code
 * configuration, and can show a QR code that carries the chosen light mode. OnRestoreSettings
 * passes the configuration from the settings to Disassemble, which keeps that object and maps its
 * enum values onto the radio buttons and the level spinner. OnSave calls Assemble, which rebuilds
 * only ReaderLight from the controls and writes the same object back to the settings. The generate
 * button encodes the current, unsaved light choice against the loaded configuration and shows it
 * in a modal form. Settings must be restored before saving or generating, because both of those
 * read _configuration.
 */
using System;
using System.Windows.Forms;

using QRGenerator.QRCode;

namespace WELDERIX.Parsec.Win.Controls.QRCode
{
    public partial class UCQRCodeProg : QRGenerator.CommonControls.BaseControl
    {
        #region Private Data Members

        /// <summary>
        /// Configuration last loaded by Disassemble. Assemble changes its ReaderLight in place and
        /// returns the same object, and the generate button passes it to the encoder, so both need
        /// it set first.
        /// </summary>
        private WELDERIX.Parsec.QRCode.QRCodeConfiguration _configuration = null;

        #endregion

        #region <<--ctors-->>

        public UCQRCodeProg()
        {
            // The designer-created controls must exist before the Click handler is attached below.
            InitializeComponent();
            // ========================

            InitializeEventSinks();
        }

        #endregion

        #region Initialization

        private void InitializeEventSinks()
        {
            this.generateProgQR.Click += new EventHandler(generateProgQR_Click);
        }


        /// <summary>
        /// Two stored enum values fold into a single radio each: eaAutoMove shows as sight on and
        /// elAutoMove as auto light. AssembleLightConfiguration later writes them back as
        /// eaAlwaysOn and elAutoLight.
        /// </summary>
        private void Disassemble(WELDERIX.Parsec.QRCode.QRCodeConfiguration value)
        {
            _configuration = value;

            // ==========================

            radioSightOn.Checked = value.ReaderLight.Aiming == WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.EAiming.eaAlwaysOn ||
                value.ReaderLight.Aiming == WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.EAiming.eaAutoMove;

            radioSightOff.Checked = value.ReaderLight.Aiming == WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.EAiming.eaAlwaysOff;

            radioLightOn.Checked = value.ReaderLight.Light == WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.ELight.elAlwaysOn;

            radioLightOff.Checked = value.ReaderLight.Light == WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.ELight.elAlwaysOff;

            radioLightAutoLight.Checked = value.ReaderLight.Light == WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.ELight.elAutoLight ||
                value.ReaderLight.Light == WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.ELight.elAutoMove;

            // The designer limits the spinner to 100 through 500, so a stored SensorLevel outside
            // that range makes this assignment throw ArgumentOutOfRangeException.
            numLightLevel.Value = value.ReaderLight.SensorLevel;
        }

        private WELDERIX.Parsec.QRCode.QRCodeConfiguration Assemble()
        {
            // Only ReaderLight is replaced; every other member of the loaded configuration stays
            // as it was.
            _configuration.ReaderLight = AssembleLightConfiguration();

            return _configuration;
        }

        /// <summary>
        /// Builds a new light configuration from the controls alone. Aiming is on only when the
        /// sight-on radio is checked, so if neither sight radio is checked the result is
        /// eaAlwaysOff.
        /// </summary>
        private WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration AssembleLightConfiguration()
        {
            WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration config = new WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration();

            // =========================================

            config.Aiming = radioSightOn.Checked ? WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.EAiming.eaAlwaysOn :
                                                   WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.EAiming.eaAlwaysOff;

            if (radioLightOn.Checked)
            {
                config.Light = WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.ELight.elAlwaysOn;
                // When the light is forced on or off, the spinner is ignored and the level is
                // fixed at 300; only the auto light branch reads the spinner.
                config.SensorLevel = 300;
            }
            else if (radioLightOff.Checked)
            {
                config.Light = WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.ELight.elAlwaysOff;
                config.SensorLevel = 300;
            }
            else if (radioLightAutoLight.Checked)
            {
                config.Light = WELDERIX.Parsec.QRCode.QRCodeConfiguration.ReaderLightConfiguration.ELight.elAutoLight;
                // The spinner allows only 100 to 500 in steps of 10, so the decimal always fits a
                // ushort; for example, 350 becomes 350.
                config.SensorLevel = (ushort)numLightLevel.Value;
            }
            else
            {
                // Reached only when none of the three light radios is checked.
                throw new NotImplementedException();
            }

            return config;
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
        /// The spinner is editable only while auto light is chosen, the one case in which
        /// AssembleLightConfiguration uses its value.
        /// </summary>
        protected override void OnUpdateCmdUI()
        {
            base.OnUpdateCmdUI();

            // ================

            numLightLevel.Enabled = radioLightAutoLight.Checked;
        }

        private void generateProgQR_Click(object sender, EventArgs e)
        {
            // Combines the current, unsaved radio choices with the loaded configuration, so a code
            // can be shown before anything is saved.
            string code = new WELDERIX.Parsec.QRCode.QREncoder(_configuration).GetChangeLightMode(AssembleLightConfiguration());

            // The dialog is modal, and the using block disposes the form once it closes.
            using (QRGenerator.QRCode.QRCodeForm form = new QRGenerator.QRCode.QRCodeForm())
            {
                var ctrl = form.ItemControl;
                ctrl.TitleMessage = QRGenerator.QRCode.resources.Resources.CodeDialog_TitleProg;
                ctrl.ShowQR(code);
                form.ShowDialog(this);
            }
        }


        #endregion
    }
}
