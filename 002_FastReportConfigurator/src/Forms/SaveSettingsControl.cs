/*
 * Shows one page of a seven-page tab set, picked by the index given to the constructor, and moves
 * that page's fields to and from an XmlItem. The constructor hides the tab headers, selects the
 * page, attaches button handlers and sets localized texts. Deserialize and Serialize switch on the
 * same stored index and read or write only the selected page's property names, in the order 0
 * Folder, 1 FTP, 2 Box, 3 Dropbox, 4 FastCloud, 5 GoogleDrive, 6 OneDrive that the tab pages were
 * added in. The token buttons validate the typed credentials, open a browser form for
 * authorization, request a token through a storage client and put it into a text box, reporting
 * any exception instead of letting it escape the click event.
 */
using System;
using System.Windows.Forms;
using FastReport.Cloud.StorageClient.Box;
using FastReport.Cloud.StorageClient.GoogleDrive;
using FastReport.Utils;
using FastReport.Configurator;
using FastReport.Configurator.Forms;
using FastReport.Cloud.StorageClient.Dropbox;
using FastReport.Cloud.StorageClient.SkyDrive;

namespace FastReport.Configurator.Forms
{
    /// <summary>
    /// User control for export item save settings.
    /// </summary>
    public partial class SaveSettingsControl : UserControl, ILocalizable
    {
        #region Private Fields

        /// <summary>
        /// Selects which page's fields Deserialize and Serialize touch; it is set once in the
        /// constructor and matches the tab page index.
        /// </summary>
        private int saveSettingsIndex;

        #endregion // Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveSettingsControl"/> class.
        /// </summary>
        /// <param name="saveSettingsIndex">Save settings.</param>
        public SaveSettingsControl(int saveSettingsIndex)
        {
            // Must run first, because the tab settings and the handler wiring below use the
            // controls it creates.
            InitializeComponent();

            // A zero-width, one-pixel-high header in Fixed size mode with button appearance
            // shrinks the tab strip, so the page is chosen by the index rather than by the user
            // clicking a tab.
            tabControl.ItemSize = new System.Drawing.Size(0, 1);
            tabControl.SizeMode = TabSizeMode.Fixed;
            tabControl.Appearance = TabAppearance.Buttons;
            tabControl.SelectedIndex = saveSettingsIndex;

            this.saveSettingsIndex = saveSettingsIndex;

            // Each setup method attaches click handlers that read the text boxes only when
            // clicked, so the order of these calls does not matter.
            setupFolder();
            setupFTP();
            setupBox();
            setupDropbox();
            setupFastCloud();
            setupGoogleDrive();
            setupOneDrive();
            // Runs last so the localized strings replace the English texts set by
            // InitializeComponent.
            Localize();
        }

        #endregion // Public Constructors

        #region Public Methods

        /// <inheritdoc/>
        public void Localize()
        {
            // Every text comes from the "SaveSettings" section; Box, GoogleDrive and OneDrive
            // reuse the same keys, so changing one of those entries changes all three pages.
            c_Folder_PathLabel.Text = Localization.Get("SaveSettings", "Path");
            c_Folder_TimestampCheckBox.Text = Localization.Get("SaveSettings", "Timestamp");

            c_FTP_ServerLabel.Text = Localization.Get("SaveSettings", "Server");
            c_FTP_UsernameLabel.Text = Localization.Get("SaveSettings", "Username");
            c_FTP_PasswordLabel.Text = Localization.Get("SaveSettings", "Password");

            c_Box_ClientIDLabel.Text = Localization.Get("SaveSettings", "ClientID");
            c_Box_ClientSecretLabel.Text = Localization.Get("SaveSettings", "ClientSecret");
            c_Box_TokenLabel.Text = Localization.Get("SaveSettings", "Token");
            c_Box_TokenButton.Text = Localization.Get("SaveSettings", "ObtainToken");

            c_Dropbox_AppKeyLabel.Text = Localization.Get("SaveSettings", "AppKey");
            c_Dropbox_AppSecretLabel.Text = Localization.Get("SaveSettings", "AppSecret");
            c_Dropbox_TokenKeyLabel.Text = Localization.Get("SaveSettings", "TokenKey");
            c_Dropbox_TokenSecretLabel.Text = Localization.Get("SaveSettings", "TokenSecret");
            c_Dropbox_TokenButton.Text = Localization.Get("SaveSettings", "ObtainTokenKeySecret");

            c_Fastcloud_LoginLabel.Text = Localization.Get("SaveSettings", "Login");
            c_Fastcloud_PasswordLabel.Text = Localization.Get("SaveSettings", "Password");

            c_GoogleDrive_ClientIDLabel.Text = Localization.Get("SaveSettings", "ClientID");
            c_GoogleDrive_ClientSecretLabel.Text = Localization.Get("SaveSettings", "ClientSecret");
            c_GoogleDrive_TokenLabel.Text = Localization.Get("SaveSettings", "Token");
            c_GoogleDrive_TokenButton.Text = Localization.Get("SaveSettings", "ObtainToken");

            c_OneDrive_ClientIDLabel.Text = Localization.Get("SaveSettings", "ClientID");
            c_OneDrive_ClientSecretLabel.Text = Localization.Get("SaveSettings", "ClientSecret");
            c_OneDrive_TokenLabel.Text = Localization.Get("SaveSettings", "Token");
            c_OneDrive_TokenButton.Text = Localization.Get("SaveSettings", "ObtainToken");
        }

