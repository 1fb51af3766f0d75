namespace SoccerClient
{
    partial class FormLeagueEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLeagueEditor));
            this.grid = new Xceed.Grid.GridControl();
            this.column1 = new Xceed.Grid.Column();
            this.column2 = new Xceed.Grid.Column();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.celldataRowTemplate1column1 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column2 = new Xceed.Grid.DataCell();
            this.visualGridElementStyle1 = new Xceed.Grid.VisualGridElementStyle();
            this.visualGridElementStyle2 = new Xceed.Grid.VisualGridElementStyle();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.cellcolumnManagerRow1column1 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column2 = new Xceed.Grid.ColumnManagerCell();
            this.insertionRow1 = new Xceed.Grid.InsertionRow();
            this.cellinsertionRow1column1 = new Xceed.Grid.InsertionCell();
            this.cellinsertionRow1column2 = new Xceed.Grid.InsertionCell();
            this.textRow1 = new Xceed.Grid.TextRow();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxLeague = new System.Windows.Forms.ComboBox();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonRename = new System.Windows.Forms.Button();
            this.buttonEditRoster = new System.Windows.Forms.Button();
            this.TbxLeagueName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insertionRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Columns.Add(this.column1);
            this.grid.Columns.Add(this.column2);
            this.grid.DataRowTemplate = this.dataRowTemplate1;
            this.grid.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.grid.DataRowTemplateStyles.Add(this.visualGridElementStyle2);
            this.grid.FixedHeaderRows.Add(this.columnManagerRow1);
            this.grid.FixedHeaderRows.Add(this.insertionRow1);
            this.grid.FixedHeaderRows.Add(this.textRow1);
            this.grid.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.grid.ForeColor = System.Drawing.Color.Black;
            this.grid.InactiveSelectionBackColor = System.Drawing.Color.FromArgb(48, 29, 50, 139);
            this.grid.InactiveSelectionForeColor = System.Drawing.Color.Black;
            this.grid.Location = new System.Drawing.Point(12, 38);
            this.grid.Name = "grid";
            this.grid.RowSelectorPane.AllowRowResize = false;
            this.grid.RowSelectorPane.BackColor = System.Drawing.Color.FromArgb(64, 216, 84, 2);
            this.grid.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.grid.SelectionBackColor = System.Drawing.Color.FromArgb(96, 29, 50, 139);
            this.grid.SelectionForeColor = System.Drawing.Color.Black;
            this.grid.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.grid.SingleClickEdit = true;
            this.grid.Size = new System.Drawing.Size(328, 321);
            this.grid.TabIndex = 0;
            this.grid.Title = "Team Names";
            this.grid.SelectedRowsChanged += new System.EventHandler(this.grid_SelectedRowsChanged);
            // 
            // column1
            // 
            this.column1.CanBeSorted = true;
            this.column1.SortDirection = Xceed.Grid.SortDirection.None;
            this.column1.Title = "Team Name";
            this.column1.VisibleIndex = 0;
            this.column1.Width = 200;
            this.column1.Initialize("column1", typeof(string));
            // 
            // column2
            // 
            this.column2.CanBeSorted = false;
            this.column2.MaxWidth = 87;
            this.column2.MinWidth = 87;
            this.column2.SortDirection = Xceed.Grid.SortDirection.None;
            this.column2.Title = "Short Form";
            this.column2.VisibleIndex = 1;
            this.column2.Width = 87;
            this.column2.Initialize("column2", typeof(string));
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column1);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column2);
            this.dataRowTemplate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataRowTemplate1_KeyDown);
            this.celldataRowTemplate1column1.Initialize("column1");
            this.celldataRowTemplate1column2.Initialize("column2");
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.BackColor = System.Drawing.Color.FromArgb(32, 1, 152, 2);
            // 
            // visualGridElementStyle2
            // 
            this.visualGridElementStyle2.BackColor = System.Drawing.Color.FromArgb(32, 249, 190, 58);
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.BackColor = System.Drawing.Color.FromArgb(64, 216, 84, 2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column1);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column2);
            this.columnManagerRow1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellcolumnManagerRow1column1.Initialize("column1");
            this.cellcolumnManagerRow1column2.Initialize("column2");
            // 
            // insertionRow1
            // 
            this.insertionRow1.BackColor = System.Drawing.Color.FromArgb(16, 216, 84, 2);
            this.insertionRow1.Cells.Add(this.cellinsertionRow1column1);
            this.insertionRow1.Cells.Add(this.cellinsertionRow1column2);
            this.cellinsertionRow1column1.Initialize("column1");
            this.cellinsertionRow1column2.Initialize("column2");
            // 
            // textRow1
            // 
            this.textRow1.BackColor = System.Drawing.Color.Black;
            this.textRow1.CanBeCurrent = false;
            this.textRow1.Height = 9;
            this.textRow1.MaxHeight = 9;
            this.textRow1.MinHeight = 9;
            this.textRow1.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "League";
            // 
            // comboBoxLeague
            // 
            this.comboBoxLeague.BackColor = System.Drawing.Color.Black;
            this.comboBoxLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLeague.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxLeague.ForeColor = System.Drawing.Color.GreenYellow;
            this.comboBoxLeague.FormattingEnabled = true;
            this.comboBoxLeague.Location = new System.Drawing.Point(66, 6);
            this.comboBoxLeague.Name = "comboBoxLeague";
            this.comboBoxLeague.Size = new System.Drawing.Size(92, 24);
            this.comboBoxLeague.TabIndex = 8;
            this.comboBoxLeague.SelectedIndexChanged += new System.EventHandler(this.comboBoxLeague_SelectedIndexChanged);
            // 
            // buttonNew
            // 
            this.buttonNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNew.Location = new System.Drawing.Point(355, 38);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(120, 27);
            this.buttonNew.TabIndex = 10;
            this.buttonNew.Text = "New League";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Location = new System.Drawing.Point(355, 104);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(120, 27);
            this.buttonDelete.TabIndex = 11;
            this.buttonDelete.Text = "Delete League";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonRename
            // 
            this.buttonRename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRename.Location = new System.Drawing.Point(355, 71);
            this.buttonRename.Name = "buttonRename";
            this.buttonRename.Size = new System.Drawing.Size(120, 27);
            this.buttonRename.TabIndex = 13;
            this.buttonRename.Text = "Rename League";
            this.buttonRename.UseVisualStyleBackColor = true;
            this.buttonRename.Click += new System.EventHandler(this.buttonRename_Click);
            // 
            // buttonEditRoster
            // 
            this.buttonEditRoster.Enabled = false;
            this.buttonEditRoster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditRoster.Location = new System.Drawing.Point(355, 164);
            this.buttonEditRoster.Name = "buttonEditRoster";
            this.buttonEditRoster.Size = new System.Drawing.Size(120, 27);
            this.buttonEditRoster.TabIndex = 14;
            this.buttonEditRoster.Text = "Edit Roster";
            this.buttonEditRoster.UseVisualStyleBackColor = true;
            this.buttonEditRoster.Click += new System.EventHandler(this.buttonEditRoster_Click);
            // 
            // TbxLeagueName
            // 
            this.TbxLeagueName.BackColor = System.Drawing.Color.Black;
            this.TbxLeagueName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxLeagueName.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxLeagueName.Location = new System.Drawing.Point(218, 7);
            this.TbxLeagueName.Name = "TbxLeagueName";
            this.TbxLeagueName.Size = new System.Drawing.Size(257, 22);
            this.TbxLeagueName.TabIndex = 34;
            this.TbxLeagueName.TextChanged += new System.EventHandler(this.TbxLeagueName_TextChanged);
            this.TbxLeagueName.Leave += new System.EventHandler(this.TbxLeagueName_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(170, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 16);
            this.label2.TabIndex = 35;
            this.label2.Text = "Name";
            // 
            // FormLeagueEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(491, 366);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TbxLeagueName);
            this.Controls.Add(this.buttonEditRoster);
            this.Controls.Add(this.buttonRename);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxLeague);
            this.Controls.Add(this.grid);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLeagueEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "League Editor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLeagueEditor_FormClosed);
            this.Load += new System.EventHandler(this.FormLeagueEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insertionRow1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Xceed.Grid.GridControl grid;
        private Xceed.Grid.DataRow dataRowTemplate1;
        private Xceed.Grid.ColumnManagerRow columnManagerRow1;
        private Xceed.Grid.Column column1;
        private Xceed.Grid.Column column2;
        private Xceed.Grid.DataCell celldataRowTemplate1column1;
        private Xceed.Grid.DataCell celldataRowTemplate1column2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column2;
        private Xceed.Grid.InsertionRow insertionRow1;
        private Xceed.Grid.InsertionCell cellinsertionRow1column1;
        private Xceed.Grid.InsertionCell cellinsertionRow1column2;
        private Xceed.Grid.VisualGridElementStyle visualGridElementStyle1;
        private Xceed.Grid.VisualGridElementStyle visualGridElementStyle2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxLeague;
        private Xceed.Grid.TextRow textRow1;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonRename;
        private System.Windows.Forms.Button buttonEditRoster;
        private System.Windows.Forms.TextBox TbxLeagueName;
        private System.Windows.Forms.Label label2;
    }
}
