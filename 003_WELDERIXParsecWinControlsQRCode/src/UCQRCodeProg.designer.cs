namespace WELDERIX.Parsec.Win.Controls.QRCode
{
    partial class UCQRCodeProg 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCQRCodeProg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.generateProgQR = new WELDERIX.Parsec.Win.Controls.CommonControls.CommandButton();
            this.textHorizRule1 = new WELDERIX.Parsec.Win.UserInterface.TextHorizRule();
            this.textHorizRule4 = new WELDERIX.Parsec.Win.UserInterface.TextHorizRule();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioSightOn = new System.Windows.Forms.RadioButton();
            this.radioSightOff = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioLightOn = new System.Windows.Forms.RadioButton();
            this.radioLightOff = new System.Windows.Forms.RadioButton();
            this.radioLightAutoLight = new System.Windows.Forms.RadioButton();
            this.numLightLevel = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLightLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.generateProgQR, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textHorizRule1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textHorizRule4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // generateProgQR
            //
            this.generateProgQR.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.generateProgQR, 4);
            resources.ApplyResources(this.generateProgQR, "generateProgQR");
            this.generateProgQR.Name = "generateProgQR";
            this.generateProgQR.TabStop = false;
            this.generateProgQR.UseVisualStyleBackColor = true;
            // 
            // textHorizRule1
            //
            resources.ApplyResources(this.textHorizRule1, "textHorizRule1");
            this.tableLayoutPanel1.SetColumnSpan(this.textHorizRule1, 3);
            this.textHorizRule1.Name = "textHorizRule1";
            // 
            // textHorizRule4
            //
            resources.ApplyResources(this.textHorizRule4, "textHorizRule4");
            this.tableLayoutPanel1.SetColumnSpan(this.textHorizRule4, 3);
            this.textHorizRule4.Name = "textHorizRule4";
            // 
            // panel1
            //
            this.panel1.Controls.Add(this.radioSightOn);
            this.panel1.Controls.Add(this.radioSightOff);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // radioSightOn
            //
            resources.ApplyResources(this.radioSightOn, "radioSightOn");
            this.radioSightOn.Checked = true;
            this.radioSightOn.Name = "radioSightOn";
            this.radioSightOn.TabStop = true;
            this.radioSightOn.UseVisualStyleBackColor = true;
            // 
            // radioSightOff
            //
            resources.ApplyResources(this.radioSightOff, "radioSightOff");
            this.radioSightOff.Name = "radioSightOff";
            this.radioSightOff.TabStop = true;
            this.radioSightOff.UseVisualStyleBackColor = true;
            // 
            // panel2
            //
            this.panel2.Controls.Add(this.radioLightOn);
            this.panel2.Controls.Add(this.radioLightOff);
            this.panel2.Controls.Add(this.radioLightAutoLight);
            this.panel2.Controls.Add(this.numLightLevel);
            this.panel2.Controls.Add(this.label5);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // radioLightOn
            //
            resources.ApplyResources(this.radioLightOn, "radioLightOn");
            this.radioLightOn.Checked = true;
            this.radioLightOn.Name = "radioLightOn";
            this.radioLightOn.TabStop = true;
            this.radioLightOn.UseVisualStyleBackColor = true;
            // 
            // radioLightOff
            //
            resources.ApplyResources(this.radioLightOff, "radioLightOff");
            this.radioLightOff.Name = "radioLightOff";
            this.radioLightOff.UseVisualStyleBackColor = true;
            // 
            // radioLightAutoLight
            //
            resources.ApplyResources(this.radioLightAutoLight, "radioLightAutoLight");
            this.radioLightAutoLight.Name = "radioLightAutoLight";
            this.radioLightAutoLight.UseVisualStyleBackColor = true;
            // 
            // numLightLevel
            //
            this.numLightLevel.Increment = new decimal(new int[] { 10, 0, 0, 0});
            resources.ApplyResources(this.numLightLevel, "numLightLevel");
            this.numLightLevel.Maximum = new decimal(new int[] { 500, 0, 0, 0});
            this.numLightLevel.Minimum = new decimal(new int[] { 100, 0, 0, 0});
            this.numLightLevel.Name = "numLightLevel";
            this.numLightLevel.Value = new decimal(new int[] { 300, 0, 0, 0});
            // 
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // UCQRCodeProg
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCQRCodeProg";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLightLevel)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private WELDERIX.Parsec.Win.Controls.CommonControls.CommandButton generateProgQR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private WELDERIX.Parsec.Win.UserInterface.TextHorizRule textHorizRule1;
        private WELDERIX.Parsec.Win.UserInterface.TextHorizRule textHorizRule4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioSightOn;
        private System.Windows.Forms.RadioButton radioSightOff;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioLightOn;
        private System.Windows.Forms.RadioButton radioLightOff;
        private System.Windows.Forms.RadioButton radioLightAutoLight;
        private System.Windows.Forms.NumericUpDown numLightLevel;
        private System.Windows.Forms.Label label5;
    }
}
