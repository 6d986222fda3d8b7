/*
 * Saves every loaded report to the target named by the save item's to value: a local folder or one
 * of several storage services. Folder saving writes prepared .fpx files when Builder.Export is
 * null and otherwise runs the chosen export, naming each file after the source report; the service
 * targets pass the report and the same export object to their client. It runs after the export
 * command, so the export choice is already made, and more than one save item saves the reports
 * more than once.
 */
using FastReport.Cloud.StorageClient.Box;
using FastReport.Cloud.StorageClient.Dropbox;
using FastReport.Cloud.StorageClient.Ftp;
using FastReport.Cloud.StorageClient.GoogleDrive;
using FastReport.Cloud.StorageClient.SkyDrive;
using FastReport.Cloud.StorageClient.FastCloud;
using System;
using System.IO;

namespace FastReport.Builder.Commands
{
    class SaveCommand : Command
    {
        public SaveCommand()
        {
            Name = "save";
            Run = () =>
            {
                // An unknown target fails the run, as nothing is saved.
                string to = Params["to"].ToLower();
                // Matching is in lower case, so Folder and FTP work.
                switch(to)
                {
                    case "folder":
                        saveToFolder();
                        break;
                    case "ftp":
                        saveToFTP();
                        break;
                    case "box":
                        saveToBox();
                        break;
                    case "dropbox":
                        saveToDropbox();
                        break;
                    case "fastreportcloud":
                        saveToFastReportCloud();
                        break;
                    case "googledrive":
                        saveToGoogleDrive();
                        break;
                    case "onedrive":
                        saveToOneDrive();
                        break;
                    default:
                        throw new BuilderException("Unknown save target '" + to + "'");
                }
            };
        }

        private void saveToFolder()
        {
            string path = Params["path"];
            bool timestamp = false;
            // Only a value bool.TryParse accepts as true, such as true or TRUE, adds a timestamp;
            // anything else, a missing value included, leaves it off.
            bool.TryParse(Params["timestamp"], out timestamp);

            //relative path for config file
            if (!string.IsNullOrWhiteSpace(Builder.LoadedConfig) && !Path.IsPathRooted(path))
            {
                // GetFullPath after Combine makes a path such as ../out absolute from the config's
                // folder.
                path = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Builder.LoadedConfig), path));
            }

            // No export chosen, or fpx chosen: save each prepared report as .fpx.
            if (Builder.Export == null)
            {
                foreach (var report in Builder.Reports)
                {
                    string filename = Path.GetFileNameWithoutExtension(report.Path);
                    if (timestamp)
                        filename += DateTime.Now.ToString("_yyyy-MM-dd_HH-mm-ss");
                    filename += ".fpx";

                    // CreateDirectory makes any missing folders and does nothing if the folder
                    // exists.
                    Directory.CreateDirectory(path);
                    string fullpath = Path.Combine(path, filename);
                    report.Report.SavePrepared(fullpath);
                    Logger.Log("Report saved: " + fullpath);
                }
            }
            else
            {
                foreach (var report in Builder.Reports)
                {
                    string filename = Path.GetFileNameWithoutExtension(report.Path);
                    if (timestamp)
                        filename += DateTime.Now.ToString("_yyyy-MM-dd_HH-mm-ss");
                    // ExportFormat supplies the extension, so Sales.frx exported as pdf becomes
                    // Sales.pdf.
                    filename += "." + Builder.ExportFormat;

                    Directory.CreateDirectory(path);
                    string fullpath = Path.GetFullPath(Path.Combine(path, filename));
                    report.Report.Export(Builder.Export, fullpath);
                    Logger.Log("Report saved: " + fullpath);
                }
            }
        }

        private void saveToFTP()
        {
            // Server, user name and password come straight from the item's attributes.
            FtpStorageClient client = new FtpStorageClient();
            client.Server = Params["server"];
            client.Username = Params["username"];
            client.Password = Params["password"];

            foreach (var r in Builder.Reports)
            {
                // Builder.Export is passed as is, so these targets receive null when no export was
                // chosen.
                client.SaveReport(r.Report, Builder.Export);
                // The log shows the source report path, not a remote location.
                Logger.Log("Report saved to FTP: " + r.Path);
            }
        }

        private void saveToBox()
        {
            BoxStorageClient client = new BoxStorageClient();
            client.AccessToken = Params["token"];

            foreach (var r in Builder.Reports)
            {
                client.SaveReport(r.Report, Builder.Export);
                Logger.Log("Report saved to Box.com: " + r.Path);
            }
        }

        private void saveToDropbox()
        {
            string appKey = Params["appkey"];
            string appSecret = Params["appsecret"];
            string tokenKey = Params["tokenkey"];
            string tokenSecret = Params["tokensecret"];

            // Only the app key and secret are given; the other AppInfo and config arguments are
            // empty strings.
            AppInfo info = new AppInfo("", appKey, appSecret, "");
            DropboxStorageConfig config = new DropboxStorageConfig("");
            DropboxStorageClient client = new DropboxStorageClient(info, config);
            // The token is built from the tokenkey and tokensecret attributes.
            client.AccessToken = new FastReport.Cloud.OAuth.Token(tokenKey, tokenSecret);

            foreach (var r in Builder.Reports)
            {
                client.SaveReport(r.Report, Builder.Export);
                Logger.Log("Report saved to DropBox: " + r.Path);
            }
        }

        private void saveToFastReportCloud()
        {
            FastCloudStorageClient client = new FastCloudStorageClient();
            string login = Params["login"];
            string pass = Params["password"];
            // A token is requested from login and password before any report is sent.
            client.GetAccessToken(login, pass);

            foreach (var r in Builder.Reports)
            {
                client.SaveReport(r.Report, Builder.Export);
                Logger.Log("Report saved to FastReportCloud: " + r.Path);
            }
        }

        private void saveToGoogleDrive()
        {
            GoogleDriveStorageClient client = new GoogleDriveStorageClient();
            // Google Drive and OneDrive, like Box, take a ready access token from the token
            // attribute.
            client.AccessToken = Params["token"];

            foreach (var r in Builder.Reports)
            {
                client.SaveReport(r.Report, Builder.Export);
                Logger.Log("Report saved to GoogleDrive: " + r.Path);
            }
        }

        private void saveToOneDrive()
        {
            SkyDriveStorageClient client = new SkyDriveStorageClient();
            client.AccessToken = Params["token"];

            foreach (var r in Builder.Reports)
            {
                client.SaveReport(r.Report, Builder.Export);
                Logger.Log("Report saved to OneDrive: " + r.Path);
            }
        }
    }
}
