namespace SoccerClient
{
    partial class FormInitPrefs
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

        private void InitializeComponent()
        {
            this.labelLeaguesFolder = new System.Windows.Forms.Label();
            this.textBoxLeaguesFolder = new System.Windows.Forms.TextBox();
            this.labelLeague = new System.Windows.Forms.Label();
            this.textBoxLeague = new System.Windows.Forms.TextBox();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.upDownPort = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.upDownPort)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLeaguesFolder
            // 
            this.labelLeaguesFolder.AutoSize = true;
            this.labelLeaguesFolder.Location = new System.Drawing.Point(12, 15);
            this.labelLeaguesFolder.Name = "labelLeaguesFolder";
            this.labelLeaguesFolder.Size = new System.Drawing.Size(78, 13);
            this.labelLeaguesFolder.TabIndex = 0;
            this.labelLeaguesFolder.Text = "Leagues folder";
            // 
            // textBoxLeaguesFolder
            // 
            this.textBoxLeaguesFolder.Location = new System.Drawing.Point(120, 12);
            this.textBoxLeaguesFolder.Name = "textBoxLeaguesFolder";
            this.textBoxLeaguesFolder.Size = new System.Drawing.Size(252, 20);
            this.textBoxLeaguesFolder.TabIndex = 1;
            // 
            // labelLeague
            // 
            this.labelLeague.AutoSize = true;
            this.labelLeague.Location = new System.Drawing.Point(12, 41);
            this.labelLeague.Name = "labelLeague";
            this.labelLeague.Size = new System.Drawing.Size(43, 13);
            this.labelLeague.TabIndex = 2;
            this.labelLeague.Text = "League";
            // 
            // textBoxLeague
            // 
            this.textBoxLeague.Location = new System.Drawing.Point(120, 38);
            this.textBoxLeague.Name = "textBoxLeague";
            this.textBoxLeague.Size = new System.Drawing.Size(120, 20);
            this.textBoxLeague.TabIndex = 3;
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Location = new System.Drawing.Point(12, 67);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(91, 13);
            this.labelIPAddress.TabIndex = 4;
            this.labelIPAddress.Text = "Server IP address";
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Location = new System.Drawing.Point(120, 64);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Size = new System.Drawing.Size(120, 20);
            this.textBoxIPAddress.TabIndex = 5;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(12, 93);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(60, 13);
            this.labelPort.TabIndex = 6;
            this.labelPort.Text = "Server port";
            // 
            // upDownPort
            // 
            this.upDownPort.Location = new System.Drawing.Point(120, 90);
            this.upDownPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.upDownPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownPort.Name = "upDownPort";
            this.upDownPort.Size = new System.Drawing.Size(70, 20);
            this.upDownPort.TabIndex = 7;
            this.upDownPort.Value = new decimal(new int[] {
            65100,
            0,
            0,
            0});
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(216, 126);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 126);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormInitPrefs
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.upDownPort);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.textBoxIPAddress);
            this.Controls.Add(this.labelIPAddress);
            this.Controls.Add(this.textBoxLeague);
            this.Controls.Add(this.labelLeague);
            this.Controls.Add(this.textBoxLeaguesFolder);
            this.Controls.Add(this.labelLeaguesFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInitPrefs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Soccer Client Setup";
            this.Load += new System.EventHandler(this.FormInitPrefs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.upDownPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelLeaguesFolder;
        private System.Windows.Forms.TextBox textBoxLeaguesFolder;
        private System.Windows.Forms.Label labelLeague;
        private System.Windows.Forms.TextBox textBoxLeague;
        private System.Windows.Forms.Label labelIPAddress;
        private System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.NumericUpDown upDownPort;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
