/*
 * Sets layout, styling, grid setup and event wiring for three tab pages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid;

namespace SoccerClient
{
    public partial class FormMain
    {
        #region GUI part 4

        void InitializeComponentPart4()
        {
            this.buttonShowTeamStats.Size = new System.Drawing.Size(150, 46);
            this.buttonShowTeamStats.TabIndex = 21;
            this.buttonShowTeamStats.TabStop = false;
            this.buttonShowTeamStats.Text = "Stats On (F12)";
            this.buttonShowTeamStats.UseVisualStyleBackColor = false;
            this.buttonShowTeamStats.Click += new System.EventHandler(this.buttonShowTeamStats_Click);

            this.TbpgPregame.BackColor = System.Drawing.Color.White;
            this.TbpgPregame.Controls.Add(this.ChkAnimateOff4);
            this.TbpgPregame.Controls.Add(this.groupBox9);
            this.TbpgPregame.Controls.Add(this.GrpOfficials);
            this.TbpgPregame.Controls.Add(this.GrpLocation);
            this.TbpgPregame.Location = new System.Drawing.Point(4, 22);
            this.TbpgPregame.Name = "TbpgPregame";
            this.TbpgPregame.Padding = new System.Windows.Forms.Padding(3);
            this.TbpgPregame.Size = new System.Drawing.Size(760, 574);
            this.TbpgPregame.TabIndex = 3;
            this.TbpgPregame.Text = "Locator / Officials / Host Keys";
            // 
            // ChkAnimateOff4
            // 
            this.ChkAnimateOff4.AutoSize = true;
            this.ChkAnimateOff4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAnimateOff4.ForeColor = System.Drawing.Color.Black;
            this.ChkAnimateOff4.Location = new System.Drawing.Point(606, 21);
            this.ChkAnimateOff4.Name = "ChkAnimateOff4";
            this.ChkAnimateOff4.Size = new System.Drawing.Size(106, 20);
            this.ChkAnimateOff4.TabIndex = 183;
            this.ChkAnimateOff4.TabStop = false;
            this.ChkAnimateOff4.Text = "Animate Off";
            this.ChkAnimateOff4.UseVisualStyleBackColor = true;
            this.ChkAnimateOff4.CheckedChanged += new System.EventHandler(this.ChkAnimateOff_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.TbxNotesTitle);
            this.groupBox9.Controls.Add(this.CboNameLogo);
            this.groupBox9.Controls.Add(this.GrdNames);
            this.groupBox9.Controls.Add(this.Btn1Plus1BoxOn);
            this.groupBox9.Controls.Add(this.GrpName1);
            this.groupBox9.Controls.Add(this.Btn2NamesOn);
            this.groupBox9.Controls.Add(this.GrpName2);
            this.groupBox9.Controls.Add(this.Btn1NameOn);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.ForeColor = System.Drawing.Color.Blue;
            this.groupBox9.Location = new System.Drawing.Point(7, 253);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(746, 315);
            this.groupBox9.TabIndex = 182;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Hosts";
            // 
            // TbxNotesTitle
            // 
            this.TbxNotesTitle.BackColor = System.Drawing.Color.Black;
            this.TbxNotesTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxNotesTitle.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxNotesTitle.Location = new System.Drawing.Point(425, 254);
            this.TbxNotesTitle.Name = "TbxNotesTitle";
            this.TbxNotesTitle.Size = new System.Drawing.Size(169, 22);
            this.TbxNotesTitle.TabIndex = 185;
            // 
            // CboNameLogo
            // 
            this.CboNameLogo.BackColor = System.Drawing.Color.Black;
            this.CboNameLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboNameLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboNameLogo.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboNameLogo.FormattingEnabled = true;
            this.CboNameLogo.Location = new System.Drawing.Point(425, 281);
            this.CboNameLogo.Name = "CboNameLogo";
            this.CboNameLogo.Size = new System.Drawing.Size(169, 24);
            this.CboNameLogo.TabIndex = 182;
            // 
            // GrdNames
            // 
            this.GrdNames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdNames.BackColor = System.Drawing.Color.Silver;
            this.GrdNames.Columns.Add(this.column17);
            this.GrdNames.Columns.Add(this.column18);
            this.GrdNames.DataRowTemplate = this.DataRowTemplateNames;
            this.GrdNames.DataRowTemplateStyles.Add(this.DataRowNames1);
            this.GrdNames.DataRowTemplateStyles.Add(this.DataRowNames2);
            this.GrdNames.FixedHeaderRows.Add(this.columnManagerRow7);
            this.GrdNames.FixedHeaderRows.Add(this.InsRowNames);
            this.GrdNames.FixedHeaderRows.Add(this.textRow1);
            this.GrdNames.InactiveSelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdNames.InactiveSelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdNames.Location = new System.Drawing.Point(15, 19);
            this.GrdNames.Name = "GrdNames";
            this.GrdNames.RowSelectorPane.AllowRowResize = false;
            this.GrdNames.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.GrdNames.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdNames.SelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdNames.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.GrdNames.ShowFocusRectangle = false;
            this.GrdNames.SingleClickEdit = true;
            this.GrdNames.Size = new System.Drawing.Size(716, 144);
            this.GrdNames.TabIndex = 176;
            this.GrdNames.Title = "Name Keys";
            this.GrdNames.CurrentRowChanged += new System.EventHandler(this.GrdNames_CurrentRowChanged);
            this.GrdNames.CurrentCellChanged += new System.EventHandler(this.GrdNames_CurrentCellChanged);
            this.GrdNames.Leave += new System.EventHandler(this.GrdNames_Leave);
            this.GrdNames.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdNames_MouseClick);
            // 
            // column17
            // 
            this.column17.CanBeSorted = true;
            this.column17.SortDirection = Xceed.Grid.SortDirection.None;
            this.column17.Title = "Name";
            this.column17.VisibleIndex = 0;
            this.column17.Width = 285;
            this.column17.Initialize("Name", typeof(string));
            // 
            // column18
            // 
            this.column18.CanBeGrouped = true;
            this.column18.CanBeSorted = true;
            this.column18.MaxWidth = -1;
            this.column18.MinWidth = 0;
            this.column18.SortDirection = Xceed.Grid.SortDirection.None;
            this.column18.Title = "Info";
            this.column18.VisibleIndex = 1;
            this.column18.Width = 203;
            this.column18.Initialize("Title", typeof(string));

            // 
            // DataRowTemplateNames
            // 
            this.DataRowTemplateNames.MaxHeight = 22;
            this.DataRowTemplateNames.MinHeight = 22;
            this.DataRowTemplateNames.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            this.DataRowTemplateNames.CellValueChanged += new System.EventHandler(this.DataRowTemplateNames_CellValueChanged);
            this.DataRowTemplateNames.EditEnded += new System.EventHandler(this.DataRowTemplateNames_EditEnded);
            this.DataRowTemplateNames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataRowTemplateNames_KeyDown);
            // 
            // DataRowNames1
            // 
            this.DataRowNames1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.DataRowNames1.ForeColor = System.Drawing.Color.Black;
            // 
            // DataRowNames2
            // 
            this.DataRowNames2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.DataRowNames2.ForeColor = System.Drawing.Color.Black;
            // 
            // columnManagerRow7
            // 
            this.columnManagerRow7.BackColor = System.Drawing.SystemColors.Control;
            // 
            // InsRowNames
            // 
            this.InsRowNames.BackColor = System.Drawing.Color.Black;
            this.InsRowNames.ForeColor = System.Drawing.Color.GreenYellow;
            this.InsRowNames.Height = 22;
            this.InsRowNames.MaxHeight = 22;
            this.InsRowNames.MinHeight = 22;
            this.InsRowNames.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            this.InsRowNames.RowInserted += new RowInsertedEventHandler(this.InsRowNames_RowInserted);
            this.InsRowNames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataRowTemplateNames_KeyDown);
            // 
            // textRow1
            // 
            this.textRow1.BackColor = System.Drawing.SystemColors.Control;
            this.textRow1.CanBeCurrent = false;
            this.textRow1.Height = 9;
            this.textRow1.MaxHeight = 9;
            this.textRow1.MinHeight = 9;
            this.textRow1.ReadOnly = true;

            // 
            // Btn1Plus1BoxOn
            // 
            this.Btn1Plus1BoxOn.BackColor = System.Drawing.Color.LightGreen;
            this.Btn1Plus1BoxOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn1Plus1BoxOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn1Plus1BoxOn.ForeColor = System.Drawing.Color.Black;
            this.Btn1Plus1BoxOn.Location = new System.Drawing.Point(608, 263);
            this.Btn1Plus1BoxOn.Name = "Btn1Plus1BoxOn";
            this.Btn1Plus1BoxOn.Size = new System.Drawing.Size(123, 35);
            this.Btn1Plus1BoxOn.TabIndex = 181;
            this.Btn1Plus1BoxOn.TabStop = false;
            this.Btn1Plus1BoxOn.Text = "1+1 Box On";
            this.Btn1Plus1BoxOn.UseVisualStyleBackColor = false;
            this.Btn1Plus1BoxOn.Click += new System.EventHandler(this.Btn1Plus1BoxOn_Click);
            // 
            // GrpName1
            // 
            this.GrpName1.Controls.Add(this.TbxTitle1);
            this.GrpName1.Controls.Add(this.TbxName1);
            this.GrpName1.Controls.Add(this.label26);
            this.GrpName1.Controls.Add(this.label27);
            this.GrpName1.Location = new System.Drawing.Point(66, 169);
            this.GrpName1.Name = "GrpName1";
            this.GrpName1.Size = new System.Drawing.Size(300, 76);
            this.GrpName1.TabIndex = 177;
            this.GrpName1.TabStop = false;
            this.GrpName1.Text = "Name #1";
            // 
            // TbxTitle1
            // 
            this.TbxTitle1.BackColor = System.Drawing.Color.Black;
            this.TbxTitle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxTitle1.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxTitle1.Location = new System.Drawing.Point(45, 42);
            this.TbxTitle1.Name = "TbxTitle1";
            this.TbxTitle1.Size = new System.Drawing.Size(244, 22);
            this.TbxTitle1.TabIndex = 6;
            this.TbxTitle1.TextChanged += new System.EventHandler(this.TbxNameInfo_TextChanged);
            // 
            // TbxName1
            // 
            this.TbxName1.BackColor = System.Drawing.Color.Black;
            this.TbxName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxName1.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxName1.Location = new System.Drawing.Point(45, 17);
            this.TbxName1.Name = "TbxName1";
            this.TbxName1.Size = new System.Drawing.Size(244, 22);
            this.TbxName1.TabIndex = 5;
            this.TbxName1.TextChanged += new System.EventHandler(this.TbxName1_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(16, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(25, 13);
            this.label26.TabIndex = 27;
            this.label26.Text = "Info";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(8, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "Name";
            // 
            // Btn2NamesOn
            // 
            this.Btn2NamesOn.BackColor = System.Drawing.Color.LightGreen;
            this.Btn2NamesOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn2NamesOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn2NamesOn.ForeColor = System.Drawing.Color.Black;
            this.Btn2NamesOn.Location = new System.Drawing.Point(207, 263);
            this.Btn2NamesOn.Name = "Btn2NamesOn";
            this.Btn2NamesOn.Size = new System.Drawing.Size(123, 35);
            this.Btn2NamesOn.TabIndex = 180;
            this.Btn2NamesOn.TabStop = false;
            this.Btn2NamesOn.Text = "2 Names On";
            this.Btn2NamesOn.UseVisualStyleBackColor = false;
            this.Btn2NamesOn.Click += new System.EventHandler(this.Btn2NamesOn_Click);
            // 
            // GrpName2
            // 
            this.GrpName2.Controls.Add(this.TbxTitle2);
            this.GrpName2.Controls.Add(this.TbxName2);
            this.GrpName2.Controls.Add(this.label21);
            this.GrpName2.Controls.Add(this.label25);
            this.GrpName2.Location = new System.Drawing.Point(380, 169);
            this.GrpName2.Name = "GrpName2";
            this.GrpName2.Size = new System.Drawing.Size(300, 76);
            this.GrpName2.TabIndex = 178;
            this.GrpName2.TabStop = false;
            this.GrpName2.Text = "Name #2 and (Box 1+1)";
            // 
            // TbxTitle2
            // 
            this.TbxTitle2.BackColor = System.Drawing.Color.Black;
            this.TbxTitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxTitle2.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxTitle2.Location = new System.Drawing.Point(45, 42);
            this.TbxTitle2.Name = "TbxTitle2";
            this.TbxTitle2.Size = new System.Drawing.Size(244, 22);
            this.TbxTitle2.TabIndex = 12;
            this.TbxTitle2.TextChanged += new System.EventHandler(this.TbxNameInfo_TextChanged);
            // 
            // TbxName2
            // 
            this.TbxName2.BackColor = System.Drawing.Color.Black;
            this.TbxName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxName2.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxName2.Location = new System.Drawing.Point(45, 17);
            this.TbxName2.Name = "TbxName2";
            this.TbxName2.Size = new System.Drawing.Size(244, 22);
            this.TbxName2.TabIndex = 11;
            this.TbxName2.TextChanged += new System.EventHandler(this.TbxName2_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(16, 47);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 13);
            this.label21.TabIndex = 27;
            this.label21.Text = "Info";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(8, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Name";
            // 
            // Btn1NameOn
            // 
            this.Btn1NameOn.BackColor = System.Drawing.Color.LightGreen;
            this.Btn1NameOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn1NameOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn1NameOn.ForeColor = System.Drawing.Color.Black;
            this.Btn1NameOn.Location = new System.Drawing.Point(66, 263);
            this.Btn1NameOn.Name = "Btn1NameOn";
            this.Btn1NameOn.Size = new System.Drawing.Size(123, 35);
            this.Btn1NameOn.TabIndex = 179;
            this.Btn1NameOn.TabStop = false;
            this.Btn1NameOn.Text = "1 Name On";
            this.Btn1NameOn.UseVisualStyleBackColor = false;
            this.Btn1NameOn.Click += new System.EventHandler(this.Btn1NameOn_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(372, 287);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(52, 13);
            this.label28.TabIndex = 183;
            this.label28.Text = "Box Logo";
            this.label28.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(376, 259);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(48, 13);
            this.label30.TabIndex = 184;
            this.label30.Text = "Box Title";

            // 
            // GrpOfficials
            // 
            this.GrpOfficials.Controls.Add(this.TbxOfficial4);
            this.GrpOfficials.Controls.Add(this.TbxOfficial3);
            this.GrpOfficials.Controls.Add(this.label23);
            this.GrpOfficials.Controls.Add(this.label24);
            this.GrpOfficials.Controls.Add(this.TbxOfficial2);
            this.GrpOfficials.Controls.Add(this.TbxOfficial1);
            this.GrpOfficials.Controls.Add(this.TbxOfficialTitle);
            this.GrpOfficials.Controls.Add(this.label17);
            this.GrpOfficials.Controls.Add(this.label18);
            this.GrpOfficials.Controls.Add(this.BtnOfficialsOn);
            this.GrpOfficials.Controls.Add(this.label19);
            this.GrpOfficials.ForeColor = System.Drawing.Color.Blue;
            this.GrpOfficials.Location = new System.Drawing.Point(7, 117);
            this.GrpOfficials.Name = "GrpOfficials";
            this.GrpOfficials.Size = new System.Drawing.Size(531, 130);
            this.GrpOfficials.TabIndex = 11;
            this.GrpOfficials.TabStop = false;
            this.GrpOfficials.Text = "Officials";
            // 
            // TbxOfficial4
            // 
            this.TbxOfficial4.BackColor = System.Drawing.Color.Black;
            this.TbxOfficial4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxOfficial4.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxOfficial4.Location = new System.Drawing.Point(65, 98);
            this.TbxOfficial4.Name = "TbxOfficial4";
            this.TbxOfficial4.Size = new System.Drawing.Size(226, 22);
            this.TbxOfficial4.TabIndex = 106;
            // 
            // TbxOfficial3
            // 
            this.TbxOfficial3.BackColor = System.Drawing.Color.Black;
            this.TbxOfficial3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxOfficial3.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxOfficial3.Location = new System.Drawing.Point(65, 71);
            this.TbxOfficial3.Name = "TbxOfficial3";
            this.TbxOfficial3.Size = new System.Drawing.Size(226, 22);
            this.TbxOfficial3.TabIndex = 105;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(14, 103);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 13);
            this.label23.TabIndex = 104;
            this.label23.Text = "Official 4";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(14, 76);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 13);
            this.label24.TabIndex = 103;
            this.label24.Text = "Official 3";
            // 
            // TbxOfficial2
            // 
            this.TbxOfficial2.BackColor = System.Drawing.Color.Black;
            this.TbxOfficial2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxOfficial2.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxOfficial2.Location = new System.Drawing.Point(65, 44);
            this.TbxOfficial2.Name = "TbxOfficial2";
            this.TbxOfficial2.Size = new System.Drawing.Size(226, 22);
            this.TbxOfficial2.TabIndex = 102;
            // 
            // TbxOfficial1
            // 
            this.TbxOfficial1.BackColor = System.Drawing.Color.Black;
            this.TbxOfficial1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxOfficial1.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxOfficial1.Location = new System.Drawing.Point(65, 17);
            this.TbxOfficial1.Name = "TbxOfficial1";
            this.TbxOfficial1.Size = new System.Drawing.Size(226, 22);
            this.TbxOfficial1.TabIndex = 101;
            // 
            // TbxOfficialTitle
            // 
            this.TbxOfficialTitle.BackColor = System.Drawing.Color.Black;
            this.TbxOfficialTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxOfficialTitle.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxOfficialTitle.Location = new System.Drawing.Point(359, 17);
            this.TbxOfficialTitle.Name = "TbxOfficialTitle";
            this.TbxOfficialTitle.Size = new System.Drawing.Size(143, 22);
            this.TbxOfficialTitle.TabIndex = 99;
            this.TbxOfficialTitle.Text = "Officials";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(332, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(27, 13);
            this.label17.TabIndex = 100;
            this.label17.Text = "Title";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(14, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 36;
            this.label18.Text = "Official 2";
            // 
            // BtnOfficialsOn
            // 
            this.BtnOfficialsOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnOfficialsOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnOfficialsOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnOfficialsOn.ForeColor = System.Drawing.Color.Black;
            this.BtnOfficialsOn.Location = new System.Drawing.Point(375, 58);
            this.BtnOfficialsOn.Name = "BtnOfficialsOn";
            this.BtnOfficialsOn.Size = new System.Drawing.Size(127, 35);
            this.BtnOfficialsOn.TabIndex = 20;
            this.BtnOfficialsOn.TabStop = false;
            this.BtnOfficialsOn.Text = "Officials On";
            this.BtnOfficialsOn.UseVisualStyleBackColor = false;
            this.BtnOfficialsOn.Click += new System.EventHandler(this.BtnOfficialsOn_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(14, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Official 1";
            // 
            // GrpLocation
            // 
            this.GrpLocation.Controls.Add(this.BtnLocatorOn);
            this.GrpLocation.Controls.Add(this.label20);
            this.GrpLocation.Controls.Add(this.CboTitleLogo);
            this.GrpLocation.Controls.Add(this.TbxTitleTitle);
            this.GrpLocation.Controls.Add(this.label22);
            this.GrpLocation.Controls.Add(this.TbxTitleLocation);
            this.GrpLocation.Controls.Add(this.LblArena);
            this.GrpLocation.ForeColor = System.Drawing.Color.Blue;
            this.GrpLocation.Location = new System.Drawing.Point(7, 6);
            this.GrpLocation.Name = "GrpLocation";
            this.GrpLocation.Size = new System.Drawing.Size(531, 105);
            this.GrpLocation.TabIndex = mc_nMinFullPageGridlines;
            this.GrpLocation.TabStop = false;
            this.GrpLocation.Text = "Locator";
            // 
            // BtnLocatorOn
            // 
            this.BtnLocatorOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnLocatorOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnLocatorOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnLocatorOn.ForeColor = System.Drawing.Color.Black;
            this.BtnLocatorOn.Location = new System.Drawing.Point(375, 38);
            this.BtnLocatorOn.Name = "BtnLocatorOn";
            this.BtnLocatorOn.Size = new System.Drawing.Size(127, 35);
            this.BtnLocatorOn.TabIndex = 106;
            this.BtnLocatorOn.TabStop = false;
            this.BtnLocatorOn.Text = "Locator On";
            this.BtnLocatorOn.UseVisualStyleBackColor = false;
            this.BtnLocatorOn.Click += new System.EventHandler(this.BtnLocatorOn_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(32, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 104;
            this.label20.Text = "Logo";
            this.label20.Visible = false;
            // 
            // CboTitleLogo
            // 
            this.CboTitleLogo.BackColor = System.Drawing.Color.Black;
            this.CboTitleLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboTitleLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboTitleLogo.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboTitleLogo.FormattingEnabled = true;
            this.CboTitleLogo.Location = new System.Drawing.Point(65, 71);
            this.CboTitleLogo.Name = "CboTitleLogo";
            this.CboTitleLogo.Size = new System.Drawing.Size(226, 24);
            this.CboTitleLogo.TabIndex = 103;
            // 
            // TbxTitleTitle
            // 
            this.TbxTitleTitle.BackColor = System.Drawing.Color.Black;
            this.TbxTitleTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxTitleTitle.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxTitleTitle.Location = new System.Drawing.Point(65, 44);
            this.TbxTitleTitle.Name = "TbxTitleTitle";
            this.TbxTitleTitle.Size = new System.Drawing.Size(226, 22);
            this.TbxTitleTitle.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(35, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 13);
            this.label22.TabIndex = 98;
            this.label22.Text = "Title";
            // 
            // TbxTitleLocation
            // 
            this.TbxTitleLocation.BackColor = System.Drawing.Color.Black;
            this.TbxTitleLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxTitleLocation.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxTitleLocation.Location = new System.Drawing.Point(65, 17);
            this.TbxTitleLocation.Name = "TbxTitleLocation";
            this.TbxTitleLocation.Size = new System.Drawing.Size(226, 22);
            this.TbxTitleLocation.TabIndex = 0;
            // 
            // LblArena
            // 
            this.LblArena.AutoSize = true;
            this.LblArena.ForeColor = System.Drawing.Color.Black;
            this.LblArena.Location = new System.Drawing.Point(14, 22);
            this.LblArena.Name = "LblArena";
            this.LblArena.Size = new System.Drawing.Size(48, 13);
            this.LblArena.TabIndex = 2;
            this.LblArena.Text = "Location";

            // 
            // TbpgCredits
            // 
            this.TbpgCredits.BackColor = System.Drawing.Color.White;
            this.TbpgCredits.Controls.Add(this.ChkAnimateOff5);
            this.TbpgCredits.Controls.Add(this.groupBox10);
            this.TbpgCredits.Controls.Add(this.GrpCredits);
            this.TbpgCredits.Location = new System.Drawing.Point(4, 22);
            this.TbpgCredits.Name = "TbpgCredits";
            this.TbpgCredits.Padding = new System.Windows.Forms.Padding(3);
            this.TbpgCredits.Size = new System.Drawing.Size(760, 574);
            this.TbpgCredits.TabIndex = 4;
            this.TbpgCredits.Text = "Credits / Coming Up";
            // 
            // ChkAnimateOff5
            // 
            this.ChkAnimateOff5.AutoSize = true;
            this.ChkAnimateOff5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAnimateOff5.ForeColor = System.Drawing.Color.Black;
            this.ChkAnimateOff5.Location = new System.Drawing.Point(330, 541);
            this.ChkAnimateOff5.Name = "ChkAnimateOff5";
            this.ChkAnimateOff5.Size = new System.Drawing.Size(106, 20);
            this.ChkAnimateOff5.TabIndex = 184;
            this.ChkAnimateOff5.TabStop = false;
            this.ChkAnimateOff5.Text = "Animate Off";
            this.ChkAnimateOff5.UseVisualStyleBackColor = true;
            this.ChkAnimateOff5.CheckedChanged += new System.EventHandler(this.ChkAnimateOff_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.BtnComingUpOff);
            this.groupBox10.Controls.Add(this.GrpComingUpInfo);
            this.groupBox10.Controls.Add(this.GrdComingUpGroup);
            this.groupBox10.Controls.Add(this.BtnComingUpOn);
            this.groupBox10.ForeColor = System.Drawing.Color.Blue;
            this.groupBox10.Location = new System.Drawing.Point(9, 270);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(742, 258);
            this.groupBox10.TabIndex = 185;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Coming Up";
            // 
            // BtnComingUpOff
            // 
            this.BtnComingUpOff.BackColor = System.Drawing.Color.LightCoral;
            this.BtnComingUpOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnComingUpOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnComingUpOff.ForeColor = System.Drawing.Color.Black;
            this.BtnComingUpOff.Location = new System.Drawing.Point(384, 207);
            this.BtnComingUpOff.Name = "BtnComingUpOff";
            this.BtnComingUpOff.Size = new System.Drawing.Size(151, 35);
            this.BtnComingUpOff.TabIndex = 222;
            this.BtnComingUpOff.TabStop = false;
            this.BtnComingUpOff.Text = "Coming Up Off";
            this.BtnComingUpOff.UseVisualStyleBackColor = false;
            this.BtnComingUpOff.Click += new System.EventHandler(this.BtnComingUpOff_Click);
            // 
            // GrpComingUpInfo
            // 
            this.GrpComingUpInfo.Controls.Add(this.label37);
            this.GrpComingUpInfo.Controls.Add(this.CboComingUpLogo);
            this.GrpComingUpInfo.Controls.Add(this.TbxComingUpEvent);
            this.GrpComingUpInfo.Controls.Add(this.label33);
            this.GrpComingUpInfo.Controls.Add(this.TbxComingUpTitle);
            this.GrpComingUpInfo.Controls.Add(this.TbxComingUpText);
            this.GrpComingUpInfo.Controls.Add(this.label31);
            this.GrpComingUpInfo.Controls.Add(this.CboComingUpHome);
            this.GrpComingUpInfo.Controls.Add(this.CboComingUpVisitor);
            this.GrpComingUpInfo.Controls.Add(this.label29);
            this.GrpComingUpInfo.Controls.Add(this.RdoComingUpLogos);
            this.GrpComingUpInfo.Controls.Add(this.RdoComingUpText);
            this.GrpComingUpInfo.Controls.Add(this.label32);
            this.GrpComingUpInfo.Location = new System.Drawing.Point(190, 16);
            this.GrpComingUpInfo.Name = "GrpComingUpInfo";
            this.GrpComingUpInfo.Size = new System.Drawing.Size(539, 179);
            this.GrpComingUpInfo.TabIndex = 221;
            this.GrpComingUpInfo.TabStop = false;
            this.GrpComingUpInfo.Text = "Info";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(304, 58);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(31, 13);
            this.label37.TabIndex = 230;
            this.label37.Text = "Logo";
            this.label37.Visible = false;
            // 
            // CboComingUpLogo
            // 
            this.CboComingUpLogo.BackColor = System.Drawing.Color.Black;
            this.CboComingUpLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboComingUpLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboComingUpLogo.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboComingUpLogo.FormattingEnabled = true;
            this.CboComingUpLogo.Location = new System.Drawing.Point(339, 52);
            this.CboComingUpLogo.Name = "CboComingUpLogo";
            this.CboComingUpLogo.Size = new System.Drawing.Size(169, 24);
            this.CboComingUpLogo.TabIndex = 229;
            this.CboComingUpLogo.TextChanged += new System.EventHandler(this.TbxComingUp_TextChanged);
            this.CboComingUpLogo.Leave += new System.EventHandler(this.TbxComingUp_Leave);
            // 
            // TbxComingUpEvent
            // 
            this.TbxComingUpEvent.BackColor = System.Drawing.Color.Black;
            this.TbxComingUpEvent.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxComingUpEvent.Location = new System.Drawing.Point(339, 23);
            this.TbxComingUpEvent.Name = "TbxComingUpEvent";
            this.TbxComingUpEvent.Size = new System.Drawing.Size(169, 20);
            this.TbxComingUpEvent.TabIndex = 227;
            this.TbxComingUpEvent.TextChanged += new System.EventHandler(this.TbxComingUp_TextChanged);
            this.TbxComingUpEvent.Leave += new System.EventHandler(this.TbxComingUp_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(78, 26);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(27, 13);
            this.label33.TabIndex = 226;
            this.label33.Text = "Title";
            // 
            // TbxComingUpTitle
            // 
            this.TbxComingUpTitle.BackColor = System.Drawing.Color.Black;
            this.TbxComingUpTitle.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxComingUpTitle.Location = new System.Drawing.Point(108, 23);
            this.TbxComingUpTitle.Name = "TbxComingUpTitle";
            this.TbxComingUpTitle.Size = new System.Drawing.Size(169, 20);
            this.TbxComingUpTitle.TabIndex = 225;
            this.TbxComingUpTitle.TextChanged += new System.EventHandler(this.TbxComingUp_TextChanged);
            this.TbxComingUpTitle.Leave += new System.EventHandler(this.TbxComingUp_Leave);
            // 
            // TbxComingUpText
            // 
            this.TbxComingUpText.BackColor = System.Drawing.Color.Black;
            this.TbxComingUpText.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxComingUpText.Location = new System.Drawing.Point(108, 84);
            this.TbxComingUpText.Name = "TbxComingUpText";
            this.TbxComingUpText.Size = new System.Drawing.Size(169, 20);
            this.TbxComingUpText.TabIndex = 221;
            this.TbxComingUpText.TextChanged += new System.EventHandler(this.TbxComingUp_TextChanged);
            this.TbxComingUpText.Leave += new System.EventHandler(this.TbxComingUp_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(286, 151);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(52, 13);
            this.label31.TabIndex = 220;
            this.label31.Text = "vs. Home";
            this.label31.Visible = false;
            // 
            // CboComingUpHome
            // 
            this.CboComingUpHome.BackColor = System.Drawing.Color.Black;
            this.CboComingUpHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboComingUpHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboComingUpHome.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboComingUpHome.FormattingEnabled = true;
            this.CboComingUpHome.Location = new System.Drawing.Point(339, 145);
            this.CboComingUpHome.Name = "CboComingUpHome";
            this.CboComingUpHome.Size = new System.Drawing.Size(169, 24);
            this.CboComingUpHome.TabIndex = 219;
            this.CboComingUpHome.TextChanged += new System.EventHandler(this.TbxComingUp_TextChanged);
            this.CboComingUpHome.Leave += new System.EventHandler(this.TbxComingUp_Leave);
            // 
            // CboComingUpVisitor
            // 
            this.CboComingUpVisitor.BackColor = System.Drawing.Color.Black;
            this.CboComingUpVisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboComingUpVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboComingUpVisitor.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboComingUpVisitor.FormattingEnabled = true;
            this.CboComingUpVisitor.Location = new System.Drawing.Point(108, 144);
            this.CboComingUpVisitor.Name = "CboComingUpVisitor";
            this.CboComingUpVisitor.Size = new System.Drawing.Size(169, 24);
            this.CboComingUpVisitor.TabIndex = 184;
            this.CboComingUpVisitor.TextChanged += new System.EventHandler(this.TbxComingUp_TextChanged);
            this.CboComingUpVisitor.Leave += new System.EventHandler(this.TbxComingUp_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(70, 150);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 13);
            this.label29.TabIndex = 185;
            this.label29.Text = "Visitor";
            this.label29.Visible = false;
            // 
            // RdoComingUpLogos
            // 
            this.RdoComingUpLogos.AutoSize = true;
            this.RdoComingUpLogos.ForeColor = System.Drawing.Color.Black;
            this.RdoComingUpLogos.Location = new System.Drawing.Point(32, 122);
            this.RdoComingUpLogos.Name = "RdoComingUpLogos";
            this.RdoComingUpLogos.Size = new System.Drawing.Size(114, 17);
            this.RdoComingUpLogos.TabIndex = 224;
            this.RdoComingUpLogos.TabStop = true;
            this.RdoComingUpLogos.Text = "Show Team Logos";
            this.RdoComingUpLogos.UseVisualStyleBackColor = true;
            this.RdoComingUpLogos.CheckedChanged += new System.EventHandler(this.RdoComingUpLogos_CheckedChanged);
            // 
            // RdoComingUpText
            // 
            this.RdoComingUpText.AutoSize = true;
            this.RdoComingUpText.ForeColor = System.Drawing.Color.Black;
            this.RdoComingUpText.Location = new System.Drawing.Point(32, 86);
            this.RdoComingUpText.Name = "RdoComingUpText";
            this.RdoComingUpText.Size = new System.Drawing.Size(76, 17);
            this.RdoComingUpText.TabIndex = 223;
            this.RdoComingUpText.TabStop = true;
            this.RdoComingUpText.Text = "Show Text";
            this.RdoComingUpText.UseVisualStyleBackColor = true;
            this.RdoComingUpText.CheckedChanged += new System.EventHandler(this.RdoComingUpText_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(303, 27);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 13);
            this.label32.TabIndex = 228;
            this.label32.Text = "Event";
            // 
            // GrdComingUpGroup
            // 
            this.GrdComingUpGroup.BackColor = System.Drawing.Color.Silver;
            this.GrdComingUpGroup.Columns.Add(this.column24);
            this.GrdComingUpGroup.DataRowTemplate = this.DataRowTemplateComingUpGroup;
            this.GrdComingUpGroup.DataRowTemplateStyles.Add(this.visualGridElementStyle13);
            this.GrdComingUpGroup.DataRowTemplateStyles.Add(this.visualGridElementStyle14);
            this.GrdComingUpGroup.FixedHeaderRows.Add(this.columnManagerRow8);
            this.GrdComingUpGroup.FixedHeaderRows.Add(this.InsRowComingUpGroup);
            this.GrdComingUpGroup.FixedHeaderRows.Add(this.textRow4);
            this.GrdComingUpGroup.InactiveSelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdComingUpGroup.InactiveSelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdComingUpGroup.Location = new System.Drawing.Point(8, 19);
            this.GrdComingUpGroup.Name = "GrdComingUpGroup";
            this.GrdComingUpGroup.RowSelectorPane.AllowRowResize = false;
            this.GrdComingUpGroup.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.GrdComingUpGroup.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdComingUpGroup.SelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdComingUpGroup.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.GrdComingUpGroup.ShowFocusRectangle = false;
            this.GrdComingUpGroup.SingleClickEdit = true;
            this.GrdComingUpGroup.Size = new System.Drawing.Size(172, 223);
            this.GrdComingUpGroup.TabIndex = 217;
            this.GrdComingUpGroup.Title = "Name Keys";
            this.GrdComingUpGroup.CurrentRowChanged += new System.EventHandler(this.GrdComingUpGroup_CurrentRowChanged);
            this.GrdComingUpGroup.CurrentCellChanged += new System.EventHandler(this.GrdComingUpGroup_CurrentCellChanged);
            this.GrdComingUpGroup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdComingUpGroup_MouseClick);
            // 
            // column24
            // 
            this.column24.CanBeSorted = true;
            this.column24.SortDirection = Xceed.Grid.SortDirection.None;
            this.column24.Title = "Name";
            this.column24.VisibleIndex = 0;
            this.column24.Width = 185;
            this.column24.Initialize("Name", typeof(string));
            // 
            // DataRowTemplateComingUpGroup
            // 
            this.DataRowTemplateComingUpGroup.MaxHeight = 22;
            this.DataRowTemplateComingUpGroup.MinHeight = 22;
            this.DataRowTemplateComingUpGroup.ReadOnly = true;
            this.DataRowTemplateComingUpGroup.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            this.DataRowTemplateComingUpGroup.EndingEdit += new System.ComponentModel.CancelEventHandler(this.DataRowTemplateComingUpGroup_EndingEdit);
            this.DataRowTemplateComingUpGroup.EditEnded += new System.EventHandler(this.DataRowTemplateComingUpGroup_EditEnded);
            // 
            // visualGridElementStyle13
            // 
            this.visualGridElementStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.visualGridElementStyle13.ForeColor = System.Drawing.Color.Black;
            // 
            // visualGridElementStyle14
            // 
            this.visualGridElementStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.visualGridElementStyle14.ForeColor = System.Drawing.Color.Black;
            // 
            // InsRowComingUpGroup
            // 
            this.InsRowComingUpGroup.BackColor = System.Drawing.Color.Black;
            this.InsRowComingUpGroup.ForeColor = System.Drawing.Color.GreenYellow;
            this.InsRowComingUpGroup.Height = 22;
            this.InsRowComingUpGroup.MaxHeight = 22;
            this.InsRowComingUpGroup.MinHeight = 22;
            this.InsRowComingUpGroup.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            this.InsRowComingUpGroup.RowInserted += new RowInsertedEventHandler(this.InsRowComingUpGroup_RowInserted);
            this.InsRowComingUpGroup.EndingEdit += new System.ComponentModel.CancelEventHandler(this.InsRowComingUpGroup_EndingEdit);
            // 
            // textRow4
            // 
            this.textRow4.BackColor = System.Drawing.SystemColors.Control;
            this.textRow4.CanBeCurrent = false;
            this.textRow4.Height = 9;
            this.textRow4.MaxHeight = 9;
            this.textRow4.MinHeight = 9;
            this.textRow4.ReadOnly = true;
            // 
            // BtnComingUpOn
            // 
            this.BtnComingUpOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnComingUpOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnComingUpOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnComingUpOn.ForeColor = System.Drawing.Color.Black;
            this.BtnComingUpOn.Location = new System.Drawing.Point(227, 207);
            this.BtnComingUpOn.Name = "BtnComingUpOn";
            this.BtnComingUpOn.Size = new System.Drawing.Size(151, 35);
            this.BtnComingUpOn.TabIndex = 186;
            this.BtnComingUpOn.TabStop = false;
            this.BtnComingUpOn.Text = "Coming Up On";
            this.BtnComingUpOn.UseVisualStyleBackColor = false;
            this.BtnComingUpOn.Click += new System.EventHandler(this.BtnComingUpOn_Click);
            // 
            // GrpCredits
            // 
            this.GrpCredits.Controls.Add(this.GrdCredits);
            this.GrpCredits.Controls.Add(this.BtnNextCreditsOn);
            this.GrpCredits.Controls.Add(this.BtnCreditsOn);
            this.GrpCredits.ForeColor = System.Drawing.Color.Blue;
            this.GrpCredits.Location = new System.Drawing.Point(9, 6);
            this.GrpCredits.Name = "GrpCredits";
            this.GrpCredits.Size = new System.Drawing.Size(742, 258);
            this.GrpCredits.TabIndex = 112;
            this.GrpCredits.TabStop = false;
            this.GrpCredits.Text = "Credits";
            // 
            // GrdCredits
            // 
            this.GrdCredits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdCredits.BackColor = System.Drawing.Color.Silver;
            this.GrdCredits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrdCredits.Columns.Add(this.column19);
            this.GrdCredits.Columns.Add(this.column20);
            this.GrdCredits.Columns.Add(this.column21);
            this.GrdCredits.Columns.Add(this.column22);
            this.GrdCredits.Columns.Add(this.column23);
            this.GrdCredits.DataRowTemplate = this.DataRowTemplateCredits;
            this.GrdCredits.DataRowTemplateStyles.Add(this.visualGridElementStyle11);
            this.GrdCredits.DataRowTemplateStyles.Add(this.visualGridElementStyle12);
            this.GrdCredits.FixedHeaderRows.Add(this.columnManagerCredits);
            this.GrdCredits.InactiveSelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdCredits.InactiveSelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdCredits.Location = new System.Drawing.Point(8, 19);
            this.GrdCredits.Name = "GrdCredits";
            this.GrdCredits.RowSelectorPane.AllowRowResize = false;
            this.GrdCredits.RowSelectorPane.Visible = false;
            this.GrdCredits.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.GrdCredits.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.GrdCredits.ShowFocusRectangle = false;
            this.GrdCredits.SingleClickEdit = true;
            this.GrdCredits.Size = new System.Drawing.Size(727, 183);
            this.GrdCredits.TabIndex = 110;
            this.GrdCredits.Title = "Name Keys";
            this.GrdCredits.CurrentRowChanged += new System.EventHandler(this.GrdCredits_CurrentRowChanged);
            this.GrdCredits.CurrentCellChanged += new System.EventHandler(this.GrdCredits_CurrentCellChanged);
            this.GrdCredits.Leave += new System.EventHandler(this.GrdCredits_Leave);
            this.GrdCredits.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdCredits_MouseClick);
            // 
            // column19
            // 
            this.column19.CanBeSorted = false;
            this.column19.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Left;
            this.column19.MaxWidth = mc_nMinCreditsGridlines;
            this.column19.ReadOnly = true;
            this.column19.SortDirection = Xceed.Grid.SortDirection.None;
            this.column19.Title = "Num";
            this.column19.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            this.column19.VisibleIndex = 0;
            this.column19.Width = mc_nMinCreditsGridlines;
            this.column19.Initialize("Num", typeof(string));
            // 
            // column20
            // 
            this.column20.CanBeGrouped = true;
            this.column20.CanBeSorted = false;
            this.column20.MaxWidth = -1;
            this.column20.MinWidth = 0;
            this.column20.SortDirection = Xceed.Grid.SortDirection.None;
            this.column20.Title = "Title";
            this.column20.VisibleIndex = 1;
            this.column20.Width = 165;
            this.column20.Initialize("Title", typeof(string));
            // 
            // column21
            // 
            this.column21.CanBeSorted = false;
            this.column21.SortDirection = Xceed.Grid.SortDirection.None;
            this.column21.VisibleIndex = 2;
            this.column21.Width = 165;
            this.column21.Initialize("Credit1", typeof(string));
            // 
            // column22
            // 
            this.column22.CanBeSorted = false;
            this.column22.SortDirection = Xceed.Grid.SortDirection.None;
            this.column22.Title = "Credit2";
            this.column22.VisibleIndex = 3;
            this.column22.Width = 165;
            this.column22.Initialize("Credit2", typeof(string));
            // 
            // column23
            // 
            this.column23.CanBeSorted = false;
            this.column23.SortDirection = Xceed.Grid.SortDirection.None;
            this.column23.VisibleIndex = 4;
            this.column23.Width = 165;
            this.column23.Initialize("Credit3", typeof(string));
            // 
            // DataRowTemplateCredits
            // 
            this.DataRowTemplateCredits.Cells.Add(this.cellDataRowTemplateCreditscolumn5);
            this.DataRowTemplateCredits.Cells.Add(this.cellDataRowTemplateCreditscolumn6);
            this.DataRowTemplateCredits.Cells.Add(this.cellDataRowTemplateCreditscolumn7);
            this.DataRowTemplateCredits.MaxHeight = 22;
            this.DataRowTemplateCredits.MinHeight = 22;
            this.DataRowTemplateCredits.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            this.DataRowTemplateCredits.CellValueChanged += new System.EventHandler(this.DataRowTemplateCredits_CellValueChanged);
            this.DataRowTemplateCredits.EditEnded += new System.EventHandler(this.DataRowTemplateCredits_EditEnded);
            this.DataRowTemplateCredits.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataRowTemplateCredits_KeyDown);
            // 
            // cellDataRowTemplateCreditscolumn5
            // 
            this.cellDataRowTemplateCreditscolumn5.Initialize("Credit1");
            // 
            // cellDataRowTemplateCreditscolumn6
            // 
            this.cellDataRowTemplateCreditscolumn6.Initialize("Credit2");
            // 
            // cellDataRowTemplateCreditscolumn7
            // 
            this.cellDataRowTemplateCreditscolumn7.Initialize("Credit3");
            // 
            // visualGridElementStyle11
            // 
            this.visualGridElementStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.visualGridElementStyle11.ForeColor = System.Drawing.Color.Black;
            // 
            // visualGridElementStyle12
            // 
            this.visualGridElementStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.visualGridElementStyle12.ForeColor = System.Drawing.Color.Black;
            // 
            // columnManagerCredits
            // 
            this.columnManagerCredits.Cells.Add(this.columnManagerCell14);
            this.columnManagerCredits.Cells.Add(this.columnManagerCell15);
            this.columnManagerCredits.Cells.Add(this.columnManagerCell16);
            this.columnManagerCredits.Cells.Add(this.columnManagerCell17);
            this.columnManagerCredits.Cells.Add(this.cellcolumnManagerRow2column7);
            // 
            // columnManagerCell14
            // 
            this.columnManagerCell14.Initialize("Num");
            // 
            // columnManagerCell15
            // 
            this.columnManagerCell15.Initialize("Title");
            // 
            // columnManagerCell16
            // 
            this.columnManagerCell16.Initialize("Credit1");
            // 
            // columnManagerCell17
            // 
            this.columnManagerCell17.Initialize("Credit2");
            // 
            // cellcolumnManagerRow2column7
            // 
            this.cellcolumnManagerRow2column7.Initialize("Credit3");
            // 
            // BtnNextCreditsOn
            // 
            this.BtnNextCreditsOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnNextCreditsOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnNextCreditsOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNextCreditsOn.ForeColor = System.Drawing.Color.Black;
            this.BtnNextCreditsOn.Location = new System.Drawing.Point(374, 213);
            this.BtnNextCreditsOn.Name = "BtnNextCreditsOn";
            this.BtnNextCreditsOn.Size = new System.Drawing.Size(141, 35);
            this.BtnNextCreditsOn.TabIndex = 111;
            this.BtnNextCreditsOn.TabStop = false;
            this.BtnNextCreditsOn.Text = "Next Credit";
            this.BtnNextCreditsOn.UseVisualStyleBackColor = false;
            this.BtnNextCreditsOn.Click += new System.EventHandler(this.BtnNextCreditsOn_Click);
            // 
            // BtnCreditsOn
            // 
            this.BtnCreditsOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnCreditsOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCreditsOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCreditsOn.ForeColor = System.Drawing.Color.Black;
            this.BtnCreditsOn.Location = new System.Drawing.Point(227, 213);
            this.BtnCreditsOn.Name = "BtnCreditsOn";
            this.BtnCreditsOn.Size = new System.Drawing.Size(141, 35);
            this.BtnCreditsOn.TabIndex = 109;
            this.BtnCreditsOn.TabStop = false;
            this.BtnCreditsOn.Text = "Credits On";
            this.BtnCreditsOn.UseVisualStyleBackColor = false;
            this.BtnCreditsOn.Click += new System.EventHandler(this.BtnCreditsOn_Click);

            //
            // TbpgFullPage
            //
            this.TbpgFullPage.BackColor = System.Drawing.Color.White;
            this.TbpgFullPage.Controls.Add(this.GrpFullPageList);
            this.TbpgFullPage.Location = new System.Drawing.Point(4, 22);
            this.TbpgFullPage.Name = "TbpgFullPage";
            this.TbpgFullPage.Padding = new System.Windows.Forms.Padding(3);
            this.TbpgFullPage.Size = new System.Drawing.Size(760, 574);
            this.TbpgFullPage.TabIndex = 5;
            this.TbpgFullPage.Text = "Full Page Texts";
            // 
            // GrpFullPageList
            // 
            this.GrpFullPageList.Controls.Add(this.ChkAnimateOff6);
            this.GrpFullPageList.Controls.Add(this.ChkFullPageSlate);
            this.GrpFullPageList.Controls.Add(this.CboFullPageListLogoFile);
            this.GrpFullPageList.Controls.Add(this.GrdFullPageListGroup);
            this.GrpFullPageList.Controls.Add(this.TbxFullPageListTitle);
            this.GrpFullPageList.Controls.Add(this.BtnNextFullPageList);
            this.GrpFullPageList.Controls.Add(this.GrdFullPageList);
            this.GrpFullPageList.Controls.Add(this.BtnFullPageListOn);
            this.GrpFullPageList.Controls.Add(this.label36);
            this.GrpFullPageList.Controls.Add(this.label35);
            this.GrpFullPageList.ForeColor = System.Drawing.Color.Blue;
            this.GrpFullPageList.Location = new System.Drawing.Point(6, 6);
            this.GrpFullPageList.Name = "GrpFullPageList";
            this.GrpFullPageList.Size = new System.Drawing.Size(748, 562);
            this.GrpFullPageList.TabIndex = 3;
            this.GrpFullPageList.TabStop = false;
            this.GrpFullPageList.Text = "Full Page List Graphic";
            // 
            // ChkAnimateOff6
            // 
            this.ChkAnimateOff6.AutoSize = true;
            this.ChkAnimateOff6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAnimateOff6.ForeColor = System.Drawing.Color.Black;
            this.ChkAnimateOff6.Location = new System.Drawing.Point(562, 524);
            this.ChkAnimateOff6.Name = "ChkAnimateOff6";
            this.ChkAnimateOff6.Size = new System.Drawing.Size(106, 20);
            this.ChkAnimateOff6.TabIndex = 185;
            this.ChkAnimateOff6.TabStop = false;
            this.ChkAnimateOff6.Text = "Animate Off";
            this.ChkAnimateOff6.UseVisualStyleBackColor = true;
            this.ChkAnimateOff6.CheckedChanged += new System.EventHandler(this.ChkAnimateOff_CheckedChanged);
            // 
            // ChkFullPageSlate
            // 
            this.ChkFullPageSlate.AutoSize = true;
            this.ChkFullPageSlate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkFullPageSlate.ForeColor = System.Drawing.Color.Black;
            this.ChkFullPageSlate.Location = new System.Drawing.Point(116, 526);
            this.ChkFullPageSlate.Name = "ChkFullPageSlate";
            this.ChkFullPageSlate.Size = new System.Drawing.Size(129, 17);
            this.ChkFullPageSlate.TabIndex = 157;
            this.ChkFullPageSlate.Text = "Use Generic Slate";
            this.ChkFullPageSlate.UseVisualStyleBackColor = true;
            // 
            // CboFullPageListLogoFile
            // 
            this.CboFullPageListLogoFile.BackColor = System.Drawing.Color.Black;
            this.CboFullPageListLogoFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboFullPageListLogoFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboFullPageListLogoFile.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboFullPageListLogoFile.FormattingEnabled = true;
            this.CboFullPageListLogoFile.Location = new System.Drawing.Point(400, 480);
            this.CboFullPageListLogoFile.Name = "CboFullPageListLogoFile";
            this.CboFullPageListLogoFile.Size = new System.Drawing.Size(183, 24);
            this.CboFullPageListLogoFile.TabIndex = 5;
            this.CboFullPageListLogoFile.SelectedIndexChanged += new System.EventHandler(this.CboFullPageListLogoFile_SelectedIndexChanged);
            // 
            // GrdFullPageListGroup
            // 
            this.GrdFullPageListGroup.BackColor = System.Drawing.Color.Silver;
            this.GrdFullPageListGroup.Columns.Add(this.column25);
            this.GrdFullPageListGroup.DataRowTemplate = this.DataRowTemplateFullPageGroup;
            this.GrdFullPageListGroup.DataRowTemplateStyles.Add(this.visualGridElementStyle15);
            this.GrdFullPageListGroup.DataRowTemplateStyles.Add(this.visualGridElementStyle16);
            this.GrdFullPageListGroup.FixedHeaderRows.Add(this.columnManagerRow9);
            this.GrdFullPageListGroup.FixedHeaderRows.Add(this.InsRowFullPageGroup);
            this.GrdFullPageListGroup.FixedHeaderRows.Add(this.textRow2);
            this.GrdFullPageListGroup.InactiveSelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdFullPageListGroup.InactiveSelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdFullPageListGroup.Location = new System.Drawing.Point(12, 20);
            this.GrdFullPageListGroup.Name = "GrdFullPageListGroup";
            this.GrdFullPageListGroup.RowSelectorPane.AllowRowResize = false;
            this.GrdFullPageListGroup.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.GrdFullPageListGroup.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.GrdFullPageListGroup.ShowFocusRectangle = false;
            this.GrdFullPageListGroup.SingleClickEdit = true;
            this.GrdFullPageListGroup.Size = new System.Drawing.Size(223, 422);
            this.GrdFullPageListGroup.TabIndex = 0;
            this.GrdFullPageListGroup.Title = "Name Keys";
        }

        #endregion
    }
}