        /// <summary>
        /// Read settings from item.
        /// </summary>
        /// <param name="item">Save item.</param>
        public void Deserialize(FastReport.Utils.XmlItem item)
        {
            // An index outside 0 to 6 matches no case, so the fields keep their designer defaults.
            switch (saveSettingsIndex)
            {
                case 0:
                    c_Folder_PathTextBox.Text = item.GetProp("Path");
                    // A missing or unparsable value leaves result false, so the box is unchecked;
                    // bool.TryParse ignores case, so "True" and "true" both check it, while "yes"
                    // does not.
                    bool.TryParse(item.GetProp("Timestamp"), out bool result);
                    c_Folder_TimestampCheckBox.Checked = result;
                    break;
                case 1:
                    c_FTP_ServerTextBox.Text = item.GetProp("Server");
                    c_FTP_UsernameTextBox.Text = item.GetProp("Username");
                    c_FTP_PasswordTextBox.Text = item.GetProp("Password");
                    break;
                case 2:
                    c_Box_ClientIDTextBox.Text = item.GetProp("ClientID");
                    c_Box_ClientSecretTextBox.Text = item.GetProp("ClientSecret");
                    c_Box_TokenTextBox.Text = item.GetProp("Token");
                    break;
                case 3:
                    c_Dropbox_AppKeyTextBox.Text = item.GetProp("AppKey");
                    c_Dropbox_AppSecretTextBox.Text = item.GetProp("AppSecret");
                    c_Dropbox_TokenKeyTextBox.Text = item.GetProp("TokenKey");
                    c_Dropbox_TokenSecretTextBox.Text = item.GetProp("TokenSecret");
                    break;
                case 4:
                    c_Fastcloud_LoginTextBox.Text = item.GetProp("Login");
                    c_Fastcloud_PasswordTextBox.Text = item.GetProp("Password");
                    break;
                case 5:
                    c_GoogleDrive_ClientIDTextBox.Text = item.GetProp("ClientID");
                    c_GoogleDrive_ClientSecretTextBox.Text = item.GetProp("ClientSecret");
                    c_GoogleDrive_TokenTextBox.Text = item.GetProp("Token");
                    break;
                case 6:
                    c_OneDrive_ClientIDTextBox.Text = item.GetProp("ClientID");
                    c_OneDrive_ClientSecretTextBox.Text = item.GetProp("ClientSecret");
                    c_OneDrive_TokenTextBox.Text = item.GetProp("Token");
                    break;
            }
        }

