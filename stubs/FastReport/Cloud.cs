// Stand-in for the FastReport .NET reporting library (FastReport.Cloud): the storage clients the
// builder saves to. FTP uploads for real (FtpStorageClient); Box, Dropbox, Google Drive, OneDrive
// and FastReport Cloud are sign-in and storage services that are not rebuilt: their clients refuse
// a blank token or login and otherwise write the exported report into a folder per service under
// the folder that FASTREPORT_CLOUD_DIR names (by default FastReportCloud in the temp folder).
// Signing in is not rebuilt either: WebBrowserForm shows the authorization address and takes the
// code the user types, and the token is computed from the client's settings and that code.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using FastReport.Cloud.StorageClient.SkyDrive;
using FastReport.Export;

namespace FastReport.Cloud.StorageClient
{
    public abstract class CloudStorageClient
    {
        protected abstract string ServiceName { get; }
        protected abstract bool IsSignedIn { get; }

        public void SaveReport(Report report, ExportBase export)
        {
            if (!IsSignedIn)
                throw new Exception(ServiceName + ": not signed in, the access token or login is blank");
            Upload(report.ExportFileName(export), report.ExportToBytes(export));
        }

        /// <summary>
        /// The stand-in's sign-in: an address naming the client, and a token derived from the
        /// inputs, refused while any of them is blank.
        /// </summary>
        internal static string AuthorizationUrl(string service, string clientId)
        {
            return "https://auth." + service.ToLower() + ".example/authorize?response_type=code&client_id=" + Uri.EscapeDataString(clientId ?? "");
        }

        internal static string TokenFor(params string[] inputs)
        {
            foreach (var input in inputs)
                if (string.IsNullOrWhiteSpace(input))
                    throw new Exception("Authorization failed: the client settings or the code are blank");
            using (var sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(string.Join("\n", inputs)))).Replace("-", "").Substring(0, 32).ToLower();
        }

        protected virtual void Upload(string fileName, byte[] content)
        {
            var root = Environment.GetEnvironmentVariable("FASTREPORT_CLOUD_DIR");
            if (string.IsNullOrWhiteSpace(root))
                root = Path.Combine(Path.GetTempPath(), "FastReportCloud");
            var folder = Path.Combine(root, ServiceName);
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, fileName), content);
        }
    }

    /// <summary>
    /// The window where the user signs in at the authorization address and types the code given.
    /// </summary>
    public class AuthorizationForm : Form
    {
        private readonly TextBox code = new TextBox { Dock = DockStyle.Top };

        public AuthorizationForm(string url)
        {
            Text = "Authorization";
            ClientSize = new System.Drawing.Size(460, 110);
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(code);
            Controls.Add(new TextBox { Text = url, ReadOnly = true, Dock = DockStyle.Top });
            Controls.Add(new Label { Text = "Open this address, sign in and type the code you get:", Dock = DockStyle.Top });
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public string AuthCode => code.Text.Trim();
    }

    /// <summary>
    /// The sign-in of the services that take a client id, a secret and a code.
    /// </summary>
    public abstract class OAuthStorageClient : CloudStorageClient
    {
        private readonly ClientInfo info;

        protected OAuthStorageClient(ClientInfo info)
        {
            this.info = info ?? new ClientInfo("", "", "");
        }

        public string AccessToken { get; set; } = "";
        public string AuthCode { get; set; } = "";
        protected override bool IsSignedIn => !string.IsNullOrWhiteSpace(AccessToken);

        public string GetAuthorizationUrl() => AuthorizationUrl(ServiceName, info.Id);

        public string GetAccessToken() => TokenFor(ServiceName, info.Id, info.Secret, AuthCode);
    }
}

namespace FastReport.Cloud.OAuth
{
    public class Token
    {
        public Token(string tokenKey, string tokenSecret)
        {
            TokenKey = tokenKey;
            TokenSecret = tokenSecret;
        }

        public string TokenKey { get; }
        public string TokenSecret { get; }
    }
}

namespace FastReport.Cloud.StorageClient.Ftp
{
    public class FtpStorageClient : CloudStorageClient
    {
        /// <summary>
        /// A host, with a port after a colon if it is not 21, such as "localhost:2121".
        /// </summary>
        public string Server { get; set; } = "";
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";

