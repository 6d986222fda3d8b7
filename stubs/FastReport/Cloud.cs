// Stand-in for the FastReport .NET reporting library (FastReport.Cloud): the storage clients the
// builder saves to. FTP uploads for real (FtpStorageClient); Box, Dropbox, Google Drive, OneDrive
// and FastReport Cloud are sign-in and storage services that are not rebuilt: their clients refuse
// a blank token or login and otherwise write the exported report into a folder per service under
// the folder that FASTREPORT_CLOUD_DIR names (by default FastReportCloud in the temp folder).
using System;
using System.IO;
using System.Net;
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
    public class BoxStorageClient : CloudStorageClient
    {
        public string AccessToken { get; set; } = "";
        protected override string ServiceName => "Box";
        protected override bool IsSignedIn => !string.IsNullOrWhiteSpace(AccessToken);
    }
}

namespace FastReport.Cloud.StorageClient.GoogleDrive
{
    public class GoogleDriveStorageClient : CloudStorageClient
    {
        public string AccessToken { get; set; } = "";
        protected override string ServiceName => "GoogleDrive";
        protected override bool IsSignedIn => !string.IsNullOrWhiteSpace(AccessToken);
    }
}

namespace FastReport.Cloud.StorageClient.SkyDrive
{
    public class SkyDriveStorageClient : CloudStorageClient
    {
        public string AccessToken { get; set; } = "";
        protected override string ServiceName => "OneDrive";
        protected override bool IsSignedIn => !string.IsNullOrWhiteSpace(AccessToken);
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

    public class DropboxStorageClient : CloudStorageClient
    {
        private readonly AppInfo info;

        public DropboxStorageClient(AppInfo info, DropboxStorageConfig config)
        {
            this.info = info;
        }

        public OAuth.Token AccessToken { get; set; }
        protected override string ServiceName => "Dropbox";
        protected override bool IsSignedIn => AccessToken != null && !string.IsNullOrWhiteSpace(AccessToken.TokenKey) && !string.IsNullOrWhiteSpace(AccessToken.TokenSecret);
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