        /// <summary>
        /// Write settings into item.
        /// </summary>
        /// <param name="item">Save item.</param>
        public void Serialize(FastReport.Utils.XmlItem item)
        {
            switch (saveSettingsIndex)
            {
                // Only the selected page's keys are written; the other pages' fields are never
                // stored, even if they hold text.
                case 0:
                    item.SetProp("Path", c_Folder_PathTextBox.Text);
                    // Checked.ToString() yields "True" or "False", which bool.TryParse in
                    // Deserialize reads back, so the checkbox survives a save and load.
                    item.SetProp("Timestamp", c_Folder_TimestampCheckBox.Checked.ToString());
                    break;
                case 1:
                    item.SetProp("Server", c_FTP_ServerTextBox.Text);
                    item.SetProp("Username", c_FTP_UsernameTextBox.Text);
                    item.SetProp("Password", c_FTP_PasswordTextBox.Text);
                    break;
                // Box, GoogleDrive and OneDrive write the same three key names; which page's boxes
                // read them back depends only on saveSettingsIndex.
                case 2:
                    item.SetProp("ClientID", c_Box_ClientIDTextBox.Text);
                    item.SetProp("ClientSecret", c_Box_ClientSecretTextBox.Text);
                    item.SetProp("Token", c_Box_TokenTextBox.Text);
                    break;
                case 3:
                    item.SetProp("AppKey", c_Dropbox_AppKeyTextBox.Text);
                    item.SetProp("AppSecret", c_Dropbox_AppSecretTextBox.Text);
                    item.SetProp("TokenKey", c_Dropbox_TokenKeyTextBox.Text);
                    item.SetProp("TokenSecret", c_Dropbox_TokenSecretTextBox.Text);
                    break;
                case 4:
                    item.SetProp("Login", c_Fastcloud_LoginTextBox.Text);
                    item.SetProp("Password", c_Fastcloud_PasswordTextBox.Text);
                    break;
                case 5:
                    item.SetProp("ClientID", c_GoogleDrive_ClientIDTextBox.Text);
                    item.SetProp("ClientSecret", c_GoogleDrive_ClientSecretTextBox.Text);
                    item.SetProp("Token", c_GoogleDrive_TokenTextBox.Text);
                    break;
                case 6:
                    item.SetProp("ClientID", c_OneDrive_ClientIDTextBox.Text);
                    item.SetProp("ClientSecret", c_OneDrive_ClientSecretTextBox.Text);
                    item.SetProp("Token", c_OneDrive_TokenTextBox.Text);
                    break;
            }
        }
        #endregion // Public Methods

        #region Private Methods