        protected override string ServiceName => "FTP";
        protected override bool IsSignedIn => true;

        protected override void Upload(string fileName, byte[] content)
        {
            var request = (FtpWebRequest)WebRequest.Create("ftp://" + Server.Trim('/') + "/" + Uri.EscapeDataString(fileName));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(Username, Password);
            request.UseBinary = true;
            using (var stream = request.GetRequestStream())
                stream.Write(content, 0, content.Length);
            request.GetResponse().Close();
        }
    }
}

namespace FastReport.Cloud.StorageClient.Box
{
    public class BoxStorageClient : OAuthStorageClient
    {
        public BoxStorageClient() : base(null) { }
        public BoxStorageClient(ClientInfo info) : base(info) { }
        protected override string ServiceName => "Box";
    }

    public class WebBrowserForm : AuthorizationForm
    {
        public WebBrowserForm(string url) : base(url) { }
    }
}

namespace FastReport.Cloud.StorageClient.GoogleDrive
{
    public class GoogleDriveStorageClient : OAuthStorageClient
    {
        public GoogleDriveStorageClient() : base(null) { }
        public GoogleDriveStorageClient(ClientInfo info) : base(info) { }
        protected override string ServiceName => "GoogleDrive";
    }

    public class WebBrowserForm : AuthorizationForm
    {
        public WebBrowserForm(string url) : base(url) { }
    }
}

namespace FastReport.Cloud.StorageClient.SkyDrive
{
    public class ClientInfo
    {
        public ClientInfo(string name, string id, string secret)
        {
            Id = id;
            Secret = secret;
        }

        public string Id { get; }
        public string Secret { get; }
    }

    public class SkyDriveStorageClient : OAuthStorageClient
    {
        public SkyDriveStorageClient() : base(null) { }
        public SkyDriveStorageClient(ClientInfo info) : base(info) { }
        protected override string ServiceName => "OneDrive";
    }

    public class WebBrowserForm : AuthorizationForm
    {
        public WebBrowserForm(string url) : base(url) { }
    }
}

namespace FastReport.Cloud.StorageClient.Dropbox
{
    public class AppInfo
    {
        public AppInfo(string name, string key, string secret, string folder)
        {
            Key = key;
            Secret = secret;
        }

        public string Key { get; }
        public string Secret { get; }
    }

    public class DropboxStorageConfig
    {
        public DropboxStorageConfig(string folder)
        {
        }
    }

    public class WebBrowserForm : AuthorizationForm
    {
        public WebBrowserForm(string url) : base(url) { }
    }

    public class DropboxStorageClient : CloudStorageClient
    {
        private readonly AppInfo info;

        public DropboxStorageClient(AppInfo info, DropboxStorageConfig config)
        {
            this.info = info;
        }

        public OAuth.Token AccessToken { get; set; }
        public bool IsUserAuthorized { get; set; }
        protected override string ServiceName => "Dropbox";
        protected override bool IsSignedIn => AccessToken != null && !string.IsNullOrWhiteSpace(AccessToken.TokenKey) && !string.IsNullOrWhiteSpace(AccessToken.TokenSecret);

        public string GetAuthorizationUrl() => AuthorizationUrl(ServiceName, info.Key);

        /// <summary>
        /// Refused until the user has been through the authorization address.
        /// </summary>
        public OAuth.Token GetAccessToken()
        {
            if (!IsUserAuthorized)
                throw new Exception("Authorization failed: the user has not authorized the application");
            return new OAuth.Token(TokenFor(ServiceName, info.Key, info.Secret, "key"), TokenFor(ServiceName, info.Key, info.Secret, "secret"));
        }
    }
}

namespace FastReport.Cloud.StorageClient.FastCloud
{
    public class FastCloudStorageClient : CloudStorageClient
    {
        private string login;

        protected override string ServiceName => "FastReportCloud";
        protected override bool IsSignedIn => !string.IsNullOrWhiteSpace(login);

        public void GetAccessToken(string login, string password)
        {
            if (string.IsNullOrWhiteSpace(login) || string.IsNullOrEmpty(password))
                throw new Exception(ServiceName + ": login or password is blank");
            this.login = login;
        }
    }
}
