// Stand-in for the access-control server's client settings (WELDERIX.Parsec.Server.Client): the
// server is not rebuilt; this keeps the stored QR code configuration in memory for the running
// program. It is compiled into the QR code library, whose configuration type it holds.
namespace WELDERIX.Parsec.Server.Client.UnmanagedData
{
    public static class Settings
    {
        public static WELDERIX.Parsec.QRCode.QRCodeConfiguration QRCodeConfiguration { get; set; } = new WELDERIX.Parsec.QRCode.QRCodeConfiguration();
    }
}
