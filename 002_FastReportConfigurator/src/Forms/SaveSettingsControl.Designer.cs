namespace FastReport.Configurator.Forms
{
    partial class SaveSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.c_Folder_PathButton = new System.Windows.Forms.Button();
            this.c_Folder_PathTextBox = new System.Windows.Forms.TextBox();
            this.c_Folder_PathLabel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.c_FTP_PasswordTextBox = new System.Windows.Forms.TextBox();
            this.c_FTP_PasswordLabel = new System.Windows.Forms.Label();
            this.c_FTP_UsernameTextBox = new System.Windows.Forms.TextBox();
            this.c_FTP_UsernameLabel = new System.Windows.Forms.Label();
            this.c_FTP_ServerTextBox = new System.Windows.Forms.TextBox();
            this.c_FTP_ServerLabel = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.c_Box_TokenButton = new System.Windows.Forms.Button();
            this.c_Box_TokenTextBox = new System.Windows.Forms.TextBox();
            this.c_Box_TokenLabel = new System.Windows.Forms.Label();
            this.c_Box_ClientSecretTextBox = new System.Windows.Forms.TextBox();
            this.c_Box_ClientSecretLabel = new System.Windows.Forms.Label();
            this.c_Box_ClientIDTextBox = new System.Windows.Forms.TextBox();
            this.c_Box_ClientIDLabel = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.c_Dropbox_TokenButton = new System.Windows.Forms.Button();
            this.c_Dropbox_TokenSecretTextBox = new System.Windows.Forms.TextBox();
            this.c_Dropbox_TokenSecretLabel = new System.Windows.Forms.Label();
            this.c_Dropbox_TokenKeyTextBox = new System.Windows.Forms.TextBox();
            this.c_Dropbox_TokenKeyLabel = new System.Windows.Forms.Label();
            this.c_Dropbox_AppSecretTextBox = new System.Windows.Forms.TextBox();
            this.c_Dropbox_AppSecretLabel = new System.Windows.Forms.Label();
            this.c_Dropbox_AppKeyTextBox = new System.Windows.Forms.TextBox();
            this.c_Dropbox_AppKeyLabel = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.c_Fastcloud_PasswordTextBox = new System.Windows.Forms.TextBox();
            this.c_Fastcloud_PasswordLabel = new System.Windows.Forms.Label();
            this.c_Fastcloud_LoginTextBox = new System.Windows.Forms.TextBox();
            this.c_Fastcloud_LoginLabel = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.c_GoogleDrive_TokenButton = new System.Windows.Forms.Button();
            this.c_GoogleDrive_TokenTextBox = new System.Windows.Forms.TextBox();
            this.c_GoogleDrive_TokenLabel = new System.Windows.Forms.Label();
            this.c_GoogleDrive_ClientSecretTextBox = new System.Windows.Forms.TextBox();
            this.c_GoogleDrive_ClientSecretLabel = new System.Windows.Forms.Label();
            this.c_GoogleDrive_ClientIDTextBox = new System.Windows.Forms.TextBox();
            this.c_GoogleDrive_ClientIDLabel = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.c_OneDrive_TokenButton = new System.Windows.Forms.Button();
            this.c_OneDrive_TokenTextBox = new System.Windows.Forms.TextBox();
            this.c_OneDrive_TokenLabel = new System.Windows.Forms.Label();
            this.c_OneDrive_ClientSecretTextBox = new System.Windows.Forms.TextBox();
            this.c_OneDrive_ClientSecretLabel = new System.Windows.Forms.Label();
            this.c_OneDrive_ClientIDTextBox = new System.Windows.Forms.TextBox();
            this.c_OneDrive_ClientIDLabel = new System.Windows.Forms.Label();
            this.c_Folder_TimestampCheckBox = new System.Windows.Forms.CheckBox();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Controls.Add(this.tabPage6);
            this.tabControl.Controls.Add(this.tabPage7);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(400, 258);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.c_Folder_TimestampCheckBox);
            this.tabPage1.Controls.Add(this.c_Folder_PathButton);
            this.tabPage1.Controls.Add(this.c_Folder_PathTextBox);
            this.tabPage1.Controls.Add(this.c_Folder_PathLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(392, 232);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Folder";
            // 
            // c_Folder_PathButton
            // 
            this.c_Folder_PathButton.Location = new System.Drawing.Point(344, 32);
            this.c_Folder_PathButton.Name = "c_Folder_PathButton";
            this.c_Folder_PathButton.Size = new System.Drawing.Size(30, 22);
            this.c_Folder_PathButton.TabIndex = 2;
            this.c_Folder_PathButton.Text = "📂";
            this.c_Folder_PathButton.UseVisualStyleBackColor = true;
            // 
            // c_Folder_PathTextBox
            // 
            this.c_Folder_PathTextBox.Location = new System.Drawing.Point(20, 33);
            this.c_Folder_PathTextBox.Name = "c_Folder_PathTextBox";
            this.c_Folder_PathTextBox.Size = new System.Drawing.Size(320, 20);
            this.c_Folder_PathTextBox.TabIndex = 1;
            // 
            // c_Folder_PathLabel
            // 
            this.c_Folder_PathLabel.AutoSize = true;
            this.c_Folder_PathLabel.Location = new System.Drawing.Point(17, 17);
            this.c_Folder_PathLabel.Name = "c_Folder_PathLabel";
            this.c_Folder_PathLabel.Size = new System.Drawing.Size(32, 13);
            this.c_Folder_PathLabel.TabIndex = 0;
            this.c_Folder_PathLabel.Text = "Path:";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.c_FTP_PasswordTextBox);
            this.tabPage2.Controls.Add(this.c_FTP_PasswordLabel);
            this.tabPage2.Controls.Add(this.c_FTP_UsernameTextBox);
            this.tabPage2.Controls.Add(this.c_FTP_UsernameLabel);
            this.tabPage2.Controls.Add(this.c_FTP_ServerTextBox);
            this.tabPage2.Controls.Add(this.c_FTP_ServerLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(392, 232);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "FTP";
            // 
            // c_FTP_PasswordTextBox
            // 
            this.c_FTP_PasswordTextBox.Location = new System.Drawing.Point(20, 120);
            this.c_FTP_PasswordTextBox.Name = "c_FTP_PasswordTextBox";
            this.c_FTP_PasswordTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_FTP_PasswordTextBox.TabIndex = 7;
            // 
            // c_FTP_PasswordLabel
            // 
            this.c_FTP_PasswordLabel.AutoSize = true;
            this.c_FTP_PasswordLabel.Location = new System.Drawing.Point(17, 104);
            this.c_FTP_PasswordLabel.Name = "c_FTP_PasswordLabel";
            this.c_FTP_PasswordLabel.Size = new System.Drawing.Size(56, 13);
            this.c_FTP_PasswordLabel.TabIndex = 6;
            this.c_FTP_PasswordLabel.Text = "Password:";
            // 
            // c_FTP_UsernameTextBox
            // 
            this.c_FTP_UsernameTextBox.Location = new System.Drawing.Point(20, 76);
            this.c_FTP_UsernameTextBox.Name = "c_FTP_UsernameTextBox";
            this.c_FTP_UsernameTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_FTP_UsernameTextBox.TabIndex = 5;
            // 
            // c_FTP_UsernameLabel
            // 
            this.c_FTP_UsernameLabel.AutoSize = true;
            this.c_FTP_UsernameLabel.Location = new System.Drawing.Point(17, 60);
            this.c_FTP_UsernameLabel.Name = "c_FTP_UsernameLabel";
            this.c_FTP_UsernameLabel.Size = new System.Drawing.Size(58, 13);
            this.c_FTP_UsernameLabel.TabIndex = 4;
            this.c_FTP_UsernameLabel.Text = "Username:";
            // 
            // c_FTP_ServerTextBox
            // 
            this.c_FTP_ServerTextBox.Location = new System.Drawing.Point(20, 33);
            this.c_FTP_ServerTextBox.Name = "c_FTP_ServerTextBox";
            this.c_FTP_ServerTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_FTP_ServerTextBox.TabIndex = 3;
            // 
            // c_FTP_ServerLabel
            // 
            this.c_FTP_ServerLabel.AutoSize = true;
            this.c_FTP_ServerLabel.Location = new System.Drawing.Point(17, 17);
            this.c_FTP_ServerLabel.Name = "c_FTP_ServerLabel";
            this.c_FTP_ServerLabel.Size = new System.Drawing.Size(41, 13);
            this.c_FTP_ServerLabel.TabIndex = 2;
            this.c_FTP_ServerLabel.Text = "Server:";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.c_Box_TokenButton);
            this.tabPage3.Controls.Add(this.c_Box_TokenTextBox);
            this.tabPage3.Controls.Add(this.c_Box_TokenLabel);
            this.tabPage3.Controls.Add(this.c_Box_ClientSecretTextBox);
            this.tabPage3.Controls.Add(this.c_Box_ClientSecretLabel);
            this.tabPage3.Controls.Add(this.c_Box_ClientIDTextBox);
            this.tabPage3.Controls.Add(this.c_Box_ClientIDLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(392, 232);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Box";
            // 
            // c_Box_TokenButton
            // 
            this.c_Box_TokenButton.Location = new System.Drawing.Point(187, 156);
            this.c_Box_TokenButton.Name = "c_Box_TokenButton";
            this.c_Box_TokenButton.Size = new System.Drawing.Size(187, 23);
            this.c_Box_TokenButton.TabIndex = 14;
            this.c_Box_TokenButton.Text = "Obtain token";
            this.c_Box_TokenButton.UseVisualStyleBackColor = true;
            // 
            // c_Box_TokenTextBox
            // 
            this.c_Box_TokenTextBox.Location = new System.Drawing.Point(20, 130);
            this.c_Box_TokenTextBox.Name = "c_Box_TokenTextBox";
            this.c_Box_TokenTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_Box_TokenTextBox.TabIndex = 13;
            // 
            // c_Box_TokenLabel
            // 
            this.c_Box_TokenLabel.AutoSize = true;
            this.c_Box_TokenLabel.Location = new System.Drawing.Point(17, 114);
            this.c_Box_TokenLabel.Name = "c_Box_TokenLabel";
            this.c_Box_TokenLabel.Size = new System.Drawing.Size(41, 13);
            this.c_Box_TokenLabel.TabIndex = 12;
            this.c_Box_TokenLabel.Text = "Token:";
            // 
            // c_Box_ClientSecretTextBox
            // 
            this.c_Box_ClientSecretTextBox.Location = new System.Drawing.Point(20, 76);
            this.c_Box_ClientSecretTextBox.Name = "c_Box_ClientSecretTextBox";
            this.c_Box_ClientSecretTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_Box_ClientSecretTextBox.TabIndex = 11;
            // 
            // c_Box_ClientSecretLabel
            // 
            this.c_Box_ClientSecretLabel.AutoSize = true;
            this.c_Box_ClientSecretLabel.Location = new System.Drawing.Point(17, 60);
            this.c_Box_ClientSecretLabel.Name = "c_Box_ClientSecretLabel";
            this.c_Box_ClientSecretLabel.Size = new System.Drawing.Size(70, 13);
            this.c_Box_ClientSecretLabel.TabIndex = 10;
            this.c_Box_ClientSecretLabel.Text = "Client Secret:";
            // 
            // c_Box_ClientIDTextBox
            // 
            this.c_Box_ClientIDTextBox.Location = new System.Drawing.Point(20, 33);
            this.c_Box_ClientIDTextBox.Name = "c_Box_ClientIDTextBox";
            this.c_Box_ClientIDTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_Box_ClientIDTextBox.TabIndex = 9;
            // 
            // c_Box_ClientIDLabel
            // 
            this.c_Box_ClientIDLabel.AutoSize = true;
            this.c_Box_ClientIDLabel.Location = new System.Drawing.Point(17, 17);
            this.c_Box_ClientIDLabel.Name = "c_Box_ClientIDLabel";
            this.c_Box_ClientIDLabel.Size = new System.Drawing.Size(50, 13);
            this.c_Box_ClientIDLabel.TabIndex = 8;
            this.c_Box_ClientIDLabel.Text = "Client ID:";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Transparent;
            this.tabPage4.Controls.Add(this.c_Dropbox_TokenButton);
            this.tabPage4.Controls.Add(this.c_Dropbox_TokenSecretTextBox);
            this.tabPage4.Controls.Add(this.c_Dropbox_TokenSecretLabel);
            this.tabPage4.Controls.Add(this.c_Dropbox_TokenKeyTextBox);
            this.tabPage4.Controls.Add(this.c_Dropbox_TokenKeyLabel);
            this.tabPage4.Controls.Add(this.c_Dropbox_AppSecretTextBox);
            this.tabPage4.Controls.Add(this.c_Dropbox_AppSecretLabel);
            this.tabPage4.Controls.Add(this.c_Dropbox_AppKeyTextBox);
            this.tabPage4.Controls.Add(this.c_Dropbox_AppKeyLabel);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(392, 232);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Dropbox";
            // 
            // c_Dropbox_TokenButton
            // 
            this.c_Dropbox_TokenButton.Location = new System.Drawing.Point(150, 200);
            this.c_Dropbox_TokenButton.Name = "c_Dropbox_TokenButton";
            this.c_Dropbox_TokenButton.Size = new System.Drawing.Size(224, 23);
            this.c_Dropbox_TokenButton.TabIndex = 23;
            this.c_Dropbox_TokenButton.Text = "Obtain token key && secret";
            this.c_Dropbox_TokenButton.UseVisualStyleBackColor = true;
            // 
            // c_Dropbox_TokenSecretTextBox
            // 
            this.c_Dropbox_TokenSecretTextBox.Location = new System.Drawing.Point(20, 174);
            this.c_Dropbox_TokenSecretTextBox.Name = "c_Dropbox_TokenSecretTextBox";
            this.c_Dropbox_TokenSecretTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_Dropbox_TokenSecretTextBox.TabIndex = 22;
            // 
            // c_Dropbox_TokenSecretLabel
            // 
            this.c_Dropbox_TokenSecretLabel.AutoSize = true;
            this.c_Dropbox_TokenSecretLabel.Location = new System.Drawing.Point(17, 158);
            this.c_Dropbox_TokenSecretLabel.Name = "c_Dropbox_TokenSecretLabel";
            this.c_Dropbox_TokenSecretLabel.Size = new System.Drawing.Size(75, 13);
            this.c_Dropbox_TokenSecretLabel.TabIndex = 21;
            this.c_Dropbox_TokenSecretLabel.Text = "Token Secret:";
            // 
            // c_Dropbox_TokenKeyTextBox
            // 
            this.c_Dropbox_TokenKeyTextBox.Location = new System.Drawing.Point(20, 130);
            this.c_Dropbox_TokenKeyTextBox.Name = "c_Dropbox_TokenKeyTextBox";
            this.c_Dropbox_TokenKeyTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_Dropbox_TokenKeyTextBox.TabIndex = 20;
            // 
            // c_Dropbox_TokenKeyLabel
            // 
            this.c_Dropbox_TokenKeyLabel.AutoSize = true;
            this.c_Dropbox_TokenKeyLabel.Location = new System.Drawing.Point(17, 114);
            this.c_Dropbox_TokenKeyLabel.Name = "c_Dropbox_TokenKeyLabel";
            this.c_Dropbox_TokenKeyLabel.Size = new System.Drawing.Size(62, 13);
            this.c_Dropbox_TokenKeyLabel.TabIndex = 19;
            this.c_Dropbox_TokenKeyLabel.Text = "Token Key:";
            // 
            // c_Dropbox_AppSecretTextBox
            // 
            this.c_Dropbox_AppSecretTextBox.Location = new System.Drawing.Point(20, 76);
            this.c_Dropbox_AppSecretTextBox.Name = "c_Dropbox_AppSecretTextBox";
            this.c_Dropbox_AppSecretTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_Dropbox_AppSecretTextBox.TabIndex = 18;
            // 
            // c_Dropbox_AppSecretLabel
            // 
            this.c_Dropbox_AppSecretLabel.AutoSize = true;
            this.c_Dropbox_AppSecretLabel.Location = new System.Drawing.Point(17, 60);
            this.c_Dropbox_AppSecretLabel.Name = "c_Dropbox_AppSecretLabel";
            this.c_Dropbox_AppSecretLabel.Size = new System.Drawing.Size(63, 13);
            this.c_Dropbox_AppSecretLabel.TabIndex = 17;
            this.c_Dropbox_AppSecretLabel.Text = "App Secret:";
            // 
            // c_Dropbox_AppKeyTextBox
            // 
            this.c_Dropbox_AppKeyTextBox.Location = new System.Drawing.Point(20, 33);
            this.c_Dropbox_AppKeyTextBox.Name = "c_Dropbox_AppKeyTextBox";
            this.c_Dropbox_AppKeyTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_Dropbox_AppKeyTextBox.TabIndex = 16;
            // 
            // c_Dropbox_AppKeyLabel
            // 
            this.c_Dropbox_AppKeyLabel.AutoSize = true;
            this.c_Dropbox_AppKeyLabel.Location = new System.Drawing.Point(17, 17);
            this.c_Dropbox_AppKeyLabel.Name = "c_Dropbox_AppKeyLabel";
            this.c_Dropbox_AppKeyLabel.Size = new System.Drawing.Size(50, 13);
            this.c_Dropbox_AppKeyLabel.TabIndex = 15;
            this.c_Dropbox_AppKeyLabel.Text = "App Key:";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.Transparent;
            this.tabPage5.Controls.Add(this.c_Fastcloud_PasswordTextBox);
            this.tabPage5.Controls.Add(this.c_Fastcloud_PasswordLabel);
            this.tabPage5.Controls.Add(this.c_Fastcloud_LoginTextBox);
            this.tabPage5.Controls.Add(this.c_Fastcloud_LoginLabel);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(392, 232);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "FastCloud";
            // 
            // c_Fastcloud_PasswordTextBox
            // 
            this.c_Fastcloud_PasswordTextBox.Location = new System.Drawing.Point(20, 76);
            this.c_Fastcloud_PasswordTextBox.Name = "c_Fastcloud_PasswordTextBox";
            this.c_Fastcloud_PasswordTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_Fastcloud_PasswordTextBox.TabIndex = 11;
            // 
            // c_Fastcloud_PasswordLabel
            // 
            this.c_Fastcloud_PasswordLabel.AutoSize = true;
            this.c_Fastcloud_PasswordLabel.Location = new System.Drawing.Point(17, 60);
            this.c_Fastcloud_PasswordLabel.Name = "c_Fastcloud_PasswordLabel";
            this.c_Fastcloud_PasswordLabel.Size = new System.Drawing.Size(56, 13);
            this.c_Fastcloud_PasswordLabel.TabIndex = 10;
            this.c_Fastcloud_PasswordLabel.Text = "Password:";
            // 
            // c_Fastcloud_LoginTextBox
            // 
            this.c_Fastcloud_LoginTextBox.Location = new System.Drawing.Point(20, 33);
            this.c_Fastcloud_LoginTextBox.Name = "c_Fastcloud_LoginTextBox";
            this.c_Fastcloud_LoginTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_Fastcloud_LoginTextBox.TabIndex = 9;
            // 
            // c_Fastcloud_LoginLabel
            // 
            this.c_Fastcloud_LoginLabel.AutoSize = true;
            this.c_Fastcloud_LoginLabel.Location = new System.Drawing.Point(17, 17);
            this.c_Fastcloud_LoginLabel.Name = "c_Fastcloud_LoginLabel";
            this.c_Fastcloud_LoginLabel.Size = new System.Drawing.Size(36, 13);
            this.c_Fastcloud_LoginLabel.TabIndex = 8;
            this.c_Fastcloud_LoginLabel.Text = "Login:";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.Transparent;
            this.tabPage6.Controls.Add(this.c_GoogleDrive_TokenButton);
            this.tabPage6.Controls.Add(this.c_GoogleDrive_TokenTextBox);
            this.tabPage6.Controls.Add(this.c_GoogleDrive_TokenLabel);
            this.tabPage6.Controls.Add(this.c_GoogleDrive_ClientSecretTextBox);
            this.tabPage6.Controls.Add(this.c_GoogleDrive_ClientSecretLabel);
            this.tabPage6.Controls.Add(this.c_GoogleDrive_ClientIDTextBox);
            this.tabPage6.Controls.Add(this.c_GoogleDrive_ClientIDLabel);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(392, 232);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "GoogleDrive";
            // 
            // c_GoogleDrive_TokenButton
            // 
            this.c_GoogleDrive_TokenButton.Location = new System.Drawing.Point(187, 156);
            this.c_GoogleDrive_TokenButton.Name = "c_GoogleDrive_TokenButton";
            this.c_GoogleDrive_TokenButton.Size = new System.Drawing.Size(187, 23);
            this.c_GoogleDrive_TokenButton.TabIndex = 21;
            this.c_GoogleDrive_TokenButton.Text = "Obtain token";
            this.c_GoogleDrive_TokenButton.UseVisualStyleBackColor = true;
            // 
            // c_GoogleDrive_TokenTextBox
            // 
            this.c_GoogleDrive_TokenTextBox.Location = new System.Drawing.Point(20, 130);
            this.c_GoogleDrive_TokenTextBox.Name = "c_GoogleDrive_TokenTextBox";
            this.c_GoogleDrive_TokenTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_GoogleDrive_TokenTextBox.TabIndex = 20;
            // 
            // c_GoogleDrive_TokenLabel
            // 
            this.c_GoogleDrive_TokenLabel.AutoSize = true;
            this.c_GoogleDrive_TokenLabel.Location = new System.Drawing.Point(17, 114);
            this.c_GoogleDrive_TokenLabel.Name = "c_GoogleDrive_TokenLabel";
            this.c_GoogleDrive_TokenLabel.Size = new System.Drawing.Size(41, 13);
            this.c_GoogleDrive_TokenLabel.TabIndex = 19;
            this.c_GoogleDrive_TokenLabel.Text = "Token:";
            // 
            // c_GoogleDrive_ClientSecretTextBox
            // 
            this.c_GoogleDrive_ClientSecretTextBox.Location = new System.Drawing.Point(20, 76);
            this.c_GoogleDrive_ClientSecretTextBox.Name = "c_GoogleDrive_ClientSecretTextBox";
            this.c_GoogleDrive_ClientSecretTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_GoogleDrive_ClientSecretTextBox.TabIndex = 18;
            // 
            // c_GoogleDrive_ClientSecretLabel
            // 
            this.c_GoogleDrive_ClientSecretLabel.AutoSize = true;
            this.c_GoogleDrive_ClientSecretLabel.Location = new System.Drawing.Point(17, 60);
            this.c_GoogleDrive_ClientSecretLabel.Name = "c_GoogleDrive_ClientSecretLabel";
            this.c_GoogleDrive_ClientSecretLabel.Size = new System.Drawing.Size(70, 13);
            this.c_GoogleDrive_ClientSecretLabel.TabIndex = 17;
            this.c_GoogleDrive_ClientSecretLabel.Text = "Client Secret:";
            // 
            // c_GoogleDrive_ClientIDTextBox
            // 
            this.c_GoogleDrive_ClientIDTextBox.Location = new System.Drawing.Point(20, 33);
            this.c_GoogleDrive_ClientIDTextBox.Name = "c_GoogleDrive_ClientIDTextBox";
            this.c_GoogleDrive_ClientIDTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_GoogleDrive_ClientIDTextBox.TabIndex = 16;
            // 
            // c_GoogleDrive_ClientIDLabel
            // 
            this.c_GoogleDrive_ClientIDLabel.AutoSize = true;
            this.c_GoogleDrive_ClientIDLabel.Location = new System.Drawing.Point(17, 17);
            this.c_GoogleDrive_ClientIDLabel.Name = "c_GoogleDrive_ClientIDLabel";
            this.c_GoogleDrive_ClientIDLabel.Size = new System.Drawing.Size(50, 13);
            this.c_GoogleDrive_ClientIDLabel.TabIndex = 15;
            this.c_GoogleDrive_ClientIDLabel.Text = "Client ID:";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.Transparent;
            this.tabPage7.Controls.Add(this.c_OneDrive_TokenButton);
            this.tabPage7.Controls.Add(this.c_OneDrive_TokenTextBox);
            this.tabPage7.Controls.Add(this.c_OneDrive_TokenLabel);
            this.tabPage7.Controls.Add(this.c_OneDrive_ClientSecretTextBox);
            this.tabPage7.Controls.Add(this.c_OneDrive_ClientSecretLabel);
            this.tabPage7.Controls.Add(this.c_OneDrive_ClientIDTextBox);
            this.tabPage7.Controls.Add(this.c_OneDrive_ClientIDLabel);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(392, 232);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "OneDrive";
            // 
            // c_OneDrive_TokenButton
            // 
            this.c_OneDrive_TokenButton.Location = new System.Drawing.Point(187, 156);
            this.c_OneDrive_TokenButton.Name = "c_OneDrive_TokenButton";
            this.c_OneDrive_TokenButton.Size = new System.Drawing.Size(187, 23);
            this.c_OneDrive_TokenButton.TabIndex = 21;
            this.c_OneDrive_TokenButton.Text = "Obtain token";
            this.c_OneDrive_TokenButton.UseVisualStyleBackColor = true;
            // 
            // c_OneDrive_TokenTextBox
            // 
            this.c_OneDrive_TokenTextBox.Location = new System.Drawing.Point(20, 130);
            this.c_OneDrive_TokenTextBox.Name = "c_OneDrive_TokenTextBox";
            this.c_OneDrive_TokenTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_OneDrive_TokenTextBox.TabIndex = 20;
            // 
            // c_OneDrive_TokenLabel
            // 
            this.c_OneDrive_TokenLabel.AutoSize = true;
            this.c_OneDrive_TokenLabel.Location = new System.Drawing.Point(17, 114);
            this.c_OneDrive_TokenLabel.Name = "c_OneDrive_TokenLabel";
            this.c_OneDrive_TokenLabel.Size = new System.Drawing.Size(41, 13);
            this.c_OneDrive_TokenLabel.TabIndex = 19;
            this.c_OneDrive_TokenLabel.Text = "Token:";
            // 
            // c_OneDrive_ClientSecretTextBox
            // 
            this.c_OneDrive_ClientSecretTextBox.Location = new System.Drawing.Point(20, 76);
            this.c_OneDrive_ClientSecretTextBox.Name = "c_OneDrive_ClientSecretTextBox";
            this.c_OneDrive_ClientSecretTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_OneDrive_ClientSecretTextBox.TabIndex = 18;
            // 
            // c_OneDrive_ClientSecretLabel
            // 
            this.c_OneDrive_ClientSecretLabel.AutoSize = true;
            this.c_OneDrive_ClientSecretLabel.Location = new System.Drawing.Point(17, 60);
            this.c_OneDrive_ClientSecretLabel.Name = "c_OneDrive_ClientSecretLabel";
            this.c_OneDrive_ClientSecretLabel.Size = new System.Drawing.Size(70, 13);
            this.c_OneDrive_ClientSecretLabel.TabIndex = 17;
            this.c_OneDrive_ClientSecretLabel.Text = "Client Secret:";
            // 
            // c_OneDrive_ClientIDTextBox
            // 
            this.c_OneDrive_ClientIDTextBox.Location = new System.Drawing.Point(20, 33);
            this.c_OneDrive_ClientIDTextBox.Name = "c_OneDrive_ClientIDTextBox";
            this.c_OneDrive_ClientIDTextBox.Size = new System.Drawing.Size(353, 20);
            this.c_OneDrive_ClientIDTextBox.TabIndex = 16;
            // 
            // c_OneDrive_ClientIDLabel
            // 
            this.c_OneDrive_ClientIDLabel.AutoSize = true;
            this.c_OneDrive_ClientIDLabel.Location = new System.Drawing.Point(17, 17);
            this.c_OneDrive_ClientIDLabel.Name = "c_OneDrive_ClientIDLabel";
            this.c_OneDrive_ClientIDLabel.Size = new System.Drawing.Size(50, 13);
            this.c_OneDrive_ClientIDLabel.TabIndex = 15;
            this.c_OneDrive_ClientIDLabel.Text = "Client ID:";
            // 
            // c_Folder_TimestampCheckBox
            // 
            this.c_Folder_TimestampCheckBox.AutoSize = true;
            this.c_Folder_TimestampCheckBox.Location = new System.Drawing.Point(20, 66);
            this.c_Folder_TimestampCheckBox.Name = "c_Folder_TimestampCheckBox";
            this.c_Folder_TimestampCheckBox.Size = new System.Drawing.Size(152, 17);
            this.c_Folder_TimestampCheckBox.TabIndex = 3;
            this.c_Folder_TimestampCheckBox.Text = "Add timestamp to file name";
            this.c_Folder_TimestampCheckBox.UseVisualStyleBackColor = true;
            // 
            // SaveSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "SaveSettingsControl";
            this.Size = new System.Drawing.Size(400, 258);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button c_Folder_PathButton;
        private System.Windows.Forms.TextBox c_Folder_PathTextBox;
        private System.Windows.Forms.Label c_Folder_PathLabel;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TextBox c_FTP_PasswordTextBox;
        private System.Windows.Forms.Label c_FTP_PasswordLabel;
        private System.Windows.Forms.TextBox c_FTP_UsernameTextBox;
        private System.Windows.Forms.Label c_FTP_UsernameLabel;
        private System.Windows.Forms.TextBox c_FTP_ServerTextBox;
        private System.Windows.Forms.Label c_FTP_ServerLabel;
        private System.Windows.Forms.TextBox c_Box_TokenTextBox;
        private System.Windows.Forms.Label c_Box_TokenLabel;
        private System.Windows.Forms.TextBox c_Box_ClientSecretTextBox;
        private System.Windows.Forms.Label c_Box_ClientSecretLabel;
        private System.Windows.Forms.TextBox c_Box_ClientIDTextBox;
        private System.Windows.Forms.Label c_Box_ClientIDLabel;
        private System.Windows.Forms.Button c_Box_TokenButton;
        private System.Windows.Forms.Button c_Dropbox_TokenButton;
        private System.Windows.Forms.TextBox c_Dropbox_TokenSecretTextBox;
        private System.Windows.Forms.Label c_Dropbox_TokenSecretLabel;
        private System.Windows.Forms.TextBox c_Dropbox_TokenKeyTextBox;
        private System.Windows.Forms.Label c_Dropbox_TokenKeyLabel;
        private System.Windows.Forms.TextBox c_Dropbox_AppSecretTextBox;
        private System.Windows.Forms.Label c_Dropbox_AppSecretLabel;
        private System.Windows.Forms.TextBox c_Dropbox_AppKeyTextBox;
        private System.Windows.Forms.Label c_Dropbox_AppKeyLabel;
        private System.Windows.Forms.TextBox c_Fastcloud_PasswordTextBox;
        private System.Windows.Forms.Label c_Fastcloud_PasswordLabel;
        private System.Windows.Forms.TextBox c_Fastcloud_LoginTextBox;
        private System.Windows.Forms.Label c_Fastcloud_LoginLabel;
        private System.Windows.Forms.Button c_GoogleDrive_TokenButton;
        private System.Windows.Forms.TextBox c_GoogleDrive_TokenTextBox;
        private System.Windows.Forms.Label c_GoogleDrive_TokenLabel;
        private System.Windows.Forms.TextBox c_GoogleDrive_ClientSecretTextBox;
        private System.Windows.Forms.Label c_GoogleDrive_ClientSecretLabel;
        private System.Windows.Forms.TextBox c_GoogleDrive_ClientIDTextBox;
        private System.Windows.Forms.Label c_GoogleDrive_ClientIDLabel;
        private System.Windows.Forms.Button c_OneDrive_TokenButton;
        private System.Windows.Forms.TextBox c_OneDrive_TokenTextBox;
        private System.Windows.Forms.Label c_OneDrive_TokenLabel;
        private System.Windows.Forms.TextBox c_OneDrive_ClientSecretTextBox;
        private System.Windows.Forms.Label c_OneDrive_ClientSecretLabel;
        private System.Windows.Forms.TextBox c_OneDrive_ClientIDTextBox;
        private System.Windows.Forms.Label c_OneDrive_ClientIDLabel;
        private System.Windows.Forms.CheckBox c_Folder_TimestampCheckBox;
    }
}
