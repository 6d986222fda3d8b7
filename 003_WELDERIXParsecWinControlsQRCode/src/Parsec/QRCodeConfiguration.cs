namespace WELDERIX.Parsec.QRCode
{
    /// <summary>
    /// The card reader's settings that QR codes program: the key the reader accepts codes under,
    /// and its aiming and illumination lights.
    /// </summary>
    public class QRCodeConfiguration
    {
        public QRCodeConfiguration()
        {
        }

        public QRCodeConfiguration(string secureKey)
        {
            SecureKey = secureKey;
        }

        /// <summary>
        /// 32 hex digits (16 bytes); null means the reader's default key.
        /// </summary>
        public string SecureKey { get; set; }

        public ReaderLightConfiguration ReaderLight { get; set; } = new ReaderLightConfiguration();

        public class ReaderLightConfiguration
        {
            public enum EAiming : byte { eaAlwaysOn = 1, eaAlwaysOff = 2, eaAutoMove = 3 }

            public enum ELight : byte { elAlwaysOn = 1, elAlwaysOff = 2, elAutoLight = 3, elAutoMove = 4 }

            public EAiming Aiming { get; set; } = EAiming.eaAlwaysOn;
            public ELight Light { get; set; } = ELight.elAutoLight;

            /// <summary>
            /// The light sensor's threshold, 100 to 500.
            /// </summary>
            public ushort SensorLevel { get; set; } = 300;
        }
    }
}
