/*
 * Sets layout, colors, grid columns, context menus and timer intervals for the full-page list and
 * standings tabs, and attaches their event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net.Sockets;

using Xceed.Grid;

namespace SoccerClient
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		#region FullPageList
		#region private void InitializeComponentPart5()
		/// <summary>
		/// Only assigns properties and handlers, never creating controls, so every referenced field
		/// must already be constructed before this runs.
		/// </summary>
		private void InitializeComponentPart5()
		{ 
            this.GrdFullPageListGroup.CurrentRowChanged += new System.EventHandler(this.GrdFullPageListGroup_CurrentRowChanged);
            this.GrdFullPageListGroup.CurrentCellChanged += new System.EventHandler(this.GrdFullPageListGroup_CurrentCellChanged);
            this.GrdFullPageListGroup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdFullPageListGroup_MouseClick);
            this.column25.CanBeSorted = true;
            this.column25.SortDirection = Xceed.Grid.SortDirection.None;
            this.column25.Title = "Name";
            this.column25.VisibleIndex = 0;
            this.column25.Width = 184;
            this.column25.Initialize("Name", typeof(string));
            this.DataRowTemplateFullPageGroup.MaxHeight = 22;
            this.DataRowTemplateFullPageGroup.MinHeight = 22;
            this.DataRowTemplateFullPageGroup.ReadOnly = true;
            this.DataRowTemplateFullPageGroup.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.DataRowTemplateFullPageGroup.EditEnded += new System.EventHandler(this.DataRowTemplateFullPageGroup_EditEnded);
            this.visualGridElementStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.visualGridElementStyle15.ForeColor = System.Drawing.Color.Black;
            this.visualGridElementStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.visualGridElementStyle16.ForeColor = System.Drawing.Color.Black;
            this.InsRowFullPageGroup.BackColor = System.Drawing.Color.Black;
            this.InsRowFullPageGroup.ForeColor = System.Drawing.Color.GreenYellow;
            this.InsRowFullPageGroup.Height = 22;
            this.InsRowFullPageGroup.MaxHeight = 22;
            this.InsRowFullPageGroup.MinHeight = 22;
            this.InsRowFullPageGroup.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.InsRowFullPageGroup.RowInserted += new Xceed.Grid.RowInsertedEventHandler(this.InsRowFullPageGroup_RowInserted);
            this.InsRowFullPageGroup.EndingEdit += new System.ComponentModel.CancelEventHandler(this.InsRowFullPageGroup_EndingEdit);
            this.textRow2.BackColor = System.Drawing.SystemColors.Control;
            this.textRow2.CanBeCurrent = false;
            this.textRow2.Height = 9;
            this.textRow2.MaxHeight = 9;
            this.textRow2.MinHeight = 9;
            this.textRow2.ReadOnly = true;
            this.TbxFullPageListTitle.BackColor = System.Drawing.Color.Black;
            this.TbxFullPageListTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.TbxFullPageListTitle.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxFullPageListTitle.Location = new System.Drawing.Point(400, 452);
            this.TbxFullPageListTitle.Name = "TbxFullPageListTitle";
            this.TbxFullPageListTitle.Size = new System.Drawing.Size(183, 22);
            this.TbxFullPageListTitle.TabIndex = 2;
            this.TbxFullPageListTitle.TextChanged += new System.EventHandler(this.TbxFullPageListTitle_TextChanged);
            this.TbxFullPageListTitle.Leave += new System.EventHandler(this.TbxFullPageListTitle_Leave);
            this.BtnNextFullPageList.BackColor = System.Drawing.Color.LightGreen;
            this.BtnNextFullPageList.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnNextFullPageList.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BtnNextFullPageList.ForeColor = System.Drawing.Color.Black;
            this.BtnNextFullPageList.Location = new System.Drawing.Point(400, 517);
            this.BtnNextFullPageList.Name = "BtnNextFullPageList";
            this.BtnNextFullPageList.Size = new System.Drawing.Size(127, 35);
            this.BtnNextFullPageList.TabIndex = 8;
            this.BtnNextFullPageList.TabStop = false;
            this.BtnNextFullPageList.Text = "Next Page";
            this.BtnNextFullPageList.UseVisualStyleBackColor = false;
            this.BtnNextFullPageList.Click += new System.EventHandler(this.BtnNextFullPageList_Click);
            this.GrdFullPageList.BackColor = System.Drawing.Color.Silver;
            this.GrdFullPageList.Columns.Add(this.column28);
            this.GrdFullPageList.Columns.Add(this.column27);
            this.GrdFullPageList.DataRowTemplate = this.DataRowTemplateFullPageList;
            this.GrdFullPageList.DataRowTemplateStyles.Add(this.visualGridElementStyle17);
            this.GrdFullPageList.DataRowTemplateStyles.Add(this.visualGridElementStyle18);
            this.GrdFullPageList.FixedHeaderRows.Add(this.columnManagerRow10);
            this.GrdFullPageList.InactiveSelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdFullPageList.InactiveSelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdFullPageList.Location = new System.Drawing.Point(244, 20);
            this.GrdFullPageList.Name = "GrdFullPageList";
            this.GrdFullPageList.RowSelectorPane.AllowRowResize = false;
            this.GrdFullPageList.RowSelectorPane.Visible = true;
            this.GrdFullPageList.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.GrdFullPageList.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.GrdFullPageList.ShowFocusRectangle = false;
            this.GrdFullPageList.SingleClickEdit = true;
            this.GrdFullPageList.Size = new System.Drawing.Size(494, 422);
            this.GrdFullPageList.TabIndex = 1;
            this.GrdFullPageList.Title = "Name Keys";
            this.GrdFullPageList.CurrentRowChanged += new System.EventHandler(this.GrdFullPageList_CurrentRowChanged);
            this.GrdFullPageList.CurrentCellChanged += new System.EventHandler(this.GrdFullPageList_CurrentCellChanged);
            this.GrdFullPageList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataRowTemplateFullPageList_KeyDown);
            this.GrdFullPageList.Leave += new System.EventHandler(this.GrdFullPageList_Leave);
            this.GrdFullPageList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdFullPageList_MouseClick);
            this.column28.CanBeGrouped = true;
            this.column28.CanBeSorted = false;
            this.column28.MaxWidth = -1;
            this.column28.MinWidth = 0;
            this.column28.SortDirection = Xceed.Grid.SortDirection.None;
            this.column28.Title = "Info";
            this.column28.VisibleIndex = 1;
            this.column28.Width = 415;
            this.column28.Initialize("Line", typeof(string));
            this.column27.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.column27.Title = "#";
            this.column27.VisibleIndex = 0;
            this.column27.Width = 40;
            this.column27.Initialize("Num", typeof(string));
            this.DataRowTemplateFullPageList.Cells.Add(this.cellDataRowTemplateFullPageListcolumn27);
            this.DataRowTemplateFullPageList.MaxHeight = 22;
            this.DataRowTemplateFullPageList.MinHeight = 22;
            this.DataRowTemplateFullPageList.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.DataRowTemplateFullPageList.CellValueChanged += new System.EventHandler(this.DataRowTemplateFullPageList_CellValueChanged);
            this.DataRowTemplateFullPageList.EditEnded += new System.EventHandler(this.DataRowTemplateFullPageList_EditEnded);
            this.DataRowTemplateFullPageList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataRowTemplateFullPageList_KeyDown);
            this.cellDataRowTemplateFullPageListcolumn27.Initialize("Num");
            this.visualGridElementStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.visualGridElementStyle17.ForeColor = System.Drawing.Color.Black;
            this.visualGridElementStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.visualGridElementStyle18.ForeColor = System.Drawing.Color.Black;
            this.columnManagerRow10.Cells.Add(this.columnManagerCell19);
            this.columnManagerRow10.Cells.Add(this.cellcolumnManagerRow10column27);
            this.columnManagerCell19.Initialize("Line");
            this.cellcolumnManagerRow10column27.Initialize("Num");
            this.BtnFullPageListOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnFullPageListOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnFullPageListOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BtnFullPageListOn.ForeColor = System.Drawing.Color.Black;
            this.BtnFullPageListOn.Location = new System.Drawing.Point(262, 517);
            this.BtnFullPageListOn.Name = "BtnFullPageListOn";
            this.BtnFullPageListOn.Size = new System.Drawing.Size(127, 35);
            this.BtnFullPageListOn.TabIndex = 7;
            this.BtnFullPageListOn.TabStop = false;
            this.BtnFullPageListOn.Text = "List On";
            this.BtnFullPageListOn.UseVisualStyleBackColor = false;
            this.BtnFullPageListOn.Click += new System.EventHandler(this.BtnFullPageListOn_Click);
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(372, 457);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(27, 13);
            this.label36.TabIndex = 155;
            this.label36.Text = "Title";
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(247, 486);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(152, 13);
            this.label35.TabIndex = 156;
            this.label35.Text = "Logo (or Background for Slate)";

			#region TbPgStandings
            this.TbpgStandings.BackColor = System.Drawing.Color.White;
            this.TbpgStandings.Controls.Add(this.ChkAnimateOff7);
            this.TbpgStandings.Controls.Add(this.GrpStandings);
            this.TbpgStandings.Controls.Add(this.GrdStandingsGroup);
            this.TbpgStandings.Controls.Add(this.BtnNextStandings);
            this.TbpgStandings.Controls.Add(this.BtnStandingsOn);
            this.TbpgStandings.Location = new System.Drawing.Point(4, 22);
            this.TbpgStandings.Name = "TbpgStandings";
            this.TbpgStandings.Padding = new System.Windows.Forms.Padding(3);
            this.TbpgStandings.Size = new System.Drawing.Size(760, 574);
            this.TbpgStandings.TabIndex = 6;
            this.TbpgStandings.Text = "Standings";
            this.ChkAnimateOff7.AutoSize = true;
            this.ChkAnimateOff7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.ChkAnimateOff7.ForeColor = System.Drawing.Color.Black;
            this.ChkAnimateOff7.Location = new System.Drawing.Point(539, 538);
            this.ChkAnimateOff7.Name = "ChkAnimateOff7";
            this.ChkAnimateOff7.Size = new System.Drawing.Size(106, 20);
            this.ChkAnimateOff7.TabIndex = 222;
            this.ChkAnimateOff7.TabStop = false;
            this.ChkAnimateOff7.Text = "Animate Off";
            this.ChkAnimateOff7.UseVisualStyleBackColor = true;
            this.ChkAnimateOff7.CheckedChanged += new System.EventHandler(this.ChkAnimateOff_CheckedChanged);
			#endregion // TbpgStandings
			
			#region GrpStandings
            this.GrpStandings.Controls.Add(this.GrdStandings);
            this.GrpStandings.Controls.Add(this.label38);
            this.GrpStandings.Controls.Add(this.groupBox11);
            this.GrpStandings.Controls.Add(this.TbxStandingsTitle);
            this.GrpStandings.Controls.Add(this.label45);
            this.GrpStandings.Controls.Add(this.CboStandingsLogo);
            this.GrpStandings.ForeColor = System.Drawing.Color.Blue;
            this.GrpStandings.Location = new System.Drawing.Point(189, 8);
            this.GrpStandings.Name = "GrpStandings";
            this.GrpStandings.Size = new System.Drawing.Size(563, 507);
            this.GrpStandings.TabIndex = 221;
            this.GrpStandings.TabStop = false;
            this.GrpStandings.Text = "Standings";

            this.GrdStandings.BackColor = System.Drawing.Color.Silver;
            this.GrdStandings.Columns.Add(this.colPtLdrPlayer);
            this.GrdStandings.Columns.Add(this.colPtLdrTeam);
            this.GrdStandings.Columns.Add(this.colPtLdrStat1);
            this.GrdStandings.Columns.Add(this.colPtLdrStat2);
            this.GrdStandings.Columns.Add(this.colPtLdrStat3);
            this.GrdStandings.Columns.Add(this.colPtLdrStat4);
            this.GrdStandings.DataRowTemplate = this.DataRowTemplateStandings;
            this.GrdStandings.DataRowTemplateStyles.Add(this.visualGridElementStyle19);
            this.GrdStandings.DataRowTemplateStyles.Add(this.visualGridElementStyle20);
            this.GrdStandings.FixedHeaderRows.Add(this.columnManagerRow11);
            this.GrdStandings.FixedHeaderRows.Add(this.InsRowStandings);
            this.GrdStandings.FixedHeaderRows.Add(this.textRow3);
            this.GrdStandings.ForeColor = System.Drawing.Color.Black;
            this.GrdStandings.InactiveSelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdStandings.InactiveSelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdStandings.Location = new System.Drawing.Point(11, 19);
            this.GrdStandings.Name = "GrdStandings";
            this.GrdStandings.RowSelectorPane.AllowRowResize = false;
            this.GrdStandings.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.GrdStandings.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdStandings.SelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdStandings.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.GrdStandings.ShowFocusRectangle = false;
            this.GrdStandings.SingleClickEdit = true;
            this.GrdStandings.Size = new System.Drawing.Size(542, 356);
            this.GrdStandings.TabIndex = 152;
            this.GrdStandings.Title = "Player";
            this.GrdStandings.CurrentRowChanged += new System.EventHandler(this.GrdStandings_CurrentRowChanged);
            this.GrdStandings.CurrentCellChanged += new System.EventHandler(this.GrdStandings_CurrentCellChanged);
            this.GrdStandings.Leave += new System.EventHandler(this.GrdStandings_Leave);
            this.GrdStandings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdStandings_MouseClick);
            this.colPtLdrPlayer.CanBeSorted = false;
            this.colPtLdrPlayer.SortDirection = Xceed.Grid.SortDirection.None;
            this.colPtLdrPlayer.VisibleIndex = 0;
            this.colPtLdrPlayer.Width = 178;
            this.colPtLdrPlayer.Initialize("Team", typeof(string));
            this.colPtLdrTeam.CanBeSorted = false;
            this.colPtLdrTeam.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.colPtLdrTeam.SortDirection = Xceed.Grid.SortDirection.None;
            this.colPtLdrTeam.VisibleIndex = 1;
            this.colPtLdrTeam.Width = 65;
            this.colPtLdrTeam.Initialize("Field1", typeof(string));
            this.colPtLdrStat1.CanBeSorted = false;
            this.colPtLdrStat1.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.colPtLdrStat1.SortDirection = Xceed.Grid.SortDirection.None;
            this.colPtLdrStat1.VisibleIndex = 2;
            this.colPtLdrStat1.Width = 65;
            this.colPtLdrStat1.Initialize("Field2", typeof(string));
            this.colPtLdrStat2.CanBeSorted = false;
            this.colPtLdrStat2.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.colPtLdrStat2.SortDirection = Xceed.Grid.SortDirection.None;
            this.colPtLdrStat2.VisibleIndex = 3;
            this.colPtLdrStat2.Width = 65;
            this.colPtLdrStat2.Initialize("Field3", typeof(string));
            this.colPtLdrStat3.CanBeSorted = false;
            this.colPtLdrStat3.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.colPtLdrStat3.SortDirection = Xceed.Grid.SortDirection.None;
            this.colPtLdrStat3.VisibleIndex = 4;
            this.colPtLdrStat3.Width = 65;
            this.colPtLdrStat3.Initialize("Field4", typeof(string));
            this.colPtLdrStat4.CanBeSorted = false;
            this.colPtLdrStat4.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.colPtLdrStat4.SortDirection = Xceed.Grid.SortDirection.None;
            this.colPtLdrStat4.VisibleIndex = 5;
            this.colPtLdrStat4.Width = 65;
            this.colPtLdrStat4.Initialize("Field5", typeof(string));
            this.DataRowTemplateStandings.Cells.Add(this.cellDataRowTemplateNamescolumn2);
            this.DataRowTemplateStandings.Cells.Add(this.cellDataRowTemplateNamescolumn3);
            this.DataRowTemplateStandings.Cells.Add(this.cellDataRowTemplateNamescolumn4);
            this.DataRowTemplateStandings.Cells.Add(this.cellDataRowTemplateNamescolumn11);
            this.DataRowTemplateStandings.Cells.Add(this.cellDataRowTemplateNamescolumn21);
            this.DataRowTemplateStandings.Cells.Add(this.cellDataRowTemplateNamescolumn12);
            this.DataRowTemplateStandings.MaxHeight = 22;
            this.DataRowTemplateStandings.MinHeight = 22;
            this.DataRowTemplateStandings.ReadOnly = false;
            this.DataRowTemplateStandings.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.DataRowTemplateStandings.CellValueChanged += new System.EventHandler(this.DataRowTemplateStandings_CellValueChanged);
            this.DataRowTemplateStandings.EditEnded += new System.EventHandler(this.DataRowTemplateStandings_EditEnded);
            this.DataRowTemplateStandings.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataRowTemplateStandings_KeyDown);
            this.cellDataRowTemplateNamescolumn2.Initialize("Team");
            this.cellDataRowTemplateNamescolumn3.Initialize("Field1");
            this.cellDataRowTemplateNamescolumn4.Initialize("Field2");
            this.cellDataRowTemplateNamescolumn11.Initialize("Field3");
            this.cellDataRowTemplateNamescolumn21.Initialize("Field4");
            this.cellDataRowTemplateNamescolumn12.Initialize("Field5");
            this.visualGridElementStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.visualGridElementStyle19.ForeColor = System.Drawing.Color.Black;
            this.visualGridElementStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.visualGridElementStyle20.ForeColor = System.Drawing.Color.Black;
            this.columnManagerRow11.Cells.Add(this.columnManagerCell18);
            this.columnManagerRow11.Cells.Add(this.columnManagerCell20);
            this.columnManagerRow11.Cells.Add(this.cellcolumnManagerRow1column4);
            this.columnManagerRow11.Cells.Add(this.columnManagerCell21);
            this.columnManagerRow11.Cells.Add(this.columnManagerCell22);
            this.columnManagerRow11.Cells.Add(this.cellcolumnManagerRow1column12);
            this.columnManagerCell18.Initialize("Team");
            this.columnManagerCell20.Initialize("Field1");
            this.cellcolumnManagerRow1column4.Initialize("Field2");
            this.columnManagerCell21.Initialize("Field3");
            this.columnManagerCell22.Initialize("Field4");
            this.cellcolumnManagerRow1column12.Initialize("Field5");
            this.InsRowStandings.BackColor = System.Drawing.Color.Black;
            this.InsRowStandings.Cells.Add(this.cellinsertionRow1Player);
            this.InsRowStandings.Cells.Add(this.cellinsertionRow1Field1);
            this.InsRowStandings.Cells.Add(this.cellinsertionRow1Field2);
            this.InsRowStandings.Cells.Add(this.cellinsertionRow1Field3);
            this.InsRowStandings.Cells.Add(this.cellinsertionRow1Field4);
            this.InsRowStandings.Cells.Add(this.cellinsertionRow1Field5);
            this.InsRowStandings.ForeColor = System.Drawing.Color.GreenYellow;
            this.InsRowStandings.Height = 22;
            this.InsRowStandings.MaxHeight = 22;
            this.InsRowStandings.MinHeight = 22;
            this.InsRowStandings.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.InsRowStandings.RowInserted += new Xceed.Grid.RowInsertedEventHandler(this.InsRowStandings_RowInserted);
            this.InsRowStandings.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataRowTemplateStandings_KeyDown);
            this.cellinsertionRow1Player.Initialize("Team");
            this.cellinsertionRow1Field1.Initialize("Field1");
            this.cellinsertionRow1Field2.Initialize("Field2");
            this.cellinsertionRow1Field3.Initialize("Field3");
            this.cellinsertionRow1Field4.Initialize("Field4");
            this.cellinsertionRow1Field5.Initialize("Field5");
            this.textRow3.BackColor = System.Drawing.SystemColors.Control;
            this.textRow3.CanBeCurrent = false;
            this.textRow3.Height = 9;
            this.textRow3.MaxHeight = 9;
            this.textRow3.MinHeight = 9;
            this.textRow3.ReadOnly = true;
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(347, 473);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(35, 13);
            this.label38.TabIndex = 158;
            this.label38.Text = "Logo";

            this.groupBox11.Controls.Add(this.label43);
            this.groupBox11.Controls.Add(this.CboStandingsField5);
            this.groupBox11.Controls.Add(this.label42);
            this.groupBox11.Controls.Add(this.CboStandingsField4);
            this.groupBox11.Controls.Add(this.label41);
            this.groupBox11.Controls.Add(this.CboStandingsField3);
            this.groupBox11.Controls.Add(this.label40);
            this.groupBox11.Controls.Add(this.CboStandingsField2);
            this.groupBox11.Controls.Add(this.label39);
            this.groupBox11.Controls.Add(this.CboStandingsField1);
            this.groupBox11.Location = new System.Drawing.Point(15, 385);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(533, 70);
            this.groupBox11.TabIndex = 215;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Stats Fields";
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(421, 18);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(38, 13);
            this.label43.TabIndex = 223;
            this.label43.Text = "Field 5";
            this.CboStandingsField5.BackColor = System.Drawing.Color.Black;
            this.CboStandingsField5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.CboStandingsField5.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboStandingsField5.FormattingEnabled = true;
            this.CboStandingsField5.Location = new System.Drawing.Point(424, 34);
            this.CboStandingsField5.Name = "CboStandingsField5";
            this.CboStandingsField5.Size = new System.Drawing.Size(96, 24);
            this.CboStandingsField5.TabIndex = 222;
            this.CboStandingsField5.SelectedIndexChanged += new System.EventHandler(this.CboStandingsField_SelectedIndexChanged);
            this.CboStandingsField5.TextChanged += new System.EventHandler(this.CboStandingsField_TextChanged);
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(319, 18);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(38, 13);
            this.label42.TabIndex = 221;
            this.label42.Text = "Field 4";
            this.CboStandingsField4.BackColor = System.Drawing.Color.Black;
            this.CboStandingsField4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.CboStandingsField4.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboStandingsField4.FormattingEnabled = true;
            this.CboStandingsField4.Location = new System.Drawing.Point(322, 34);
            this.CboStandingsField4.Name = "CboStandingsField4";
            this.CboStandingsField4.Size = new System.Drawing.Size(96, 24);
            this.CboStandingsField4.TabIndex = 220;
            this.CboStandingsField4.SelectedIndexChanged += new System.EventHandler(this.CboStandingsField_SelectedIndexChanged);
            this.CboStandingsField4.TextChanged += new System.EventHandler(this.CboStandingsField_TextChanged);
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(217, 18);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(38, 13);
            this.label41.TabIndex = 219;
            this.label41.Text = "Field 3";
            this.CboStandingsField3.BackColor = System.Drawing.Color.Black;
            this.CboStandingsField3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.CboStandingsField3.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboStandingsField3.FormattingEnabled = true;
            this.CboStandingsField3.Location = new System.Drawing.Point(220, 34);
            this.CboStandingsField3.Name = "CboStandingsField3";
            this.CboStandingsField3.Size = new System.Drawing.Size(96, 24);
            this.CboStandingsField3.TabIndex = 218;
            this.CboStandingsField3.SelectedIndexChanged += new System.EventHandler(this.CboStandingsField_SelectedIndexChanged);
            this.CboStandingsField3.TextChanged += new System.EventHandler(this.CboStandingsField_TextChanged);
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(115, 18);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(38, 13);
            this.label40.TabIndex = 217;
            this.label40.Text = "Field 2";
            this.CboStandingsField2.BackColor = System.Drawing.Color.Black;
            this.CboStandingsField2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.CboStandingsField2.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboStandingsField2.FormattingEnabled = true;
            this.CboStandingsField2.Location = new System.Drawing.Point(118, 34);
            this.CboStandingsField2.Name = "CboStandingsField2";
            this.CboStandingsField2.Size = new System.Drawing.Size(96, 24);
            this.CboStandingsField2.TabIndex = 216;
            this.CboStandingsField2.SelectedIndexChanged += new System.EventHandler(this.CboStandingsField_SelectedIndexChanged);
            this.CboStandingsField2.TextChanged += new System.EventHandler(this.CboStandingsField_TextChanged);
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(13, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(38, 13);
            this.label39.TabIndex = 215;
            this.label39.Text = "Field 1";
            this.CboStandingsField1.BackColor = System.Drawing.Color.Black;
            this.CboStandingsField1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.CboStandingsField1.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboStandingsField1.FormattingEnabled = true;
            this.CboStandingsField1.Location = new System.Drawing.Point(16, 34);
            this.CboStandingsField1.Name = "CboStandingsField1";
            this.CboStandingsField1.Size = new System.Drawing.Size(96, 24);
            this.CboStandingsField1.TabIndex = 214;
            this.CboStandingsField1.SelectedIndexChanged += new System.EventHandler(this.CboStandingsField_SelectedIndexChanged);
            this.CboStandingsField1.TextChanged += new System.EventHandler(this.CboStandingsField_TextChanged);
            this.TbxStandingsTitle.BackColor = System.Drawing.Color.Black;
            this.TbxStandingsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.TbxStandingsTitle.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxStandingsTitle.Location = new System.Drawing.Point(110, 469);
            this.TbxStandingsTitle.Name = "TbxStandingsTitle";
            this.TbxStandingsTitle.Size = new System.Drawing.Size(215, 22);
            this.TbxStandingsTitle.TabIndex = 153;
            this.TbxStandingsTitle.TextChanged += new System.EventHandler(this.TbxStandings_TextChanged);
            this.TbxStandingsTitle.Leave += new System.EventHandler(this.TbxStandings_Leave);
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(74, 473);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(32, 13);
            this.label45.TabIndex = 154;
            this.label45.Text = "Title";
            this.CboStandingsLogo.BackColor = System.Drawing.Color.Black;
            this.CboStandingsLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboStandingsLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.CboStandingsLogo.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboStandingsLogo.FormattingEnabled = true;
            this.CboStandingsLogo.Location = new System.Drawing.Point(382, 469);
            this.CboStandingsLogo.Name = "CboStandingsLogo";
            this.CboStandingsLogo.Size = new System.Drawing.Size(156, 24);
            this.CboStandingsLogo.TabIndex = 156;
            this.CboStandingsLogo.TextChanged += new System.EventHandler(this.TbxStandings_TextChanged);
            this.CboStandingsLogo.Leave += new System.EventHandler(this.TbxStandings_Leave);
			#endregion // GrpStandings
			
			#region GrdStandingsGroup
            this.GrdStandingsGroup.BackColor = System.Drawing.Color.Silver;
            this.GrdStandingsGroup.Columns.Add(this.column30);
            this.GrdStandingsGroup.DataRowTemplate = this.DataRowTemplateStandingsGroup;
            this.GrdStandingsGroup.DataRowTemplateStyles.Add(this.visualGridElementStyle21);
            this.GrdStandingsGroup.DataRowTemplateStyles.Add(this.visualGridElementStyle22);
            this.GrdStandingsGroup.FixedHeaderRows.Add(this.columnManagerRow12);
            this.GrdStandingsGroup.FixedHeaderRows.Add(this.InsRowStandingsGroup);
            this.GrdStandingsGroup.FixedHeaderRows.Add(this.textRow5);
            this.GrdStandingsGroup.InactiveSelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdStandingsGroup.InactiveSelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdStandingsGroup.Location = new System.Drawing.Point(9, 27);
            this.GrdStandingsGroup.Name = "GrdStandingsGroup";
            this.GrdStandingsGroup.RowSelectorPane.AllowRowResize = false;
            this.GrdStandingsGroup.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.GrdStandingsGroup.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.GrdStandingsGroup.SelectionForeColor = System.Drawing.Color.AliceBlue;
            this.GrdStandingsGroup.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.GrdStandingsGroup.ShowFocusRectangle = false;
            this.GrdStandingsGroup.SingleClickEdit = true;
            this.GrdStandingsGroup.Size = new System.Drawing.Size(172, 356);
            this.GrdStandingsGroup.TabIndex = 220;
            this.GrdStandingsGroup.Title = "Name Keys";
            this.GrdStandingsGroup.CurrentRowChanged += new System.EventHandler(this.GrdStandingsGroup_CurrentRowChanged);
            this.GrdStandingsGroup.CurrentCellChanged += new System.EventHandler(this.GrdStandingsGroup_CurrentCellChanged);
            this.GrdStandingsGroup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdStandingsGroup_MouseClick);
            this.column30.CanBeSorted = true;
            this.column30.SortDirection = Xceed.Grid.SortDirection.None;
            this.column30.Title = "Name";
            this.column30.VisibleIndex = 0;
            this.column30.Width = 185;
            this.column30.Initialize("Name", typeof(string));
            this.DataRowTemplateStandingsGroup.MaxHeight = 22;
            this.DataRowTemplateStandingsGroup.MinHeight = 22;
            this.DataRowTemplateStandingsGroup.ReadOnly = true;
            this.DataRowTemplateStandingsGroup.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.DataRowTemplateStandingsGroup.EndingEdit += new System.ComponentModel.CancelEventHandler(this.DataRowTemplateStandingsGroup_EndingEdit);
            this.DataRowTemplateStandingsGroup.EditEnded += new System.EventHandler(this.DataRowTemplateStandingsGroup_EditEnded);
            this.visualGridElementStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.visualGridElementStyle21.ForeColor = System.Drawing.Color.Black;
            this.visualGridElementStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.visualGridElementStyle22.ForeColor = System.Drawing.Color.Black;
            this.InsRowStandingsGroup.BackColor = System.Drawing.Color.Black;
            this.InsRowStandingsGroup.ForeColor = System.Drawing.Color.GreenYellow;
            this.InsRowStandingsGroup.Height = 22;
            this.InsRowStandingsGroup.MaxHeight = 22;
            this.InsRowStandingsGroup.MinHeight = 22;
            this.InsRowStandingsGroup.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.InsRowStandingsGroup.RowInserted += new Xceed.Grid.RowInsertedEventHandler(this.InsRowStandingsGroup_RowInserted);
            this.InsRowStandingsGroup.EndingEdit += new System.ComponentModel.CancelEventHandler(this.InsRowStandingsGroup_EndingEdit);
            this.textRow5.BackColor = System.Drawing.SystemColors.Control;
            this.textRow5.CanBeCurrent = false;
            this.textRow5.Height = 9;
            this.textRow5.MaxHeight = 9;
            this.textRow5.MinHeight = 9;
            this.textRow5.ReadOnly = true;
            this.BtnNextStandings.BackColor = System.Drawing.Color.LightGreen;
            this.BtnNextStandings.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnNextStandings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BtnNextStandings.ForeColor = System.Drawing.Color.Black;
            this.BtnNextStandings.Location = new System.Drawing.Point(376, 528);
            this.BtnNextStandings.Name = "BtnNextStandings";
            this.BtnNextStandings.Size = new System.Drawing.Size(141, 35);
            this.BtnNextStandings.TabIndex = 219;
            this.BtnNextStandings.TabStop = false;
            this.BtnNextStandings.Text = "Next Page";
            this.BtnNextStandings.UseVisualStyleBackColor = false;
            this.BtnNextStandings.Click += new System.EventHandler(this.BtnNextStandings_Click);
            this.BtnStandingsOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnStandingsOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnStandingsOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BtnStandingsOn.ForeColor = System.Drawing.Color.Black;
            this.BtnStandingsOn.Location = new System.Drawing.Point(220, 528);
            this.BtnStandingsOn.Name = "BtnStandingsOn";
            this.BtnStandingsOn.Size = new System.Drawing.Size(141, 35);
            this.BtnStandingsOn.TabIndex = 218;
            this.BtnStandingsOn.TabStop = false;
            this.BtnStandingsOn.Text = "Standings On";
            this.BtnStandingsOn.UseVisualStyleBackColor = false;
            this.BtnStandingsOn.Click += new System.EventHandler(this.BtnStandingsOn_Click);
			#endregion // GrdStandingsGroup
			
			#region dataRow3 Columns & Header
            this.column13.CanBeSorted = false;
            this.column13.MaxWidth = 207;
            this.column13.MinWidth = 207;
            this.column13.SortDirection = Xceed.Grid.SortDirection.None;
            this.column13.Title = "Scorer";
            this.column13.VisibleIndex = 2;
            this.column13.Width = 207;
            this.column13.Initialize("Name", typeof(string));
            this.column14.CanBeSorted = false;
            this.column14.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.column14.Title = "#";
            this.column14.VisibleIndex = 0;
            this.column14.Width = mc_nMinCreditsGridlines;
            this.column14.Initialize("GoalNum", typeof(string));
            this.column16.CanBeSorted = false;
            this.column16.Title = "Time";
            this.column16.VisibleIndex = 1;
            this.column16.Width = 70;
            this.column16.Initialize("GoalTime", typeof(string));
            this.dataRow3.MaxHeight = 21;
            this.dataRow3.MinHeight = 21;
            this.dataRow3.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.dataCell12.ReadOnly = true;
            this.visualGridElementStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.visualGridElementStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.columnManagerRow6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(216)))), ((int)(((byte)(84)))), ((int)(((byte)(2)))));
            this.columnManagerRow6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.column4.CanBeSorted = false;
            this.column4.MaxWidth = 207;
            this.column4.MinWidth = 207;
            this.column4.SortDirection = Xceed.Grid.SortDirection.None;
            this.column4.Title = "Scorer";
            this.column4.VisibleIndex = 2;
            this.column4.Width = 207;
            this.column4.Initialize("Name", typeof(string));
            this.column10.CanBeSorted = false;
            this.column10.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.column10.Title = "#";
            this.column10.VisibleIndex = 0;
            this.column10.Width = mc_nMinCreditsGridlines;
            this.column10.Initialize("GoalNum", typeof(string));
            this.column15.CanBeSorted = false;
            this.column15.Title = "Time";
            this.column15.VisibleIndex = 1;
            this.column15.Width = 70;
            this.column15.Initialize("GoalTime", typeof(string));
            this.dataRow1.MaxHeight = 21;
            this.dataRow1.MinHeight = 21;
            this.dataRow1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.dataCell8.ReadOnly = true;
            this.visualGridElementStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.visualGridElementStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.columnManagerRow5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(216)))), ((int)(((byte)(84)))), ((int)(((byte)(2)))));
            this.columnManagerRow5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.column7.CanBeSorted = false;
            this.column7.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.column7.ReadOnly = true;
            this.column7.SortDirection = Xceed.Grid.SortDirection.None;
            this.column7.Title = "#";
            this.column7.VisibleIndex = 1;
            this.column7.Width = 34;
            this.column7.Initialize("Num", typeof(string));
            this.column8.CanBeSorted = false;
            this.column8.MaxWidth = 200;
            this.column8.MinWidth = 200;
            this.column8.SortDirection = Xceed.Grid.SortDirection.None;
            this.column8.Title = "Name";
            this.column8.VisibleIndex = 2;
            this.column8.Width = 200;
            this.column8.Initialize("Name", typeof(string));
            this.column9.VisibleIndex = 0;
            this.column9.Width = 53;
            this.column9.Initialize("Pos", typeof(string));
            this.visualGridElementStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.visualGridElementStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            this.columnManagerRow3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(216)))), ((int)(((byte)(84)))), ((int)(((byte)(2)))));
            this.columnManagerRow3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			#endregion // dataRow3 Columns & Header

			#region tmrScorers
            this.tmrScorers.Interval = 500;
            this.tmrScorers.Tick += new System.EventHandler(this.tmrScorers_Tick);
            this.timerHeroes.Interval = 8000;
            this.timerHeroes.Tick += new System.EventHandler(this.timerHeroes_Tick);
            this.timerTeamStats.Interval = 5000;
            this.timerTeamStats.Tick += new System.EventHandler(this.timerTeamStats_Tick);
			#endregion // tmrScorers


			#region ContextMenu CntxtMnuCredits
            this.CntxtMnuCredits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemDeleteCredits,
            this.MnuItemAddCredits,
            this.toolStripSeparator1,
            this.MnuItemCreditsClear,
            this.MnuItemCreditsClearAll});
            this.CntxtMnuCredits.Name = "CntxtMnuStrip";
            this.CntxtMnuCredits.Size = new System.Drawing.Size(149, 98);
            this.MnuItemDeleteCredits.Name = "MnuItemDeleteCredits";
            this.MnuItemDeleteCredits.Size = new System.Drawing.Size(148, 22);
            this.MnuItemDeleteCredits.Text = "Delete Line";
            this.MnuItemDeleteCredits.Click += new System.EventHandler(this.MnuItemDeleteCredits_Click);
            this.MnuItemAddCredits.Name = "MnuItemAddCredits";
            this.MnuItemAddCredits.Size = new System.Drawing.Size(148, 22);
            this.MnuItemAddCredits.Text = "Add Line";
            this.MnuItemAddCredits.Click += new System.EventHandler(this.MnuItemAddCredits_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            this.MnuItemCreditsClear.Name = "MnuItemCreditsClear";
            this.MnuItemCreditsClear.Size = new System.Drawing.Size(148, 22);
            this.MnuItemCreditsClear.Text = "Clear Line";
            this.MnuItemCreditsClear.Click += new System.EventHandler(this.MnuItemCreditsClear_Click);
            this.MnuItemCreditsClearAll.Name = "MnuItemCreditsClearAll";
            this.MnuItemCreditsClearAll.Size = new System.Drawing.Size(148, 22);
            this.MnuItemCreditsClearAll.Text = "Clear All Lines";
            this.MnuItemCreditsClearAll.Click += new System.EventHandler(this.MnuItemCreditsClearAll_Click);
			#endregion // ContextMenu CntxtMnuCredits

			#region ContextMenu CntxtMnuNames
            this.CntxtMnuNames.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemSetAsName1,
            this.MnuItemSetAsName2,
            this.MnuItemSetAsName3,
            this.toolStripSeparator2,
            this.MnuItemDeleteRow,
            this.MnuItemAddRow});
            this.CntxtMnuNames.Name = "CntxtMnuStrip";
            this.CntxtMnuNames.Size = new System.Drawing.Size(196, 120);
            this.MnuItemSetAsName1.Name = "MnuItemSetAsName1";
            this.MnuItemSetAsName1.Size = new System.Drawing.Size(195, 22);
            this.MnuItemSetAsName1.Text = "Set Selected as Name 1";
            this.MnuItemSetAsName1.Click += new System.EventHandler(this.MnuItemSetAsName1_Click);
            this.MnuItemSetAsName2.Name = "MnuItemSetAsName2";
            this.MnuItemSetAsName2.Size = new System.Drawing.Size(195, 22);
            this.MnuItemSetAsName2.Text = "Set Selected as Name 2";
            this.MnuItemSetAsName2.Click += new System.EventHandler(this.MnuItemSetAsName2_Click);
            this.MnuItemSetAsName3.Name = "MnuItemSetAsName3";
            this.MnuItemSetAsName3.Size = new System.Drawing.Size(195, 22);
            this.MnuItemSetAsName3.Text = "Set Selected as Name 3";
            this.MnuItemSetAsName3.Visible = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(192, 6);
            this.MnuItemDeleteRow.Name = "MnuItemDeleteRow";
            this.MnuItemDeleteRow.Size = new System.Drawing.Size(195, 22);
            this.MnuItemDeleteRow.Text = "Delete Name";
            this.MnuItemDeleteRow.Click += new System.EventHandler(this.MnuItemDeleteRow_Click);
            this.MnuItemAddRow.Name = "MnuItemAddRow";
            this.MnuItemAddRow.Size = new System.Drawing.Size(195, 22);
            this.MnuItemAddRow.Text = "Add Name";
            this.MnuItemAddRow.Click += new System.EventHandler(this.MnuItemAddRow_Click);
			#endregion // ContextMenu CntxtMnuNames
			
			#region tmrInfoName
            this.tmrNameInfo.Interval = 600;
            this.tmrNameInfo.Tick += new System.EventHandler(this.tmrNameInfo_Tick);
			#endregion // tmrInfoName

			#region tmrComingUp
            this.TmrComingUpGroup.Interval = 250;
            this.TmrComingUpGroup.Tick += new System.EventHandler(this.TmrComingUpGroup_Tick);
			#endregion // tmrComingUp

			#region ContextMenu CntxtMnuComingUpGroup
            this.CntxtMnuComingUpGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemDeleteComingUpGroup,
            this.MnuItemAddComingUpGroup,
            this.toolStripSeparator5,
            this.MnuItemDeleteAllComingUpGroup});
            this.CntxtMnuComingUpGroup.Name = "CntxtMnuStrip";
            this.CntxtMnuComingUpGroup.Size = new System.Drawing.Size(166, 76);
            this.MnuItemDeleteComingUpGroup.Name = "MnuItemDeleteComingUpGroup";
            this.MnuItemDeleteComingUpGroup.Size = new System.Drawing.Size(165, 22);
            this.MnuItemDeleteComingUpGroup.Text = "Delete Group";
            this.MnuItemDeleteComingUpGroup.Click += new System.EventHandler(this.MnuItemDeleteComingUpGroup_Click);
            this.MnuItemAddComingUpGroup.Name = "MnuItemAddComingUpGroup";
            this.MnuItemAddComingUpGroup.Size = new System.Drawing.Size(165, 22);
            this.MnuItemAddComingUpGroup.Text = "Add Group";
            this.MnuItemAddComingUpGroup.Click += new System.EventHandler(this.MnuItemAddComingUpGroup_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(162, 6);
            this.MnuItemDeleteAllComingUpGroup.Name = "MnuItemDeleteAllComingUpGroup";
            this.MnuItemDeleteAllComingUpGroup.Size = new System.Drawing.Size(165, 22);
            this.MnuItemDeleteAllComingUpGroup.Text = "Delete All Groups";
            this.MnuItemDeleteAllComingUpGroup.Click += new System.EventHandler(this.MnuItemDeleteAllComingUpGroup_Click);
			#endregion // ContextMenu CntxtMnuComingUpGroup

			#region tmrComingUpChanges
            this.TmrComingUpChanges.Interval = 1200;
            this.TmrComingUpChanges.Tick += new System.EventHandler(this.TmrComingUpChanges_Tick);
			#endregion // tmrComingUpChanges
			
			#region tmrStatsChanges
            this.TmrTeamStatsChanges.Interval = 1200;
            this.TmrTeamStatsChanges.Tick += new System.EventHandler(this.TmrTeamStatsChanges_Tick);
			#endregion // tmrStatsChanges
			
			#region tmrFullPageTitleChanged
            this.TmrFullPageTitleChanged.Interval = 1200;
            this.TmrFullPageTitleChanged.Tick += new System.EventHandler(this.TmrFullPageTitleChanged_Tick);
			#endregion // tmrFullPageTitleChanged
			
			#region tmrFullPageList
            this.TmrFullPageList.Interval = 250;
            this.TmrFullPageList.Tick += new System.EventHandler(this.TmrFullPageList_Tick);
			#endregion // tmrFullPageList
		}
		#endregion // InitializeComponentPart5
		#endregion // FullPageList
	}
}
