namespace WELDERIX.Parsec.Win.Controls.QRCode
{
    partial class UCQRCodeSecure 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCQRCodeSecure));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnDefaultKey = new WELDERIX.Parsec.Win.UserInterface.ImageButton();
            this.btnGenerateKey = new WELDERIX.Parsec.Win.UserInterface.ImageButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.generateDefaultQR = new WELDERIX.Parsec.Win.Controls.CommonControls.CommandButton();
            this.generateSecureQR = new WELDERIX.Parsec.Win.Controls.CommonControls.CommandButton();
            this.textHorizRule4 = new WELDERIX.Parsec.Win.UserInterface.TextHorizRule();
            this.label15 = new System.Windows.Forms.Label();
            this.secureKey = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDefaultKey
            // 
            resources.ApplyResources(this.btnDefaultKey, "btnDefaultKey");
            this.btnDefaultKey.Image = global::QRGenerator.Properties.Resources.shield_delete;
            this.btnDefaultKey.Name = "btnDefaultKey";
            this.toolTip1.SetToolTip(this.btnDefaultKey, resources.GetString("btnDefaultKey.ToolTip"));
            this.btnDefaultKey.UseVisualStyleBackColor = true;
            // 
            // btnGenerateKey
            // 
            resources.ApplyResources(this.btnGenerateKey, "btnGenerateKey");
            this.btnGenerateKey.Image = global::QRGenerator.Properties.Resources.shield_add;
            this.btnGenerateKey.Name = "btnGenerateKey";
            this.toolTip1.SetToolTip(this.btnGenerateKey, resources.GetString("btnGenerateKey.ToolTip"));
            this.btnGenerateKey.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.generateDefaultQR, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textHorizRule4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGenerateKey, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDefaultKey, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.secureKey, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.generateSecureQR, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // generateDefaultQR
            //
            resources.ApplyResources(this.generateDefaultQR, "generateDefaultQR");
            this.generateDefaultQR.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.generateDefaultQR, 5);
            this.generateDefaultQR.Name = "generateDefaultQR";
            this.generateDefaultQR.TabStop = false;
            this.generateDefaultQR.UseVisualStyleBackColor = true;
            // 
            // generateSecureQR
            //
            resources.ApplyResources(this.generateSecureQR, "generateSecureQR");
            this.generateSecureQR.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.generateSecureQR, 5);
            this.generateSecureQR.Name = "generateSecureQR";
            this.generateSecureQR.TabStop = false;
            this.generateSecureQR.UseVisualStyleBackColor = true;
            // 
            // textHorizRule4
            //
            resources.ApplyResources(this.textHorizRule4, "textHorizRule4");
            this.tableLayoutPanel1.SetColumnSpan(this.textHorizRule4, 6);
            this.textHorizRule4.Name = "textHorizRule4";
            // 
            // label15
            //
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // secureKey
            //
            resources.ApplyResources(this.secureKey, "secureKey");
            this.secureKey.Name = "secureKey";
            this.secureKey.ReadOnly = true;
            // 
            // UCQRCodeSecure
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCQRCodeSecure";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private WELDERIX.Parsec.Win.Controls.CommonControls.CommandButton generateDefaultQR;
        private WELDERIX.Parsec.Win.Controls.CommonControls.CommandButton generateSecureQR;
        protected WELDERIX.Parsec.Win.UserInterface.ImageButton btnGenerateKey;
        private System.Windows.Forms.ToolTip toolTip1;
        protected WELDERIX.Parsec.Win.UserInterface.ImageButton btnDefaultKey;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private WELDERIX.Parsec.Win.UserInterface.TextHorizRule textHorizRule4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox secureKey;
    }
}
