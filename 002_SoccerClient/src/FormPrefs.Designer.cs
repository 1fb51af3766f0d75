namespace SoccerClient
{
    partial class FormPrefs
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
            this.labelLeague = new System.Windows.Forms.Label();
            this.comboBoxLeague = new System.Windows.Forms.ComboBox();
            this.groupBoxHold = new System.Windows.Forms.GroupBox();
            this.checkBoxHoldCards = new System.Windows.Forms.CheckBox();
            this.upDownHoldCards = new System.Windows.Forms.NumericUpDown();
            this.checkBoxHoldSubs = new System.Windows.Forms.CheckBox();
            this.upDownHoldSubs = new System.Windows.Forms.NumericUpDown();
            this.checkBoxHoldGoals = new System.Windows.Forms.CheckBox();
            this.upDownHoldGoals = new System.Windows.Forms.NumericUpDown();
            this.checkBoxHoldHeroes = new System.Windows.Forms.CheckBox();
            this.upDownHoldHeroes = new System.Windows.Forms.NumericUpDown();
            this.checkBoxHoldStats = new System.Windows.Forms.CheckBox();
            this.upDownHoldStats = new System.Windows.Forms.NumericUpDown();
            this.labelMinutesHalf = new System.Windows.Forms.Label();
            this.upDownMinutesHalf = new System.Windows.Forms.NumericUpDown();
            this.labelMinutesExtraTime = new System.Windows.Forms.Label();
            this.upDownMinutesExtraTime = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxHold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldSubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldGoals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldHeroes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownMinutesHalf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownMinutesExtraTime)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLeague
            // 
            this.labelLeague.AutoSize = true;
            this.labelLeague.Location = new System.Drawing.Point(12, 15);
            this.labelLeague.Name = "labelLeague";
            this.labelLeague.Size = new System.Drawing.Size(43, 13);
            this.labelLeague.TabIndex = 0;
            this.labelLeague.Text = "League";
            // 
            // comboBoxLeague
            // 
            this.comboBoxLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLeague.FormattingEnabled = true;
            this.comboBoxLeague.Location = new System.Drawing.Point(120, 12);
            this.comboBoxLeague.Name = "comboBoxLeague";
            this.comboBoxLeague.Size = new System.Drawing.Size(252, 21);
            this.comboBoxLeague.TabIndex = 1;
            // 
            // groupBoxHold
            // 
            this.groupBoxHold.Controls.Add(this.checkBoxHoldCards);
            this.groupBoxHold.Controls.Add(this.upDownHoldCards);
            this.groupBoxHold.Controls.Add(this.checkBoxHoldSubs);
            this.groupBoxHold.Controls.Add(this.upDownHoldSubs);
            this.groupBoxHold.Controls.Add(this.checkBoxHoldGoals);
            this.groupBoxHold.Controls.Add(this.upDownHoldGoals);
            this.groupBoxHold.Controls.Add(this.checkBoxHoldHeroes);
            this.groupBoxHold.Controls.Add(this.upDownHoldHeroes);
            this.groupBoxHold.Controls.Add(this.checkBoxHoldStats);
            this.groupBoxHold.Controls.Add(this.upDownHoldStats);
            this.groupBoxHold.Location = new System.Drawing.Point(12, 45);
            this.groupBoxHold.Name = "groupBoxHold";
            this.groupBoxHold.Size = new System.Drawing.Size(360, 160);
            this.groupBoxHold.TabIndex = 2;
            this.groupBoxHold.TabStop = false;
            this.groupBoxHold.Text = "Hold times (seconds)";
            // 
            // checkBoxHoldCards
            // 
            this.checkBoxHoldCards.AutoSize = true;
            this.checkBoxHoldCards.Location = new System.Drawing.Point(12, 25);
            this.checkBoxHoldCards.Name = "checkBoxHoldCards";
            this.checkBoxHoldCards.Size = new System.Drawing.Size(80, 17);
            this.checkBoxHoldCards.TabIndex = 0;
            this.checkBoxHoldCards.Text = "Hold Cards";
            this.checkBoxHoldCards.UseVisualStyleBackColor = true;
            // 
            // upDownHoldCards
            // 
            this.upDownHoldCards.Location = new System.Drawing.Point(120, 24);
            this.upDownHoldCards.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});;
            this.upDownHoldCards.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});;
            this.upDownHoldCards.Name = "upDownHoldCards";
            this.upDownHoldCards.Size = new System.Drawing.Size(60, 20);
            this.upDownHoldCards.TabIndex = 1;
            this.upDownHoldCards.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});;
            // 
            // checkBoxHoldSubs
            // 
            this.checkBoxHoldSubs.AutoSize = true;
            this.checkBoxHoldSubs.Location = new System.Drawing.Point(12, 51);
            this.checkBoxHoldSubs.Name = "checkBoxHoldSubs";
            this.checkBoxHoldSubs.Size = new System.Drawing.Size(80, 17);
            this.checkBoxHoldSubs.TabIndex = 2;
            this.checkBoxHoldSubs.Text = "Hold Subs";
            this.checkBoxHoldSubs.UseVisualStyleBackColor = true;
            // 
            // upDownHoldSubs
            // 
            this.upDownHoldSubs.Location = new System.Drawing.Point(120, 50);
            this.upDownHoldSubs.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});;
            this.upDownHoldSubs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});;
            this.upDownHoldSubs.Name = "upDownHoldSubs";
            this.upDownHoldSubs.Size = new System.Drawing.Size(60, 20);
            this.upDownHoldSubs.TabIndex = 3;
            this.upDownHoldSubs.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});;
            // 
            // checkBoxHoldGoals
            // 
            this.checkBoxHoldGoals.AutoSize = true;
            this.checkBoxHoldGoals.Location = new System.Drawing.Point(12, 77);
            this.checkBoxHoldGoals.Name = "checkBoxHoldGoals";
            this.checkBoxHoldGoals.Size = new System.Drawing.Size(80, 17);
            this.checkBoxHoldGoals.TabIndex = 4;
            this.checkBoxHoldGoals.Text = "Hold Goals";
            this.checkBoxHoldGoals.UseVisualStyleBackColor = true;
            // 
            // upDownHoldGoals
            // 
            this.upDownHoldGoals.Location = new System.Drawing.Point(120, 76);
            this.upDownHoldGoals.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});;
            this.upDownHoldGoals.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});;
            this.upDownHoldGoals.Name = "upDownHoldGoals";
            this.upDownHoldGoals.Size = new System.Drawing.Size(60, 20);
            this.upDownHoldGoals.TabIndex = 5;
            this.upDownHoldGoals.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});;
            // 
            // checkBoxHoldHeroes
            // 
            this.checkBoxHoldHeroes.AutoSize = true;
            this.checkBoxHoldHeroes.Location = new System.Drawing.Point(12, 103);
            this.checkBoxHoldHeroes.Name = "checkBoxHoldHeroes";
            this.checkBoxHoldHeroes.Size = new System.Drawing.Size(80, 17);
            this.checkBoxHoldHeroes.TabIndex = 6;
            this.checkBoxHoldHeroes.Text = "Hold Heroes";
            this.checkBoxHoldHeroes.UseVisualStyleBackColor = true;
            // 
            // upDownHoldHeroes
            // 
            this.upDownHoldHeroes.Location = new System.Drawing.Point(120, 102);
            this.upDownHoldHeroes.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});;
            this.upDownHoldHeroes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});;
            this.upDownHoldHeroes.Name = "upDownHoldHeroes";
            this.upDownHoldHeroes.Size = new System.Drawing.Size(60, 20);
            this.upDownHoldHeroes.TabIndex = 7;
            this.upDownHoldHeroes.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});;
            // 
            // checkBoxHoldStats
            // 
            this.checkBoxHoldStats.AutoSize = true;
            this.checkBoxHoldStats.Location = new System.Drawing.Point(12, 129);
            this.checkBoxHoldStats.Name = "checkBoxHoldStats";
            this.checkBoxHoldStats.Size = new System.Drawing.Size(80, 17);
            this.checkBoxHoldStats.TabIndex = 8;
            this.checkBoxHoldStats.Text = "Hold Stats";
            this.checkBoxHoldStats.UseVisualStyleBackColor = true;
            // 
            // upDownHoldStats
            // 
            this.upDownHoldStats.Location = new System.Drawing.Point(120, 128);
            this.upDownHoldStats.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});;
            this.upDownHoldStats.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});;
            this.upDownHoldStats.Name = "upDownHoldStats";
            this.upDownHoldStats.Size = new System.Drawing.Size(60, 20);
            this.upDownHoldStats.TabIndex = 9;
            this.upDownHoldStats.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});;
            // 
            // labelMinutesHalf
            // 
            this.labelMinutesHalf.AutoSize = true;
            this.labelMinutesHalf.Location = new System.Drawing.Point(12, 219);
            this.labelMinutesHalf.Name = "labelMinutesHalf";
            this.labelMinutesHalf.Size = new System.Drawing.Size(84, 13);
            this.labelMinutesHalf.TabIndex = 3;
            this.labelMinutesHalf.Text = "Minutes per half";
            // 
            // upDownMinutesHalf
            // 
            this.upDownMinutesHalf.Location = new System.Drawing.Point(120, 217);
            this.upDownMinutesHalf.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});;
            this.upDownMinutesHalf.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});;
            this.upDownMinutesHalf.Name = "upDownMinutesHalf";
            this.upDownMinutesHalf.Size = new System.Drawing.Size(60, 20);
            this.upDownMinutesHalf.TabIndex = 4;
            this.upDownMinutesHalf.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});;
            // 
            // labelMinutesExtraTime
            // 
            this.labelMinutesExtraTime.AutoSize = true;
            this.labelMinutesExtraTime.Location = new System.Drawing.Point(12, 245);
            this.labelMinutesExtraTime.Name = "labelMinutesExtraTime";
            this.labelMinutesExtraTime.Size = new System.Drawing.Size(95, 13);
            this.labelMinutesExtraTime.TabIndex = 5;
            this.labelMinutesExtraTime.Text = "Minutes extra time";
            // 
            // upDownMinutesExtraTime
            // 
            this.upDownMinutesExtraTime.Location = new System.Drawing.Point(120, 243);
            this.upDownMinutesExtraTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});;
            this.upDownMinutesExtraTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});;
            this.upDownMinutesExtraTime.Name = "upDownMinutesExtraTime";
            this.upDownMinutesExtraTime.Size = new System.Drawing.Size(60, 20);
            this.upDownMinutesExtraTime.TabIndex = 6;
            this.upDownMinutesExtraTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(216, 280);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 280);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormPrefs
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 315);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.upDownMinutesExtraTime);
            this.Controls.Add(this.labelMinutesExtraTime);
            this.Controls.Add(this.upDownMinutesHalf);
            this.Controls.Add(this.labelMinutesHalf);
            this.Controls.Add(this.groupBoxHold);
            this.Controls.Add(this.comboBoxLeague);
            this.Controls.Add(this.labelLeague);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrefs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.Load += new System.EventHandler(this.FormPrefs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldSubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldGoals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldHeroes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHoldStats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownMinutesHalf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownMinutesExtraTime)).EndInit();
            this.groupBoxHold.ResumeLayout(false);
            this.groupBoxHold.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelLeague;
        private System.Windows.Forms.ComboBox comboBoxLeague;
        private System.Windows.Forms.GroupBox groupBoxHold;
        private System.Windows.Forms.CheckBox checkBoxHoldCards;
        private System.Windows.Forms.NumericUpDown upDownHoldCards;
        private System.Windows.Forms.CheckBox checkBoxHoldSubs;
        private System.Windows.Forms.NumericUpDown upDownHoldSubs;
        private System.Windows.Forms.CheckBox checkBoxHoldGoals;
        private System.Windows.Forms.NumericUpDown upDownHoldGoals;
        private System.Windows.Forms.CheckBox checkBoxHoldHeroes;
        private System.Windows.Forms.NumericUpDown upDownHoldHeroes;
        private System.Windows.Forms.CheckBox checkBoxHoldStats;
        private System.Windows.Forms.NumericUpDown upDownHoldStats;
        private System.Windows.Forms.Label labelMinutesHalf;
        private System.Windows.Forms.NumericUpDown upDownMinutesHalf;
        private System.Windows.Forms.Label labelMinutesExtraTime;
        private System.Windows.Forms.NumericUpDown upDownMinutesExtraTime;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
