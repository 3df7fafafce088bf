namespace VelneLio.WindowsClient.UI.Main {
    
    
    partial class OptionsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.signatureLabel = new System.Windows.Forms.Label();
            this.signatureTextBox = new System.Windows.Forms.TextBox();
            this.excludeSubStringsLabel = new System.Windows.Forms.Label();
            this.excludeSubStringsTextBox = new System.Windows.Forms.TextBox();
            this.checkForUpdatesCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // signatureLabel
            // 
            this.signatureLabel.AutoSize = true;
            this.signatureLabel.Location = new System.Drawing.Point(12, 12);
            this.signatureLabel.Name = "signatureLabel";
            this.signatureLabel.TabIndex = 0;
            this.signatureLabel.Text = "Signature:";
            // 
            // signatureTextBox
            // 
            this.signatureTextBox.AcceptsReturn = true;
            this.signatureTextBox.Location = new System.Drawing.Point(12, 30);
            this.signatureTextBox.Multiline = true;
            this.signatureTextBox.Name = "signatureTextBox";
            this.signatureTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.signatureTextBox.Size = new System.Drawing.Size(336, 80);
            this.signatureTextBox.TabIndex = 1;
            // 
            // excludeSubStringsLabel
            // 
            this.excludeSubStringsLabel.AutoSize = true;
            this.excludeSubStringsLabel.Location = new System.Drawing.Point(12, 118);
            this.excludeSubStringsLabel.Name = "excludeSubStringsLabel";
            this.excludeSubStringsLabel.TabIndex = 2;
            this.excludeSubStringsLabel.Text = "Do not upload paths containing (one per line or separated by \';\'):";
            // 
            // excludeSubStringsTextBox
            // 
            this.excludeSubStringsTextBox.AcceptsReturn = true;
            this.excludeSubStringsTextBox.Location = new System.Drawing.Point(12, 136);
            this.excludeSubStringsTextBox.Multiline = true;
            this.excludeSubStringsTextBox.Name = "excludeSubStringsTextBox";
            this.excludeSubStringsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.excludeSubStringsTextBox.Size = new System.Drawing.Size(336, 60);
            this.excludeSubStringsTextBox.TabIndex = 3;
            // 
            // checkForUpdatesCheckBox
            // 
            this.checkForUpdatesCheckBox.AutoSize = true;
            this.checkForUpdatesCheckBox.Location = new System.Drawing.Point(12, 206);
            this.checkForUpdatesCheckBox.Name = "checkForUpdatesCheckBox";
            this.checkForUpdatesCheckBox.TabIndex = 4;
            this.checkForUpdatesCheckBox.Text = "Check for updates automatically";
            this.checkForUpdatesCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(192, 234);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 24);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(273, 234);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 24);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(360, 270);
            this.Controls.Add(this.signatureLabel);
            this.Controls.Add(this.signatureTextBox);
            this.Controls.Add(this.excludeSubStringsLabel);
            this.Controls.Add(this.excludeSubStringsTextBox);
            this.Controls.Add(this.checkForUpdatesCheckBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label signatureLabel;
        private System.Windows.Forms.TextBox signatureTextBox;
        private System.Windows.Forms.Label excludeSubStringsLabel;
        private System.Windows.Forms.TextBox excludeSubStringsTextBox;
        private System.Windows.Forms.CheckBox checkForUpdatesCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