        private void setupFolder()
        {
            // The dialog is disposed by the using block; on any result other than OK the text box
            // keeps its previous path.
            this.c_Folder_PathButton.Click += (sender, e) =>
            {
                using (var fbd = new System.Windows.Forms.FolderBrowserDialog())
                {
                    if (fbd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                    this.c_Folder_PathTextBox.Text = fbd.SelectedPath;
                }
            };
        }

        private void setupFTP()
        {

        }

        private void setupBox()
        {
            // The ID and secret are read at click time, so edits made after construction are used.
            this.c_Box_TokenButton.Click += (sender, e) =>
            {
                var clientId = c_Box_ClientIDTextBox.Text;
                var clientSecret = c_Box_ClientSecretTextBox.Text;

                // Empty or whitespace-only values show a message and return before any storage
                // client or browser form is created.
                if (String.IsNullOrWhiteSpace(clientId) || String.IsNullOrWhiteSpace(clientSecret))
                {
                    MessageBox.Show(Localization.Get("Message", "SpecifyClientInfo"));
                    return;
                }

                try
                {
                    // The ClientInfo type from the SkyDrive namespace carries the ID and secret
                    // for the Box client as well.
                    var clientInfo = new FastReport.Cloud.StorageClient.SkyDrive.ClientInfo("", clientId, clientSecret);
                    var storageClient = new BoxStorageClient(clientInfo);
                    var authUrl = storageClient.GetAuthorizationUrl();

                    // ShowDialog blocks until the form closes; only then is its AuthCode read and
                    // handed to the client, and GetAccessToken is called after that assignment.
                    var wnd = new FastReport.Cloud.StorageClient.Box.WebBrowserForm(authUrl);
                    wnd.ShowDialog();

                    var authCode = wnd.AuthCode;
                    storageClient.AuthCode = authCode;
                    var token = storageClient.GetAccessToken();
                    // The token box is only written when every step succeeds; an exception from
                    // the client, the form or the token request skips this line and the old value
                    // stays.
                    this.c_Box_TokenTextBox.Text = token;
                }
                catch (Exception ex)
                {
                    // The error is shown to the user and the handler returns normally, so the
                    // exception does not propagate out of the Click event.
                    Utils.ShowErrorMessage(ex, false);
                }
            };
        }

        private void setupDropbox()
        {
            // Dropbox differs from the other token buttons: the result is a key and secret pair,
            // and the browser form is only shown when the client reports that the user is not yet
            // authorized.
            this.c_Dropbox_TokenButton.Click += (sender, e) =>
            {
                var appKey = c_Dropbox_AppKeyTextBox.Text;
                var appSecret = c_Dropbox_AppSecretTextBox.Text;

                // Blank app key or secret stops here with a message, before anything else is
                // built.
                if (String.IsNullOrWhiteSpace(appKey) || String.IsNullOrWhiteSpace(appSecret))
                {
                    MessageBox.Show(Localization.Get("Message", "SpecifyAppInfo"));
                    return;
                }

                try
                {
                    var appInfo = new FastReport.Cloud.StorageClient.Dropbox.AppInfo("", appKey, appSecret, "");
                    var config = new DropboxStorageConfig("");
                    var storageClient = new FastReport.Cloud.StorageClient.Dropbox.DropboxStorageClient(appInfo, config);

                    if (!storageClient.IsUserAuthorized)
                    {
                        var authUrl = storageClient.GetAuthorizationUrl();

                        var wnd = new FastReport.Cloud.StorageClient.Dropbox.WebBrowserForm(authUrl);
                        wnd.ShowDialog();

                        // Set after the form closes so the following GetAccessToken call runs as
                        // for an authorized user; no auth code is read from the form here.
                        storageClient.IsUserAuthorized = true;
                    }

                    // The returned object supplies both parts of the token, which go into the two
                    // token text boxes.
                    var userToken = storageClient.GetAccessToken();
                    this.c_Dropbox_TokenKeyTextBox.Text = userToken.TokenKey;
                    this.c_Dropbox_TokenSecretTextBox.Text = userToken.TokenSecret;
                }
                catch (Exception ex)
                {
                    // Errors from any step above are reported here and leave both token boxes
                    // unchanged.
                    Utils.ShowErrorMessage(ex, false);
                }
            };
        }

        private void setupFastCloud()
        {

        }

        private void setupGoogleDrive()
        {
            // Same sequence as the Box handler: validate ID and secret, build the client, show the
            // modal browser form, pass its AuthCode and request the token.
            this.c_GoogleDrive_TokenButton.Click += (sender, e) =>
            {
                var clientId = c_GoogleDrive_ClientIDTextBox.Text;
                var clientSecret = c_GoogleDrive_ClientSecretTextBox.Text;

                if (String.IsNullOrWhiteSpace(clientId) || String.IsNullOrWhiteSpace(clientSecret))
                {
                    MessageBox.Show(Localization.Get("Message", "SpecifyClientInfo"));
                    return;
                }

                try
                {
                    // The SkyDrive ClientInfo type is reused for the GoogleDrive client.
                    var clientInfo = new FastReport.Cloud.StorageClient.SkyDrive.ClientInfo("", clientId, clientSecret);
                    var storageClient = new GoogleDriveStorageClient(clientInfo);
                    var authUrl = storageClient.GetAuthorizationUrl();

                    var wnd = new FastReport.Cloud.StorageClient.GoogleDrive.WebBrowserForm(authUrl);
                    wnd.ShowDialog();

                    var authCode = wnd.AuthCode;
                    storageClient.AuthCode = authCode;
                    var token = storageClient.GetAccessToken();
                    // Reached only when GetAccessToken returns without throwing.
                    this.c_GoogleDrive_TokenTextBox.Text = token;
                }
                catch (Exception ex)
                {
                    Utils.ShowErrorMessage(ex, false);
                }
            };
        }

        private void setupOneDrive()
        {
            // The OneDrive page is served by the SkyDrive storage client and its browser form,
            // following the same steps as the Box handler.
            this.c_OneDrive_TokenButton.Click += (sender, e) =>
            {
                var clientId = c_OneDrive_ClientIDTextBox.Text;
                var clientSecret = c_OneDrive_ClientSecretTextBox.Text;

                // Blank or whitespace-only client details show a message and stop before any
                // dialog opens.
                if (String.IsNullOrWhiteSpace(clientId) || String.IsNullOrWhiteSpace(clientSecret))
                {
                    MessageBox.Show(Localization.Get("Message", "SpecifyClientInfo"));
                    return;
                }

                try
                {
                    var clientInfo = new FastReport.Cloud.StorageClient.SkyDrive.ClientInfo("", clientId, clientSecret);
                    var storageClient = new SkyDriveStorageClient(clientInfo);
                    var authUrl = storageClient.GetAuthorizationUrl();

                    var wnd = new FastReport.Cloud.StorageClient.SkyDrive.WebBrowserForm(authUrl);
                    wnd.ShowDialog();

                    // The code is read only after the modal form has closed, and it is set on the
                    // client before the token request.
                    var authCode = wnd.AuthCode;
                    storageClient.AuthCode = authCode;
                    var token = storageClient.GetAccessToken();
                    this.c_OneDrive_TokenTextBox.Text = token;
                }
                catch (Exception ex)
                {
                    // Any failure is shown to the user, and the token box keeps whatever it held
                    // before the click.
                    Utils.ShowErrorMessage(ex, false);
                }
            };
        }
        #endregion // Private Methods
    }
}
