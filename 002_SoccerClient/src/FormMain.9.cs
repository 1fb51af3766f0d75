/*
 * Sets layout, fonts, colors, list items and event handlers for the form's slate, lineup and
 * team-stats controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using SoccerRemote;
using Xceed.Grid;
using Xceed.Grid.Editors;
using System.Windows.Forms;
using System.Runtime.Remoting;

namespace SoccerClient
{
    public partial class FormMain : Form
    {
        #region Implementations

        /// <summary>
        /// Each date picker sits over its matching date combo box at nearly the same spot.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // LblSlateHTeam
            // 
            this.LblSlateHTeam.Location = new System.Drawing.Point(411, 112);
            this.LblSlateHTeam.Name = "LblSlateHTeam";
            this.LblSlateHTeam.Size = new System.Drawing.Size(30, 12);
            this.LblSlateHTeam.TabIndex = 191;
            this.LblSlateHTeam.Text = "Home";
            // 
            // LblSlateVTeam
            // 
            this.LblSlateVTeam.AutoSize = true;
            this.LblSlateVTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSlateVTeam.Location = new System.Drawing.Point(72, 112);
            this.LblSlateVTeam.Name = "LblSlateVTeam";
            this.LblSlateVTeam.Size = new System.Drawing.Size(32, 12);
            this.LblSlateVTeam.TabIndex = 188;
            this.LblSlateVTeam.Text = "Visitor";
            // 
            // ChkSlateSSPPfx
            // 
            this.ChkSlateSSPPfx.AutoSize = true;
            this.ChkSlateSSPPfx.Location = new System.Drawing.Point(253, 413);
            this.ChkSlateSSPPfx.Name = "ChkSlateSSPPfx";
            this.ChkSlateSSPPfx.Size = new System.Drawing.Size(117, 17);
            this.ChkSlateSSPPfx.TabIndex = 221;
            this.ChkSlateSSPPfx.Text = "Include \'SSP\' prefix";
            this.ChkSlateSSPPfx.UseVisualStyleBackColor = true;
            // 
            // ChkSlateBroadviewPfx
            // 
            this.ChkSlateBroadviewPfx.AutoSize = true;
            this.ChkSlateBroadviewPfx.Location = new System.Drawing.Point(253, 386);
            this.ChkSlateBroadviewPfx.Name = "ChkSlateBroadviewPfx";
            this.ChkSlateBroadviewPfx.Size = new System.Drawing.Size(146, 17);
            this.ChkSlateBroadviewPfx.TabIndex = 218;
            this.ChkSlateBroadviewPfx.Text = "Include \'Broadview\' prefix";
            this.ChkSlateBroadviewPfx.UseVisualStyleBackColor = true;
            // 
            // LblSlateSSP
            // 
            this.LblSlateSSP.AutoSize = true;
            this.LblSlateSSP.Location = new System.Drawing.Point(19, 413);
            this.LblSlateSSP.Name = "LblSlateSSP";
            this.LblSlateSSP.Size = new System.Drawing.Size(132, 13);
            this.LblSlateSSP.TabIndex = 219;
            this.LblSlateSSP.Text = "Super Sports Pak Channel";
            // 
            // TbxSlateSSP
            // 
            this.TbxSlateSSP.BackColor = System.Drawing.Color.Black;
            this.TbxSlateSSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateSSP.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateSSP.Location = new System.Drawing.Point(151, 408);
            this.TbxSlateSSP.Name = "TbxSlateSSP";
            this.TbxSlateSSP.Size = new System.Drawing.Size(96, 22);
            this.TbxSlateSSP.TabIndex = 220;
            // 
            // TbxSlateTechPhone
            // 
            this.TbxSlateTechPhone.BackColor = System.Drawing.Color.Black;
            this.TbxSlateTechPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateTechPhone.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateTechPhone.Location = new System.Drawing.Point(271, 324);
            this.TbxSlateTechPhone.Name = "TbxSlateTechPhone";
            this.TbxSlateTechPhone.Size = new System.Drawing.Size(97, 22);
            this.TbxSlateTechPhone.TabIndex = 211;
            // 
            // TbxSlateLocation
            // 
            this.TbxSlateLocation.BackColor = System.Drawing.Color.Black;
            this.TbxSlateLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateLocation.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateLocation.Location = new System.Drawing.Point(75, 155);
            this.TbxSlateLocation.Name = "TbxSlateLocation";
            this.TbxSlateLocation.Size = new System.Drawing.Size(293, 22);
            this.TbxSlateLocation.TabIndex = 194;
            // 
            // GrpSlateRepDateTime
            // 
            this.GrpSlateRepDateTime.Controls.Add(this.ChkSlateRepDateTime);
            this.GrpSlateRepDateTime.Controls.Add(this.CboSlateRepTimeZone);
            this.GrpSlateRepDateTime.Controls.Add(this.CboSlateRepTimeAMPM);
            this.GrpSlateRepDateTime.Controls.Add(this.CboSlateRepTime);
            this.GrpSlateRepDateTime.Controls.Add(this.LblSlateRepDate);
            this.GrpSlateRepDateTime.Controls.Add(this.LblSlateRepTime);
            this.GrpSlateRepDateTime.Controls.Add(this.CboSlateRepDate);
            this.GrpSlateRepDateTime.Controls.Add(this.DtpSlateRepDate);
            this.GrpSlateRepDateTime.Location = new System.Drawing.Point(382, 182);
            this.GrpSlateRepDateTime.Name = "GrpSlateRepDateTime";
            this.GrpSlateRepDateTime.Size = new System.Drawing.Size(359, 107);
            this.GrpSlateRepDateTime.TabIndex = 222;
            this.GrpSlateRepDateTime.TabStop = false;
            this.GrpSlateRepDateTime.Text = "Repeat Date and Time";
            // 
            // ChkSlateRepDateTime
            // 
            this.ChkSlateRepDateTime.AutoSize = true;
            this.ChkSlateRepDateTime.Location = new System.Drawing.Point(52, 22);
            this.ChkSlateRepDateTime.Name = "ChkSlateRepDateTime";
            this.ChkSlateRepDateTime.Size = new System.Drawing.Size(152, 17);
            this.ChkSlateRepDateTime.TabIndex = 0;
            this.ChkSlateRepDateTime.Text = "Show Repeat Date && Time";
            this.ChkSlateRepDateTime.UseVisualStyleBackColor = true;
            // 
            // CboSlateRepTimeZone
            // 
            this.CboSlateRepTimeZone.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CboSlateRepTimeZone.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CboSlateRepTimeZone.BackColor = System.Drawing.Color.Black;
            this.CboSlateRepTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSlateRepTimeZone.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboSlateRepTimeZone.FormattingEnabled = true;
            this.CboSlateRepTimeZone.Items.AddRange(new object[] {
            "",
            "EASTERN",
            "CENTRAL",
            "PACIFIC",
            "ATLANTIC"});
            this.CboSlateRepTimeZone.Location = new System.Drawing.Point(233, 74);
            this.CboSlateRepTimeZone.Name = "CboSlateRepTimeZone";
            this.CboSlateRepTimeZone.Size = new System.Drawing.Size(102, 24);
            this.CboSlateRepTimeZone.TabIndex = 6;
            // 
            // CboSlateRepTimeAMPM
            // 
            this.CboSlateRepTimeAMPM.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CboSlateRepTimeAMPM.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CboSlateRepTimeAMPM.BackColor = System.Drawing.Color.Black;
            this.CboSlateRepTimeAMPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSlateRepTimeAMPM.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboSlateRepTimeAMPM.FormattingEnabled = true;
            this.CboSlateRepTimeAMPM.Items.AddRange(new object[] {
            "",
            "AM",
            "PM"});
            this.CboSlateRepTimeAMPM.Location = new System.Drawing.Point(161, 74);
            this.CboSlateRepTimeAMPM.Name = "CboSlateRepTimeAMPM";
            this.CboSlateRepTimeAMPM.Size = new System.Drawing.Size(66, 24);
            this.CboSlateRepTimeAMPM.TabIndex = 5;
            // 
            // CboSlateRepTime
            // 
            this.CboSlateRepTime.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CboSlateRepTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CboSlateRepTime.BackColor = System.Drawing.Color.Black;
            this.CboSlateRepTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSlateRepTime.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboSlateRepTime.FormattingEnabled = true;
            this.CboSlateRepTime.Items.AddRange(new object[] {
            "",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30",
            "12:00",
            "12:30"});
            this.CboSlateRepTime.Location = new System.Drawing.Point(52, 74);
            this.CboSlateRepTime.Name = "CboSlateRepTime";
            this.CboSlateRepTime.Size = new System.Drawing.Size(102, 24);
            this.CboSlateRepTime.TabIndex = 4;
            // 
            // LblSlateRepDate
            // 
            this.LblSlateRepDate.AutoSize = true;
            this.LblSlateRepDate.Location = new System.Drawing.Point(23, 51);
            this.LblSlateRepDate.Name = "LblSlateRepDate";
            this.LblSlateRepDate.Size = new System.Drawing.Size(30, 13);
            this.LblSlateRepDate.TabIndex = 1;
            this.LblSlateRepDate.Text = "Date";
            // 
            // LblSlateRepTime
            // 
            this.LblSlateRepTime.AutoSize = true;
            this.LblSlateRepTime.Location = new System.Drawing.Point(23, 79);
            this.LblSlateRepTime.Name = "LblSlateRepTime";
            this.LblSlateRepTime.Size = new System.Drawing.Size(30, 13);
            this.LblSlateRepTime.TabIndex = 3;
            this.LblSlateRepTime.Text = "Time";
            // 
            // CboSlateRepDate
            // 
            this.CboSlateRepDate.BackColor = System.Drawing.Color.Black;
            this.CboSlateRepDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSlateRepDate.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboSlateRepDate.FormattingEnabled = true;
            this.CboSlateRepDate.Location = new System.Drawing.Point(52, 46);
            this.CboSlateRepDate.Name = "CboSlateRepDate";
            this.CboSlateRepDate.Size = new System.Drawing.Size(283, 24);
            this.CboSlateRepDate.TabIndex = 2;
            this.CboSlateRepDate.Click += new System.EventHandler(this.CboSlateRepDate_Click);
            // 
            // DtpSlateRepDate
            // 
            this.DtpSlateRepDate.BackColor = System.Drawing.Color.Black;
            this.DtpSlateRepDate.CalendarForeColor = System.Drawing.Color.Black;
            this.DtpSlateRepDate.CalendarMonthBackground = System.Drawing.Color.LemonChiffon;
            this.DtpSlateRepDate.CalendarTitleBackColor = System.Drawing.Color.RoyalBlue;
            this.DtpSlateRepDate.CalendarTitleForeColor = System.Drawing.Color.Black;
            this.DtpSlateRepDate.CalendarTrailingForeColor = System.Drawing.Color.LightGray;
            this.DtpSlateRepDate.CustomFormat = "dddd MMMM d, yyyy";
            this.DtpSlateRepDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtpSlateRepDate.ForeColor = System.Drawing.Color.GreenYellow;
            this.DtpSlateRepDate.Format = DateTimePickerFormat.Custom;
            this.DtpSlateRepDate.Location = new System.Drawing.Point(52, 48);
            this.DtpSlateRepDate.Name = "DtpSlateRepDate";
            this.DtpSlateRepDate.Size = new System.Drawing.Size(283, 22);
            this.DtpSlateRepDate.TabIndex = 183;
            this.DtpSlateRepDate.TabStop = false;
            this.DtpSlateRepDate.ValueChanged += new System.EventHandler(this.DtpSlateRepDate_ValueChanged);
            this.DtpSlateRepDate.MouseDown += new MouseEventHandler(this.DtpSlateRepDate_MouseDown);
            // 
            // TbxSlateNotes3
            // 
            this.TbxSlateNotes3.BackColor = System.Drawing.Color.Black;
            this.TbxSlateNotes3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateNotes3.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateNotes3.Location = new System.Drawing.Point(434, 350);
            this.TbxSlateNotes3.Name = "TbxSlateNotes3";
            this.TbxSlateNotes3.Size = new System.Drawing.Size(289, 22);
            this.TbxSlateNotes3.TabIndex = 228;
            // 
            // LblSlateNotes3
            // 
            this.LblSlateNotes3.AutoSize = true;
            this.LblSlateNotes3.Location = new System.Drawing.Point(391, 355);
            this.LblSlateNotes3.Name = "LblSlateNotes3";
            this.LblSlateNotes3.Size = new System.Drawing.Size(44, 13);
            this.LblSlateNotes3.TabIndex = 227;
            this.LblSlateNotes3.Text = "Notes 3";
            // 
            // LblSlateNotes2
            // 
            this.LblSlateNotes2.AutoSize = true;
            this.LblSlateNotes2.Location = new System.Drawing.Point(391, 328);
            this.LblSlateNotes2.Name = "LblSlateNotes2";
            this.LblSlateNotes2.Size = new System.Drawing.Size(44, 13);
            this.LblSlateNotes2.TabIndex = 225;
            this.LblSlateNotes2.Text = "Notes 2";
            // 
            // BtnSlateOn
            // 
            this.BtnSlateOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnSlateOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSlateOn.Location = new System.Drawing.Point(318, 452);
            this.BtnSlateOn.Name = "BtnSlateOn";
            this.BtnSlateOn.Size = new System.Drawing.Size(127, 35);
            this.BtnSlateOn.TabIndex = 229;
            this.BtnSlateOn.Text = "Slate On";
            this.BtnSlateOn.UseVisualStyleBackColor = false;
            this.BtnSlateOn.Click += new System.EventHandler(this.BtnSlateOn_Click);
            // 
            // TbxSlateNotes2
            // 
            this.TbxSlateNotes2.BackColor = System.Drawing.Color.Black;
            this.TbxSlateNotes2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateNotes2.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateNotes2.Location = new System.Drawing.Point(434, 324);
            this.TbxSlateNotes2.Name = "TbxSlateNotes2";
            this.TbxSlateNotes2.Size = new System.Drawing.Size(289, 22);
            this.TbxSlateNotes2.TabIndex = 226;
            // 
            // LblSlateNotes1
            // 
            this.LblSlateNotes1.AutoSize = true;
            this.LblSlateNotes1.Location = new System.Drawing.Point(391, 302);
            this.LblSlateNotes1.Name = "LblSlateNotes1";
            this.LblSlateNotes1.Size = new System.Drawing.Size(44, 13);
            this.LblSlateNotes1.TabIndex = 223;
            this.LblSlateNotes1.Text = "Notes 1";
            // 
            // TbxSlateBroadview
            // 
            this.TbxSlateBroadview.BackColor = System.Drawing.Color.Black;
            this.TbxSlateBroadview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateBroadview.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateBroadview.Location = new System.Drawing.Point(151, 382);
            this.TbxSlateBroadview.Name = "TbxSlateBroadview";
            this.TbxSlateBroadview.Size = new System.Drawing.Size(96, 22);
            this.TbxSlateBroadview.TabIndex = 217;
            // 
            // TbxSlateNotes1
            // 
            this.TbxSlateNotes1.BackColor = System.Drawing.Color.Black;
            this.TbxSlateNotes1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateNotes1.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateNotes1.Location = new System.Drawing.Point(434, 298);
            this.TbxSlateNotes1.Name = "TbxSlateNotes1";
            this.TbxSlateNotes1.Size = new System.Drawing.Size(289, 22);
            this.TbxSlateNotes1.TabIndex = 224;
            // 
            // TbxSlateTech
            // 
            this.TbxSlateTech.BackColor = System.Drawing.Color.Black;
            this.TbxSlateTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateTech.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateTech.Location = new System.Drawing.Point(75, 324);
            this.TbxSlateTech.Name = "TbxSlateTech";
            this.TbxSlateTech.Size = new System.Drawing.Size(172, 22);
            this.TbxSlateTech.TabIndex = 209;
            // 
            // TbxSlateTitle
            // 
            this.TbxSlateTitle.BackColor = System.Drawing.Color.Black;
            this.TbxSlateTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateTitle.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateTitle.Location = new System.Drawing.Point(75, 88);
            this.TbxSlateTitle.Name = "TbxSlateTitle";
            this.TbxSlateTitle.Size = new System.Drawing.Size(293, 22);
            this.TbxSlateTitle.TabIndex = 186;
            // 
            // LblSlateTech
            // 
            this.LblSlateTech.AutoSize = true;
            this.LblSlateTech.Location = new System.Drawing.Point(44, 329);
            this.LblSlateTech.Name = "LblSlateTech";
            this.LblSlateTech.Size = new System.Drawing.Size(32, 13);
            this.LblSlateTech.TabIndex = 208;
            this.LblSlateTech.Text = "Tech";
            // 
            // LblSlateProducerPhone
            // 
            this.LblSlateProducerPhone.AutoSize = true;
            this.LblSlateProducerPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSlateProducerPhone.Location = new System.Drawing.Point(253, 303);
            this.LblSlateProducerPhone.Name = "LblSlateProducerPhone";
            this.LblSlateProducerPhone.Size = new System.Drawing.Size(20, 12);
            this.LblSlateProducerPhone.TabIndex = 206;
            this.LblSlateProducerPhone.Text = "Tel.";
            // 
            // LblSlateTechPhone
            // 
            this.LblSlateTechPhone.AutoSize = true;
            this.LblSlateTechPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSlateTechPhone.Location = new System.Drawing.Point(253, 329);
            this.LblSlateTechPhone.Name = "LblSlateTechPhone";
            this.LblSlateTechPhone.Size = new System.Drawing.Size(20, 12);
            this.LblSlateTechPhone.TabIndex = 210;
            this.LblSlateTechPhone.Text = "Tel.";
            // 
            // LblSlateFormatNote
            // 
            this.LblSlateFormatNote.AutoSize = true;
            this.LblSlateFormatNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSlateFormatNote.Location = new System.Drawing.Point(73, 277);
            this.LblSlateFormatNote.Name = "LblSlateFormatNote";
            this.LblSlateFormatNote.Size = new System.Drawing.Size(203, 12);
            this.LblSlateFormatNote.TabIndex = 203;
            this.LblSlateFormatNote.Text = "Include: (HD or SD) (4:3 or 16:9) (Analog or J2K) ";
            // 
            // TbxSlateProducerPhone
            // 
            this.TbxSlateProducerPhone.BackColor = System.Drawing.Color.Black;
            this.TbxSlateProducerPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateProducerPhone.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateProducerPhone.Location = new System.Drawing.Point(271, 298);
            this.TbxSlateProducerPhone.Name = "TbxSlateProducerPhone";
            this.TbxSlateProducerPhone.Size = new System.Drawing.Size(97, 22);
            this.TbxSlateProducerPhone.TabIndex = 207;
            // 
            // TbxSlateFormat
            // 
            this.TbxSlateFormat.BackColor = System.Drawing.Color.Black;
            this.TbxSlateFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateFormat.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateFormat.Location = new System.Drawing.Point(75, 257);
            this.TbxSlateFormat.Name = "TbxSlateFormat";
            this.TbxSlateFormat.Size = new System.Drawing.Size(293, 22);
            this.TbxSlateFormat.TabIndex = 202;
            this.TbxSlateFormat.TabStop = false;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(46, 197);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(30, 13);
            this.label129.TabIndex = 195;
            this.label129.Text = "Date";
            // 
            // LblSlateFormat
            // 
            this.LblSlateFormat.AutoSize = true;
            this.LblSlateFormat.Location = new System.Drawing.Point(37, 261);
            this.LblSlateFormat.Name = "LblSlateFormat";
            this.LblSlateFormat.Size = new System.Drawing.Size(39, 13);
            this.LblSlateFormat.TabIndex = 201;
            this.LblSlateFormat.Text = "Format";
            // 
            // LblSlateProducer
            // 
            this.LblSlateProducer.AutoSize = true;
            this.LblSlateProducer.Location = new System.Drawing.Point(26, 303);
            this.LblSlateProducer.Name = "LblSlateProducer";
            this.LblSlateProducer.Size = new System.Drawing.Size(50, 13);
            this.LblSlateProducer.TabIndex = 204;
            this.LblSlateProducer.Text = "Producer";
            // 
            // LblSlateTruck
            // 
            this.LblSlateTruck.AutoSize = true;
            this.LblSlateTruck.Location = new System.Drawing.Point(41, 355);
            this.LblSlateTruck.Name = "LblSlateTruck";
            this.LblSlateTruck.Size = new System.Drawing.Size(35, 13);
            this.LblSlateTruck.TabIndex = 212;
            this.LblSlateTruck.Text = "Truck";
            // 
            // TbxSlateTruckPhone
            // 
            this.TbxSlateTruckPhone.BackColor = System.Drawing.Color.Black;
            this.TbxSlateTruckPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateTruckPhone.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateTruckPhone.Location = new System.Drawing.Point(271, 350);
            this.TbxSlateTruckPhone.Name = "TbxSlateTruckPhone";
            this.TbxSlateTruckPhone.Size = new System.Drawing.Size(97, 22);
            this.TbxSlateTruckPhone.TabIndex = 215;
            // 
            // LblSlateTime
            // 
            this.LblSlateTime.AutoSize = true;
            this.LblSlateTime.Location = new System.Drawing.Point(46, 223);
            this.LblSlateTime.Name = "LblSlateTime";
            this.LblSlateTime.Size = new System.Drawing.Size(30, 13);
            this.LblSlateTime.TabIndex = 197;
            this.LblSlateTime.Text = "Time";
            // 
            // LblSlateTruckPhone
            // 
            this.LblSlateTruckPhone.AutoSize = true;
            this.LblSlateTruckPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSlateTruckPhone.Location = new System.Drawing.Point(253, 355);
            this.LblSlateTruckPhone.Name = "LblSlateTruckPhone";
            this.LblSlateTruckPhone.Size = new System.Drawing.Size(20, 12);
            this.LblSlateTruckPhone.TabIndex = 214;
            this.LblSlateTruckPhone.Text = "Tel.";
            // 
            // CboSlateTimeZone
            // 
            this.CboSlateTimeZone.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CboSlateTimeZone.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CboSlateTimeZone.BackColor = System.Drawing.Color.Black;
            this.CboSlateTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSlateTimeZone.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboSlateTimeZone.FormattingEnabled = true;
            this.CboSlateTimeZone.Items.AddRange(new object[] {
            "",
            "EASTERN",
            "CENTRAL",
            "PACIFIC",
            "ATLANTIC"});
            this.CboSlateTimeZone.Location = new System.Drawing.Point(256, 218);
            this.CboSlateTimeZone.Name = "CboSlateTimeZone";
            this.CboSlateTimeZone.Size = new System.Drawing.Size(102, 24);
            this.CboSlateTimeZone.TabIndex = 200;
            // 
            // TbxSlateProducer
            // 
            this.TbxSlateProducer.BackColor = System.Drawing.Color.Black;
            this.TbxSlateProducer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateProducer.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateProducer.Location = new System.Drawing.Point(75, 298);
            this.TbxSlateProducer.Name = "TbxSlateProducer";
            this.TbxSlateProducer.Size = new System.Drawing.Size(172, 22);
            this.TbxSlateProducer.TabIndex = 205;
            // 
            // CboSlateTimeAMPM
            // 
            this.CboSlateTimeAMPM.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CboSlateTimeAMPM.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CboSlateTimeAMPM.BackColor = System.Drawing.Color.Black;
            this.CboSlateTimeAMPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSlateTimeAMPM.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboSlateTimeAMPM.FormattingEnabled = true;
            this.CboSlateTimeAMPM.Items.AddRange(new object[] {
            "",
            "AM",
            "PM"});
            this.CboSlateTimeAMPM.Location = new System.Drawing.Point(183, 218);
            this.CboSlateTimeAMPM.Name = "CboSlateTimeAMPM";
            this.CboSlateTimeAMPM.Size = new System.Drawing.Size(66, 24);
            this.CboSlateTimeAMPM.TabIndex = 199;
            // 
            // TbxSlateTruck
            // 
            this.TbxSlateTruck.BackColor = System.Drawing.Color.Black;
            this.TbxSlateTruck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbxSlateTruck.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxSlateTruck.Location = new System.Drawing.Point(75, 350);
            this.TbxSlateTruck.Name = "TbxSlateTruck";
            this.TbxSlateTruck.Size = new System.Drawing.Size(172, 22);
            this.TbxSlateTruck.TabIndex = 213;
            // 
            // CboSlateTime
            // 
            this.CboSlateTime.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CboSlateTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CboSlateTime.BackColor = System.Drawing.Color.Black;
            this.CboSlateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSlateTime.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboSlateTime.FormattingEnabled = true;
            this.CboSlateTime.Items.AddRange(new object[] {
            "",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30",
            "12:00",
            "12:30"});
            this.CboSlateTime.Location = new System.Drawing.Point(75, 218);
            this.CboSlateTime.Name = "CboSlateTime";
            this.CboSlateTime.Size = new System.Drawing.Size(102, 24);
            this.CboSlateTime.TabIndex = 198;
            // 
            // LblSlateTeams
            // 
            this.LblSlateTeams.AutoSize = true;
            this.LblSlateTeams.Location = new System.Drawing.Point(37, 131);
            this.LblSlateTeams.Name = "LblSlateTeams";
            this.LblSlateTeams.Size = new System.Drawing.Size(39, 13);
            this.LblSlateTeams.TabIndex = 187;
            this.LblSlateTeams.Text = "Teams";
            // 
            // LblSlateTitle
            // 
            this.LblSlateTitle.AutoSize = true;
            this.LblSlateTitle.Location = new System.Drawing.Point(30, 91);
            this.LblSlateTitle.Name = "LblSlateTitle";
            this.LblSlateTitle.Size = new System.Drawing.Size(46, 13);
            this.LblSlateTitle.TabIndex = 185;
            this.LblSlateTitle.Text = "Program";
            // 
            // LblSlateBroadview
            // 
            this.LblSlateBroadview.AutoSize = true;
            this.LblSlateBroadview.Location = new System.Drawing.Point(87, 385);
            this.LblSlateBroadview.Name = "LblSlateBroadview";
            this.LblSlateBroadview.Size = new System.Drawing.Size(64, 13);
            this.LblSlateBroadview.TabIndex = 216;
            this.LblSlateBroadview.Text = "Broadview#";
            // 
            // CboSlateDate
            // 
            this.CboSlateDate.BackColor = System.Drawing.Color.Black;
            this.CboSlateDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSlateDate.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboSlateDate.FormattingEnabled = true;
            this.CboSlateDate.Location = new System.Drawing.Point(75, 190);
            this.CboSlateDate.Name = "CboSlateDate";
            this.CboSlateDate.Size = new System.Drawing.Size(283, 24);
            this.CboSlateDate.TabIndex = 196;
            this.CboSlateDate.Click += new System.EventHandler(this.CboSlateDate_Click);
            // 
            // DtpSlateDate
            // 
            this.DtpSlateDate.BackColor = System.Drawing.Color.Black;
            this.DtpSlateDate.CalendarForeColor = System.Drawing.Color.Black;
            this.DtpSlateDate.CalendarMonthBackground = System.Drawing.Color.LemonChiffon;
            this.DtpSlateDate.CalendarTitleBackColor = System.Drawing.Color.RoyalBlue;
            this.DtpSlateDate.CalendarTitleForeColor = System.Drawing.Color.Black;
            this.DtpSlateDate.CalendarTrailingForeColor = System.Drawing.Color.LightGray;
            this.DtpSlateDate.CustomFormat = "dddd MMMM d, yyyy";
            this.DtpSlateDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtpSlateDate.ForeColor = System.Drawing.Color.GreenYellow;
            this.DtpSlateDate.Format = DateTimePickerFormat.Custom;
            this.DtpSlateDate.Location = new System.Drawing.Point(75, 190);
            this.DtpSlateDate.Name = "DtpSlateDate";
            this.DtpSlateDate.Size = new System.Drawing.Size(283, 22);
            this.DtpSlateDate.TabIndex = 230;
            this.DtpSlateDate.TabStop = false;
            this.DtpSlateDate.ValueChanged += new System.EventHandler(this.DtpSlateDate_ValueChanged);
            this.DtpSlateDate.MouseDown += new MouseEventHandler(this.DtpSlateDate_MouseDown);
            //
            // TbpgRoster
            //
            this.TbpgRoster.BackColor = System.Drawing.Color.White;
            this.TbpgRoster.Controls.Add(this.ChkAnimateOff2);
            this.TbpgRoster.Controls.Add(this.BtnVLineupOn);
            this.TbpgRoster.Controls.Add(this.BtnHLineupOn);
            this.TbpgRoster.Controls.Add(this.GrpHTeam);
            this.TbpgRoster.Controls.Add(this.GrpVTeam);
            this.TbpgRoster.Location = new System.Drawing.Point(4, 22);
            this.TbpgRoster.Name = "TbpgRoster";
            this.TbpgRoster.Padding = new System.Windows.Forms.Padding(3);
            this.TbpgRoster.Size = new System.Drawing.Size(760, 574);
            this.TbpgRoster.TabIndex = 1;
            this.TbpgRoster.Text = "Starting Lineup";
            // 
            // ChkAnimateOff2
            // 
            this.ChkAnimateOff2.AutoSize = true;
            this.ChkAnimateOff2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAnimateOff2.ForeColor = System.Drawing.Color.Black;
            this.ChkAnimateOff2.Location = new System.Drawing.Point(327, 535);
            this.ChkAnimateOff2.Name = "ChkAnimateOff2";
            this.ChkAnimateOff2.Size = new System.Drawing.Size(106, 20);
            this.ChkAnimateOff2.TabIndex = 4;
            this.ChkAnimateOff2.TabStop = false;
            this.ChkAnimateOff2.Text = "Animate Off";
            this.ChkAnimateOff2.UseVisualStyleBackColor = true;
            this.ChkAnimateOff2.CheckedChanged += new System.EventHandler(this.ChkAnimateOff_CheckedChanged);
            // 
            // BtnVLineupOn
            // 
            this.BtnVLineupOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnVLineupOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnVLineupOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnVLineupOn.ForeColor = System.Drawing.Color.Black;
            this.BtnVLineupOn.Location = new System.Drawing.Point(81, 524);
            this.BtnVLineupOn.Name = "BtnVLineupOn";
            this.BtnVLineupOn.Size = new System.Drawing.Size(216, 38);
            this.BtnVLineupOn.TabIndex = 1;
            this.BtnVLineupOn.TabStop = false;
            this.BtnVLineupOn.Text = "Visitor Lineup On (F10)";
            this.BtnVLineupOn.UseVisualStyleBackColor = false;
            this.BtnVLineupOn.Click += new System.EventHandler(this.BtnVLineupOn_Click);
            // 
            // BtnHLineupOn
            // 
            this.BtnHLineupOn.BackColor = System.Drawing.Color.LightGreen;
            this.BtnHLineupOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnHLineupOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnHLineupOn.ForeColor = System.Drawing.Color.Black;
            this.BtnHLineupOn.Location = new System.Drawing.Point(459, 524);
            this.BtnHLineupOn.Name = "BtnHLineupOn";
            this.BtnHLineupOn.Size = new System.Drawing.Size(216, 38);
            this.BtnHLineupOn.TabIndex = 3;
            this.BtnHLineupOn.TabStop = false;
            this.BtnHLineupOn.Text = "Home Lineup On (F11)";
            this.BtnHLineupOn.UseVisualStyleBackColor = false;
            this.BtnHLineupOn.Click += new System.EventHandler(this.BtnHLineupOn_Click);
            // 
            // GrpHTeam
            // 
            this.GrpHTeam.Controls.Add(this.GrdHRoster);
            this.GrpHTeam.Controls.Add(this.label13);
            this.GrpHTeam.Controls.Add(this.TbxHCoach);
            this.GrpHTeam.Controls.Add(this.label14);
            this.GrpHTeam.Controls.Add(this.CboHFormation);
            this.GrpHTeam.ForeColor = System.Drawing.Color.Blue;
            this.GrpHTeam.Location = new System.Drawing.Point(384, 4);
            this.GrpHTeam.Name = "GrpHTeam";
            this.GrpHTeam.Size = new System.Drawing.Size(367, 506);
            this.GrpHTeam.TabIndex = 2;
            this.GrpHTeam.TabStop = false;
            this.GrpHTeam.Text = "Home";
            // 
            // GrdHRoster
            // 
            this.GrdHRoster.BackColor = System.Drawing.Color.Gainsboro;
            this.GrdHRoster.Columns.Add(this.column11);
            this.GrdHRoster.Columns.Add(this.column12);
            this.GrdHRoster.DataRowTemplate = this.DataRowHRoster;
            this.GrdHRoster.DataRowTemplateStyles.Add(this.visualGridElementStyle5);
            this.GrdHRoster.DataRowTemplateStyles.Add(this.visualGridElementStyle6);
            this.GrdHRoster.FixedHeaderRows.Add(this.columnManagerRow4);
            this.GrdHRoster.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.GrdHRoster.ForeColor = System.Drawing.Color.Black;
            this.GrdHRoster.InactiveSelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(29)))), ((int)(((byte)(50)))), ((int)(((byte)(139)))));
            this.GrdHRoster.InactiveSelectionForeColor = System.Drawing.Color.Black;
            this.GrdHRoster.Location = new System.Drawing.Point(10, 73);
            this.GrdHRoster.Name = "GrdHRoster";
            this.GrdHRoster.RowSelectorPane.AllowRowResize = false;
            this.GrdHRoster.RowSelectorPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(216)))), ((int)(((byte)(84)))), ((int)(((byte)(2)))));
            this.GrdHRoster.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.GrdHRoster.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(29)))), ((int)(((byte)(50)))), ((int)(((byte)(139)))));
            this.GrdHRoster.SelectionForeColor = System.Drawing.Color.Black;
            this.GrdHRoster.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.GrdHRoster.SingleClickEdit = true;
            this.GrdHRoster.Size = new System.Drawing.Size(346, 422);
            this.GrdHRoster.TabIndex = 2;
            this.GrdHRoster.Title = "Team Names";
            this.GrdHRoster.Leave += new System.EventHandler(this.GrdHRoster_Leave);
            // 
            // column11
            // 
            this.column11.CanBeSorted = false;
            this.column11.MaxWidth = 276;
            this.column11.MinWidth = 276;
            this.column11.SortDirection = Xceed.Grid.SortDirection.None;
            this.column11.Title = "Name";
            this.column11.VisibleIndex = 1;
            this.column11.Width = 276;
            this.column11.Initialize("Name", typeof(string));
            // 
            // column12
            // 
            this.column12.CanBeSorted = false;
            this.column12.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.column12.SortDirection = Xceed.Grid.SortDirection.None;
            this.column12.VisibleIndex = 0;
            this.column12.Width = 48;
            this.column12.Initialize("Pos", typeof(string));
            // 
            // DataRowHRoster
            // 
            this.DataRowHRoster.Cells.Add(this.dataCell9);
            this.DataRowHRoster.Cells.Add(this.dataCell10);
            this.DataRowHRoster.MaxHeight = 21;
            this.DataRowHRoster.MinHeight = 21;
            this.DataRowHRoster.BeginningEdit += new System.ComponentModel.CancelEventHandler(this.DataRowHRoster_BeginningEdit);
            this.DataRowHRoster.EditEnded += new System.EventHandler(this.DataRowHRoster_EditEnded);
            // 
            // dataCell9
            // 
            this.dataCell9.Initialize("Name");
            // 
            // dataCell10
            // 
            this.dataCell10.Initialize("Pos");
            // 
            // visualGridElementStyle5
            // 
            this.visualGridElementStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            // 
            // visualGridElementStyle6
            // 
            this.visualGridElementStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            // 
            // columnManagerRow4
            // 
            this.columnManagerRow4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(216)))), ((int)(((byte)(84)))), ((int)(((byte)(2)))));
            this.columnManagerRow4.Cells.Add(this.columnManagerCell9);
            this.columnManagerRow4.Cells.Add(this.columnManagerCell10);
            this.columnManagerRow4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // columnManagerCell9
            // 
            this.columnManagerCell9.Initialize("Name");
            // 
            // columnManagerCell10
            // 
            this.columnManagerCell10.Initialize("Pos");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(7, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 38;
            this.label13.Text = "Coach";
            // 
            // TbxHCoach
            // 
            this.TbxHCoach.BackColor = System.Drawing.Color.Black;
            this.TbxHCoach.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxHCoach.Location = new System.Drawing.Point(10, 38);
            this.TbxHCoach.Name = "TbxHCoach";
            this.TbxHCoach.Size = new System.Drawing.Size(178, 20);
            this.TbxHCoach.TabIndex = 0;
            this.TbxHCoach.TextChanged += new System.EventHandler(this.TbxHCoach_TextChanged);
            this.TbxHCoach.Leave += new System.EventHandler(this.TbxHCoach_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(205, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 33;
            this.label14.Text = "Formation";
            // 
            // CboHFormation
            // 
            this.CboHFormation.BackColor = System.Drawing.Color.Black;
            this.CboHFormation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboHFormation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboHFormation.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboHFormation.FormattingEnabled = true;
            this.CboHFormation.Items.AddRange(new object[] {
            "4-4-2",
            "4-2-4",
            "4-3-3",
            "5-3-2"});
            this.CboHFormation.Location = new System.Drawing.Point(208, 36);
            this.CboHFormation.MaxDropDownItems = 30;
            this.CboHFormation.Name = "CboHFormation";
            this.CboHFormation.Size = new System.Drawing.Size(110, 24);
            this.CboHFormation.TabIndex = 1;
            this.CboHFormation.SelectedIndexChanged += new System.EventHandler(this.CboHFormation_SelectedIndexChanged);
            this.CboHFormation.Leave += new System.EventHandler(this.CboHFormation_Leave);
            // 
            // GrpVTeam
            // 
            this.GrpVTeam.Controls.Add(this.label11);
            this.GrpVTeam.Controls.Add(this.TbxVCoach);
            this.GrpVTeam.Controls.Add(this.GrdVRoster);
            this.GrpVTeam.Controls.Add(this.label12);
            this.GrpVTeam.Controls.Add(this.CboVFormation);
            this.GrpVTeam.ForeColor = System.Drawing.Color.Blue;
            this.GrpVTeam.Location = new System.Drawing.Point(6, 4);
            this.GrpVTeam.Name = "GrpVTeam";
            this.GrpVTeam.Size = new System.Drawing.Size(367, 506);
            this.GrpVTeam.TabIndex = 0;
            this.GrpVTeam.TabStop = false;
            this.GrpVTeam.Text = "Visitor";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(7, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 38;
            this.label11.Text = "Coach";
            // 
            // TbxVCoach
            // 
            this.TbxVCoach.BackColor = System.Drawing.Color.Black;
            this.TbxVCoach.ForeColor = System.Drawing.Color.GreenYellow;
            this.TbxVCoach.Location = new System.Drawing.Point(10, 38);
            this.TbxVCoach.Name = "TbxVCoach";
            this.TbxVCoach.Size = new System.Drawing.Size(178, 20);
            this.TbxVCoach.TabIndex = 0;
            this.TbxVCoach.TextChanged += new System.EventHandler(this.TbxVCoach_TextChanged);
            this.TbxVCoach.Leave += new System.EventHandler(this.TbxVCoach_Leave);
            // 
            // GrdVRoster
            // 
            this.GrdVRoster.BackColor = System.Drawing.Color.Gainsboro;
            this.GrdVRoster.Columns.Add(this.column5);
            this.GrdVRoster.Columns.Add(this.column6);
            this.GrdVRoster.DataRowTemplate = this.DataRowVRoster;
            this.GrdVRoster.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.GrdVRoster.DataRowTemplateStyles.Add(this.visualGridElementStyle2);
            this.GrdVRoster.FixedHeaderRows.Add(this.columnManagerRow2);
            this.GrdVRoster.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.GrdVRoster.ForeColor = System.Drawing.Color.Black;
            this.GrdVRoster.InactiveSelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(29)))), ((int)(((byte)(50)))), ((int)(((byte)(139)))));
            this.GrdVRoster.InactiveSelectionForeColor = System.Drawing.Color.Black;
            this.GrdVRoster.Location = new System.Drawing.Point(10, 73);
            this.GrdVRoster.Name = "GrdVRoster";
            this.GrdVRoster.RowSelectorPane.AllowRowResize = false;
            this.GrdVRoster.RowSelectorPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(216)))), ((int)(((byte)(84)))), ((int)(((byte)(2)))));
            this.GrdVRoster.ScrollBars = Xceed.Grid.GridScrollBars.ForcedVertical;
            this.GrdVRoster.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(29)))), ((int)(((byte)(50)))), ((int)(((byte)(139)))));
            this.GrdVRoster.SelectionForeColor = System.Drawing.Color.Black;
            this.GrdVRoster.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.GrdVRoster.SingleClickEdit = true;
            this.GrdVRoster.Size = new System.Drawing.Size(346, 422);
            this.GrdVRoster.TabIndex = 2;
            this.GrdVRoster.Title = "Team Names";
            this.GrdVRoster.Leave += new System.EventHandler(this.GrdVRoster_Leave);
            // 
            // column5
            // 
            this.column5.CanBeSorted = false;
            this.column5.MaxWidth = 276;
            this.column5.MinWidth = 276;
            this.column5.SortDirection = Xceed.Grid.SortDirection.None;
            this.column5.Title = "Name";
            this.column5.VisibleIndex = 1;
            this.column5.Width = 276;
            this.column5.Initialize("Name", typeof(string));
            // 
            // column6
            // 
            this.column6.CanBeSorted = false;
            this.column6.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.column6.VisibleIndex = 0;
            this.column6.Width = 48;
            this.column6.Initialize("Pos", typeof(string));
            // 
            // DataRowVRoster
            // 
            this.DataRowVRoster.Cells.Add(this.dataCell4);
            this.DataRowVRoster.Cells.Add(this.celldataRow1column61);
            this.DataRowVRoster.MaxHeight = 21;
            this.DataRowVRoster.MinHeight = 21;
            this.DataRowVRoster.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.DataRowVRoster.BeginningEdit += new System.ComponentModel.CancelEventHandler(this.DataRowVRoster_BeginningEdit);
            this.DataRowVRoster.EditEnded += new System.EventHandler(this.DataRowVRoster_EditEnded);
            // 
            // dataCell4
            // 
            this.dataCell4.Initialize("Name");
            // 
            // celldataRow1column61
            // 
            this.celldataRow1column61.Initialize("Pos");
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            // 
            // visualGridElementStyle2
            // 
            this.visualGridElementStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(244)))), ((int)(((byte)(222)))));
            // 
            // columnManagerRow2
            // 
            this.columnManagerRow2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(216)))), ((int)(((byte)(84)))), ((int)(((byte)(2)))));
            this.columnManagerRow2.Cells.Add(this.columnManagerCell4);
            this.columnManagerRow2.Cells.Add(this.cellcolumnManagerRow2column61);
            this.columnManagerRow2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // columnManagerCell4
            // 
            this.columnManagerCell4.Initialize("Name");
            // 
            // cellcolumnManagerRow2column61
            // 
            this.cellcolumnManagerRow2column61.Initialize("Pos");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(205, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "Formation";
            // 
            // CboVFormation
            // 
            this.CboVFormation.BackColor = System.Drawing.Color.Black;
            this.CboVFormation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboVFormation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboVFormation.ForeColor = System.Drawing.Color.GreenYellow;
            this.CboVFormation.FormattingEnabled = true;
            this.CboVFormation.Items.AddRange(new object[] {
            "4-4-2",
            "4-2-4",
            "4-3-3",
            "5-3-2"});
            this.CboVFormation.Location = new System.Drawing.Point(208, 36);
            this.CboVFormation.MaxDropDownItems = 30;
            this.CboVFormation.Name = "CboVFormation";
            this.CboVFormation.Size = new System.Drawing.Size(110, 24);
            this.CboVFormation.TabIndex = 1;
            this.CboVFormation.SelectedIndexChanged += new System.EventHandler(this.CboVFormation_SelectedIndexChanged);
            this.CboVFormation.Leave += new System.EventHandler(this.CboVFormation_Leave);
            // 
            // TbpgStats
            // 
            this.TbpgStats.BackColor = System.Drawing.Color.White;
            this.TbpgStats.Controls.Add(this.GrpTeamStats);
            this.TbpgStats.Location = new System.Drawing.Point(4, 22);
            this.TbpgStats.Name = "TbpgStats";
            this.TbpgStats.Padding = new System.Windows.Forms.Padding(3);
            this.TbpgStats.Size = new System.Drawing.Size(760, 574);
            this.TbpgStats.TabIndex = 2;
            this.TbpgStats.Text = "Team Stats";
            // 
            // GrpTeamStats
            // 
            this.GrpTeamStats.Controls.Add(this.label34);
            this.GrpTeamStats.Controls.Add(this.BtnStatsRemove);
            this.GrpTeamStats.Controls.Add(this.BtnTeamStatsOff);
            this.GrpTeamStats.Controls.Add(this.BtnStatsClear);
            this.GrpTeamStats.Controls.Add(this.BtnStatsClearAll);
            this.GrpTeamStats.Controls.Add(this.ChkAnimateOff3);
            this.GrpTeamStats.Controls.Add(this.textBoxHTeam);
            this.GrpTeamStats.Controls.Add(this.textBoxVTeam);
            this.GrpTeamStats.Controls.Add(this.comboBoxTeamStats);
            this.GrpTeamStats.Controls.Add(this.labelHTeam);
            this.GrpTeamStats.Controls.Add(this.labelVTeam);
            this.GrpTeamStats.Controls.Add(this.buttonShowTeamStats);
            this.GrpTeamStats.ForeColor = System.Drawing.Color.Blue;
            this.GrpTeamStats.Location = new System.Drawing.Point(8, 7);
            this.GrpTeamStats.Name = "GrpTeamStats";
            this.GrpTeamStats.Size = new System.Drawing.Size(299, 268);
            this.GrpTeamStats.TabIndex = 5;
            this.GrpTeamStats.TabStop = false;
            this.GrpTeamStats.Text = "Team Stats";
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(129, 210);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(150, 43);
            this.label34.TabIndex = 69;
            this.label34.Text = "To add a new Stats category, type in the category label in the drop-down box";
            // 
            // BtnStatsRemove
            // 
            this.BtnStatsRemove.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BtnStatsRemove.BackColor = System.Drawing.Color.Transparent;
            this.BtnStatsRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnStatsRemove.ForeColor = System.Drawing.Color.Black;
            this.BtnStatsRemove.Location = new System.Drawing.Point(16, 210);
            this.BtnStatsRemove.Name = "BtnStatsRemove";
            this.BtnStatsRemove.Size = new System.Drawing.Size(101, 43);
            this.BtnStatsRemove.TabIndex = 68;
            this.BtnStatsRemove.TabStop = false;
            this.BtnStatsRemove.Text = "Remove Stats Category";
            this.BtnStatsRemove.UseVisualStyleBackColor = false;
            this.BtnStatsRemove.Click += new System.EventHandler(this.BtnStatsRemove_Click);
            // 
            // BtnTeamStatsOff
            // 
            this.BtnTeamStatsOff.BackColor = System.Drawing.Color.LightCoral;
            this.BtnTeamStatsOff.Enabled = false;
            this.BtnTeamStatsOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnTeamStatsOff.ForeColor = System.Drawing.Color.Black;
            this.BtnTeamStatsOff.Location = new System.Drawing.Point(129, 114);
            this.BtnTeamStatsOff.Name = "BtnTeamStatsOff";
            this.BtnTeamStatsOff.Size = new System.Drawing.Size(150, 46);
            this.BtnTeamStatsOff.TabIndex = 67;
            this.BtnTeamStatsOff.TabStop = false;
            this.BtnTeamStatsOff.Text = "Stats Off (Ctrl-F12)";
            this.BtnTeamStatsOff.UseVisualStyleBackColor = false;
            this.BtnTeamStatsOff.Click += new System.EventHandler(this.BtnTeamStatsOff_Click);
            // 
            // BtnStatsClear
            // 
            this.BtnStatsClear.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BtnStatsClear.BackColor = System.Drawing.Color.Transparent;
            this.BtnStatsClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnStatsClear.ForeColor = System.Drawing.Color.Black;
            this.BtnStatsClear.Location = new System.Drawing.Point(20, 134);
            this.BtnStatsClear.Name = "BtnStatsClear";
            this.BtnStatsClear.Size = new System.Drawing.Size(97, 26);
            this.BtnStatsClear.TabIndex = 66;
            this.BtnStatsClear.TabStop = false;
            this.BtnStatsClear.Text = "Zero Stats";
            this.BtnStatsClear.UseVisualStyleBackColor = false;
            this.BtnStatsClear.Click += new System.EventHandler(this.BtnStatsClear_Click);
            // 
            // BtnStatsClearAll
            // 
            this.BtnStatsClearAll.AutoSize = true;
            this.BtnStatsClearAll.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BtnStatsClearAll.BackColor = System.Drawing.Color.Transparent;
            this.BtnStatsClearAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnStatsClearAll.ForeColor = System.Drawing.Color.Black;
            this.BtnStatsClearAll.Location = new System.Drawing.Point(20, 164);
            this.BtnStatsClearAll.Name = "BtnStatsClearAll";
            this.BtnStatsClearAll.Size = new System.Drawing.Size(97, 26);
            this.BtnStatsClearAll.TabIndex = 65;
            this.BtnStatsClearAll.TabStop = false;
            this.BtnStatsClearAll.Text = "Zero All Stats";
            this.BtnStatsClearAll.UseVisualStyleBackColor = false;
            this.BtnStatsClearAll.Click += new System.EventHandler(this.BtnStatsClearAll_Click);
            // 
            // ChkAnimateOff3
            // 
            this.ChkAnimateOff3.AutoSize = true;
            this.ChkAnimateOff3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAnimateOff3.ForeColor = System.Drawing.Color.Black;
            this.ChkAnimateOff3.Location = new System.Drawing.Point(147, 170);
            this.ChkAnimateOff3.Name = "ChkAnimateOff3";
            this.ChkAnimateOff3.Size = new System.Drawing.Size(106, 20);
            this.ChkAnimateOff3.TabIndex = 64;
            this.ChkAnimateOff3.TabStop = false;
            this.ChkAnimateOff3.Text = "Animate Off";
            this.ChkAnimateOff3.UseVisualStyleBackColor = true;
            this.ChkAnimateOff3.CheckedChanged += new System.EventHandler(this.ChkAnimateOff_CheckedChanged);
            // 
            // textBoxHTeam
            // 
            this.textBoxHTeam.BackColor = System.Drawing.Color.Black;
            this.textBoxHTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxHTeam.ForeColor = System.Drawing.Color.GreenYellow;
            this.textBoxHTeam.Location = new System.Drawing.Point(56, 95);
            this.textBoxHTeam.Name = "textBoxHTeam";
            this.textBoxHTeam.Size = new System.Drawing.Size(61, 22);
            this.textBoxHTeam.TabIndex = 31;
            this.textBoxHTeam.Text = "0";
            this.textBoxHTeam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxHTeam.TextChanged += new System.EventHandler(this.TbxTeamStats_TextChanged);
            this.textBoxHTeam.Leave += new System.EventHandler(this.TbxTeamStats_Leave);
            // 
            // textBoxVTeam
            // 
            this.textBoxVTeam.BackColor = System.Drawing.Color.Black;
            this.textBoxVTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVTeam.ForeColor = System.Drawing.Color.GreenYellow;
            this.textBoxVTeam.Location = new System.Drawing.Point(56, 59);
            this.textBoxVTeam.Name = "textBoxVTeam";
            this.textBoxVTeam.Size = new System.Drawing.Size(61, 22);
            this.textBoxVTeam.TabIndex = 30;
            this.textBoxVTeam.Text = "0";
            this.textBoxVTeam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxVTeam.TextChanged += new System.EventHandler(this.TbxTeamStats_TextChanged);
            this.textBoxVTeam.Leave += new System.EventHandler(this.TbxTeamStats_Leave);
            // 
            // comboBoxTeamStats
            // 
            this.comboBoxTeamStats.BackColor = System.Drawing.Color.Black;
            this.comboBoxTeamStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTeamStats.ForeColor = System.Drawing.Color.GreenYellow;
            this.comboBoxTeamStats.FormattingEnabled = true;
            this.comboBoxTeamStats.Location = new System.Drawing.Point(16, 21);
            this.comboBoxTeamStats.MaxDropDownItems = 30;
            this.comboBoxTeamStats.Name = "comboBoxTeamStats";
            this.comboBoxTeamStats.Size = new System.Drawing.Size(263, 24);
            this.comboBoxTeamStats.TabIndex = 29;
            this.comboBoxTeamStats.Text = "CORNER KICKS";
            this.comboBoxTeamStats.SelectedIndexChanged += new System.EventHandler(this.comboBoxTeamStats_SelectedIndexChanged);
            this.comboBoxTeamStats.TextChanged += new System.EventHandler(this.comboBoxTeamStats_TextChanged);
            this.comboBoxTeamStats.Leave += new System.EventHandler(this.TbxTeamStats_Leave);
            // 
            // labelHTeam
            // 
            this.labelHTeam.AutoSize = true;
            this.labelHTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHTeam.ForeColor = System.Drawing.Color.Black;
            this.labelHTeam.Location = new System.Drawing.Point(13, 100);
            this.labelHTeam.Name = "labelHTeam";
            this.labelHTeam.Size = new System.Drawing.Size(39, 13);
            this.labelHTeam.TabIndex = 25;
            this.labelHTeam.Text = "Home";
            // 
            // labelVTeam
            // 
            this.labelVTeam.AutoSize = true;
            this.labelVTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVTeam.ForeColor = System.Drawing.Color.Black;
            this.labelVTeam.Location = new System.Drawing.Point(13, 64);
            this.labelVTeam.Name = "labelVTeam";
            this.labelVTeam.Size = new System.Drawing.Size(42, 13);
            this.labelVTeam.TabIndex = 24;
            this.labelVTeam.Text = "Visitor";
            // 
            // buttonShowTeamStats
            // 
            this.buttonShowTeamStats.BackColor = System.Drawing.Color.LightGreen;
            this.buttonShowTeamStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowTeamStats.ForeColor = System.Drawing.Color.Black;
            this.buttonShowTeamStats.Location = new System.Drawing.Point(129, 59);
            this.buttonShowTeamStats.Name = "buttonShowTeamStats";
        }
        #endregion Implementations
    }

}
