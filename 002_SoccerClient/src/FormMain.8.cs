/*
 * Lays out the score bug tab's team, goal, card, substitution and clock controls, attaches their
 * event handlers, then begins setting up the slate tab.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Timers;
using System.Security.Principal;
using System.Net.NetworkInformation;

#endregion


namespace SoccerClient
{
   //===========================================================
	// class FormMain
	//===========================================================
	public partial class FormMain : Form
	{
	/// <summary>
	/// Every control field must already be constructed before this runs, since it only sets
	/// properties, nests controls and attaches handlers.
	/// </summary>
	private void InitializeComponentPart2()
    {
        this.TbpgScorebug.Controls.Add(this.groupBox2);
        this.TbpgScorebug.Controls.Add(this.groupBox1);
        this.TbpgScorebug.Controls.Add(this.label46);
        this.TbpgScorebug.Location = new System.Drawing.Point(4, 22);
        this.TbpgScorebug.Name = "TbpgScorebug";
        this.TbpgScorebug.Padding = new System.Windows.Forms.Padding(3);
        this.TbpgScorebug.Size = new System.Drawing.Size(760, 574);
        this.TbpgScorebug.TabIndex = 0;
        this.TbpgScorebug.Text = "Score Bug";
        // 
        // label44
        // 
        this.label44.AutoSize = true;
        this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label44.ForeColor = System.Drawing.Color.Black;
        this.label44.Location = new System.Drawing.Point(360, 547);
        this.label44.Name = "label44";
        this.label44.Size = new System.Drawing.Size(73, 13);
        this.label44.TabIndex = 37;
        this.label44.Text = "Summary Title";
        // 
        // TbxTitle
        // 
        this.TbxTitle.BackColor = System.Drawing.Color.Black;
        this.TbxTitle.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxTitle.Location = new System.Drawing.Point(432, 544);
        this.TbxTitle.Name = "TbxTitle";
        this.TbxTitle.Size = new System.Drawing.Size(311, 20);
        this.TbxTitle.TabIndex = 36;
        // 
        // ChkAnimateOn
        // 
        this.ChkAnimateOn.AutoSize = true;
        this.ChkAnimateOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ChkAnimateOn.Location = new System.Drawing.Point(610, 389);
        this.ChkAnimateOn.Name = "ChkAnimateOn";
        this.ChkAnimateOn.Size = new System.Drawing.Size(106, 20);
        this.ChkAnimateOn.TabIndex = 11;
        this.ChkAnimateOn.TabStop = false;
        this.ChkAnimateOn.Text = "Animate On";
        this.ChkAnimateOn.UseVisualStyleBackColor = true;
        this.ChkAnimateOn.CheckedChanged += new System.EventHandler(this.ChkAnimateOn_CheckedChanged);
        // 
        // ChkAnimateOff
        // 
        this.ChkAnimateOff.AutoSize = true;
        this.ChkAnimateOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ChkAnimateOff.Location = new System.Drawing.Point(610, 420);
        this.ChkAnimateOff.Name = "ChkAnimateOff";
        this.ChkAnimateOff.Size = new System.Drawing.Size(106, 20);
        this.ChkAnimateOff.TabIndex = 1;
        this.ChkAnimateOff.TabStop = false;
        this.ChkAnimateOff.Text = "Animate Off";
        this.ChkAnimateOff.UseVisualStyleBackColor = true;
        this.ChkAnimateOff.CheckedChanged += new System.EventHandler(this.ChkAnimateOff_CheckedChanged);
        // 
        // CboPeriod
        // 
        this.CboPeriod.BackColor = System.Drawing.Color.Black;
        this.CboPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CboPeriod.ForeColor = System.Drawing.Color.GreenYellow;
        this.CboPeriod.FormattingEnabled = true;
        this.CboPeriod.Items.AddRange(new object[] {
            "<Current>",
            "1ST HALF",
            "HALF-TIME",
            "2ND HALF",
            "FULL TIME",
            "FINAL",
            "EXTRA TIME",
            "PENALTY KICKS"});
        this.CboPeriod.Location = new System.Drawing.Point(580, 514);
        this.CboPeriod.MaxDropDownItems = mc_nMinCreditsGridlines;
        this.CboPeriod.Name = "CboPeriod";
        this.CboPeriod.Size = new System.Drawing.Size(161, 24);
        this.CboPeriod.TabIndex = 9;
        // 
        // BtnBiggerScoreOn
        // 
        this.BtnBiggerScoreOn.BackColor = System.Drawing.Color.LightGreen;
        this.BtnBiggerScoreOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.BtnBiggerScoreOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BtnBiggerScoreOn.Location = new System.Drawing.Point(580, 580);
        this.BtnBiggerScoreOn.Name = "BtnBiggerScoreOn";
        this.BtnBiggerScoreOn.Size = new System.Drawing.Size(161, 49);
        this.BtnBiggerScoreOn.TabIndex = 0;
        this.BtnBiggerScoreOn.TabStop = false;
        this.BtnBiggerScoreOn.Text = "BiggerScore On (F9)";
        this.BtnBiggerScoreOn.UseVisualStyleBackColor = false;
        this.BtnBiggerScoreOn.Visible = false;
        this.BtnBiggerScoreOn.Click += new System.EventHandler(this.BtnBiggerScoreOn_Click);
        // 
        // BtnBigScoreOn
        // 
        this.BtnBigScoreOn.BackColor = System.Drawing.Color.LightGreen;
        this.BtnBigScoreOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.BtnBigScoreOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BtnBigScoreOn.Location = new System.Drawing.Point(580, 463);
        this.BtnBigScoreOn.Name = "BtnBigScoreOn";
        this.BtnBigScoreOn.Size = new System.Drawing.Size(161, 36);
        this.BtnBigScoreOn.TabIndex = mc_nMinFullPageGridlines;
        this.BtnBigScoreOn.TabStop = false;
        this.BtnBigScoreOn.Text = "Summary On (F8)";
        this.BtnBigScoreOn.UseVisualStyleBackColor = false;
        this.BtnBigScoreOn.Click += new System.EventHandler(this.BtnBigScoreOn_Click);
        // 
        // groupBox7
        // 
        this.groupBox7.Controls.Add(this.groupBox6);
        this.groupBox7.Controls.Add(this.BtnHeroOn);
        this.groupBox7.Controls.Add(this.label4);
        this.groupBox7.Controls.Add(this.TbxGoalHInfo);
        this.groupBox7.Controls.Add(this.label1);
        this.groupBox7.Controls.Add(this.TbxGoalVInfo);
        this.groupBox7.Controls.Add(this.comboBoxGoalH);
        this.groupBox7.Controls.Add(this.comboBoxGoalV);
        this.groupBox7.Controls.Add(this.buttonShowGoal);
        this.groupBox7.Controls.Add(this.radioButtonGoalH);
        this.groupBox7.Controls.Add(this.radioButtonGoalV);
        this.groupBox7.ForeColor = System.Drawing.Color.Blue;
        this.groupBox7.Location = new System.Drawing.Point(9, 74);
        this.groupBox7.Name = "groupBox7";
        this.groupBox7.Size = new System.Drawing.Size(740, 109);
        this.groupBox7.TabIndex = 3;
        this.groupBox7.TabStop = false;
        this.groupBox7.Text = "Goal Scorer / Hero Info";
        // 
        // groupBox6
        // 
        this.groupBox6.Controls.Add(this.TbxHScorers2);
        this.groupBox6.Controls.Add(this.TbxVScorers2);
        this.groupBox6.Controls.Add(this.TbxHScorers1);
        this.groupBox6.Controls.Add(this.LblHTeam);
        this.groupBox6.Controls.Add(this.TbxVScorers1);
        this.groupBox6.Controls.Add(this.LblVTeam);
        this.groupBox6.Location = new System.Drawing.Point(mc_nMinFullPageGridlines, 144);
        this.groupBox6.Name = "groupBox6";
        this.groupBox6.Size = new System.Drawing.Size(578, 74);
        this.groupBox6.TabIndex = 4;
        this.groupBox6.TabStop = false;
        this.groupBox6.Text = "Goal Scorers";
        this.groupBox6.Visible = false;
        // 
        // TbxHScorers2
        // 
        this.TbxHScorers2.BackColor = System.Drawing.Color.Black;
        this.TbxHScorers2.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxHScorers2.Location = new System.Drawing.Point(352, 44);
        this.TbxHScorers2.Name = "TbxHScorers2";
        this.TbxHScorers2.Size = new System.Drawing.Size(200, 20);
        this.TbxHScorers2.TabIndex = 3;
        this.TbxHScorers2.TextChanged += new System.EventHandler(this.TbxScorers_TextChanged);
        // 
        // TbxVScorers2
        // 
        this.TbxVScorers2.BackColor = System.Drawing.Color.Black;
        this.TbxVScorers2.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxVScorers2.Location = new System.Drawing.Point(62, 44);
        this.TbxVScorers2.Name = "TbxVScorers2";
        this.TbxVScorers2.Size = new System.Drawing.Size(200, 20);
        this.TbxVScorers2.TabIndex = 1;
        this.TbxVScorers2.TextChanged += new System.EventHandler(this.TbxScorers_TextChanged);
        // 
        // TbxHScorers1
        // 
        this.TbxHScorers1.BackColor = System.Drawing.Color.Black;
        this.TbxHScorers1.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxHScorers1.Location = new System.Drawing.Point(352, 20);
        this.TbxHScorers1.Name = "TbxHScorers1";
        this.TbxHScorers1.Size = new System.Drawing.Size(200, 20);
        this.TbxHScorers1.TabIndex = 2;
        this.TbxHScorers1.TextChanged += new System.EventHandler(this.TbxScorers_TextChanged);
        // 
        // LblHTeam
        // 
        this.LblHTeam.AutoSize = true;
        this.LblHTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LblHTeam.ForeColor = System.Drawing.Color.Black;
        this.LblHTeam.Location = new System.Drawing.Point(313, 23);
        this.LblHTeam.Name = "LblHTeam";
        this.LblHTeam.Size = new System.Drawing.Size(35, 13);
        this.LblHTeam.TabIndex = 36;
        this.LblHTeam.Text = "Home";
        // 
        // TbxVScorers1
        // 
        this.TbxVScorers1.BackColor = System.Drawing.Color.Black;
        this.TbxVScorers1.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxVScorers1.Location = new System.Drawing.Point(62, 20);
        this.TbxVScorers1.Name = "TbxVScorers1";
        this.TbxVScorers1.Size = new System.Drawing.Size(200, 20);
        this.TbxVScorers1.TabIndex = 0;
        this.TbxVScorers1.TextChanged += new System.EventHandler(this.TbxScorers_TextChanged);
        // 
        // LblVTeam
        // 
        this.LblVTeam.AutoSize = true;
        this.LblVTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LblVTeam.ForeColor = System.Drawing.Color.Black;
        this.LblVTeam.Location = new System.Drawing.Point(23, 23);
        this.LblVTeam.Name = "LblVTeam";
        this.LblVTeam.Size = new System.Drawing.Size(35, 13);
        this.LblVTeam.TabIndex = 34;
        this.LblVTeam.Text = "Visitor";
        // 
        // BtnHeroOn
        // 
        this.BtnHeroOn.BackColor = System.Drawing.Color.LightGreen;
        this.BtnHeroOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.BtnHeroOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BtnHeroOn.ForeColor = System.Drawing.Color.Black;
        this.BtnHeroOn.Location = new System.Drawing.Point(601, 62);
        this.BtnHeroOn.Name = "BtnHeroOn";
        this.BtnHeroOn.Size = new System.Drawing.Size(125, 36);
        this.BtnHeroOn.TabIndex = 6;
        this.BtnHeroOn.TabStop = false;
        this.BtnHeroOn.Text = "Hero On (F7)";
        this.BtnHeroOn.UseVisualStyleBackColor = false;
        this.BtnHeroOn.Click += new System.EventHandler(this.BtnHeroOn_Click);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label4.ForeColor = System.Drawing.Color.Black;
        this.label4.Location = new System.Drawing.Point(333, 63);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(25, 13);
        this.label4.TabIndex = 31;
        this.label4.Text = "Info";
        // 
        // TbxGoalHInfo
        // 
        this.TbxGoalHInfo.BackColor = System.Drawing.Color.Black;
        this.TbxGoalHInfo.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxGoalHInfo.Location = new System.Drawing.Point(362, 59);
        this.TbxGoalHInfo.Name = "TbxGoalHInfo";
        this.TbxGoalHInfo.Size = new System.Drawing.Size(200, 20);
        this.TbxGoalHInfo.TabIndex = 3;
        this.TbxGoalHInfo.Enter += new System.EventHandler(this.comboBoxGoalH_Enter);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.label1.Location = new System.Drawing.Point(43, 62);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(25, 13);
        this.label1.TabIndex = 29;
        this.label1.Text = "Info";
        // 
        // TbxGoalVInfo
        // 
        this.TbxGoalVInfo.BackColor = System.Drawing.Color.Black;
        this.TbxGoalVInfo.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxGoalVInfo.Location = new System.Drawing.Point(72, 59);
        this.TbxGoalVInfo.Name = "TbxGoalVInfo";
        this.TbxGoalVInfo.Size = new System.Drawing.Size(200, 20);
        this.TbxGoalVInfo.TabIndex = 1;
        this.TbxGoalVInfo.Enter += new System.EventHandler(this.comboBoxGoalV_Enter);
        // 
        // comboBoxGoalH
        // 
        this.comboBoxGoalH.BackColor = System.Drawing.Color.Black;
        this.comboBoxGoalH.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxGoalH.FormattingEnabled = true;
        this.comboBoxGoalH.Location = new System.Drawing.Point(362, mc_nMinCreditsGridlines);
        this.comboBoxGoalH.MaxDropDownItems = mc_nMinCreditsGridlines;
        this.comboBoxGoalH.Name = "comboBoxGoalH";
        this.comboBoxGoalH.Size = new System.Drawing.Size(200, 21);
        this.comboBoxGoalH.TabIndex = 2;
        this.comboBoxGoalH.Text = "Choose a player or type one in";
        this.comboBoxGoalH.Enter += new System.EventHandler(this.comboBoxGoalH_Enter);
        // 
        // comboBoxGoalV
        // 
        this.comboBoxGoalV.BackColor = System.Drawing.Color.Black;
        this.comboBoxGoalV.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxGoalV.FormattingEnabled = true;
        this.comboBoxGoalV.Location = new System.Drawing.Point(72, mc_nMinCreditsGridlines);
        this.comboBoxGoalV.MaxDropDownItems = mc_nMinCreditsGridlines;
        this.comboBoxGoalV.Name = "comboBoxGoalV";
        this.comboBoxGoalV.Size = new System.Drawing.Size(200, 21);
        this.comboBoxGoalV.TabIndex = 0;
        this.comboBoxGoalV.Text = "Choose a player or type one in";
        this.comboBoxGoalV.Enter += new System.EventHandler(this.comboBoxGoalV_Enter);
        // 
        // buttonShowGoal
        // 
        this.buttonShowGoal.BackColor = System.Drawing.Color.LightGreen;
        this.buttonShowGoal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonShowGoal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonShowGoal.ForeColor = System.Drawing.Color.Black;
        this.buttonShowGoal.Location = new System.Drawing.Point(601, 18);
        this.buttonShowGoal.Name = "buttonShowGoal";
        this.buttonShowGoal.Size = new System.Drawing.Size(125, 36);
        this.buttonShowGoal.TabIndex = 5;
        this.buttonShowGoal.TabStop = false;
        this.buttonShowGoal.Text = "Goal On (F6)";
        this.buttonShowGoal.UseVisualStyleBackColor = false;
        this.buttonShowGoal.Click += new System.EventHandler(this.buttonShowGoal_Click);
        // 
        // radioButtonGoalH
        // 
        this.radioButtonGoalH.AutoSize = true;
        this.radioButtonGoalH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonGoalH.ForeColor = System.Drawing.Color.Black;
        this.radioButtonGoalH.Location = new System.Drawing.Point(303, 32);
        this.radioButtonGoalH.Name = "radioButtonGoalH";
        this.radioButtonGoalH.Size = new System.Drawing.Size(57, 17);
        this.radioButtonGoalH.TabIndex = 0;
        this.radioButtonGoalH.Text = "Home";
        this.radioButtonGoalH.UseVisualStyleBackColor = true;
        // 
        // radioButtonGoalV
        // 
        this.radioButtonGoalV.AutoSize = true;
        this.radioButtonGoalV.Checked = true;
        this.radioButtonGoalV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonGoalV.ForeColor = System.Drawing.Color.Black;
        this.radioButtonGoalV.Location = new System.Drawing.Point(12, 32);
        this.radioButtonGoalV.Name = "radioButtonGoalV";
        this.radioButtonGoalV.Size = new System.Drawing.Size(60, 17);
        this.radioButtonGoalV.TabIndex = 0;
        this.radioButtonGoalV.TabStop = true;
        this.radioButtonGoalV.Text = "Visitor";
        this.radioButtonGoalV.UseVisualStyleBackColor = true;
        // 
        // groupBox3
        // 
        this.groupBox3.BackColor = System.Drawing.Color.Transparent;
        this.groupBox3.Controls.Add(this.checkBoxAddedTime);
        this.groupBox3.Controls.Add(this.BtnAddExtraTime);
        this.groupBox3.Controls.Add(this.BtnExtraTime2);
        this.groupBox3.Controls.Add(this.BtnHalfTime2);
        this.groupBox3.Controls.Add(this.BtnExtraTime);
        this.groupBox3.Controls.Add(this.label10);
        this.groupBox3.Controls.Add(this.upDownAddedTime);
        this.groupBox3.Controls.Add(this.checkBoxExtraTime);
        this.groupBox3.Controls.Add(this.button0);
        this.groupBox3.Controls.Add(this.BtnHalfTime);
        this.groupBox3.Controls.Add(this.buttonStartClock);
        this.groupBox3.Controls.Add(this.textBoxClock);
        this.groupBox3.Controls.Add(this.upDownSeconds);
        this.groupBox3.Controls.Add(this.upDownMinutes);
        this.groupBox3.Controls.Add(this.label6);
        this.groupBox3.ForeColor = System.Drawing.Color.Blue;
        this.groupBox3.Location = new System.Drawing.Point(344, 312);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(226, 200);
        this.groupBox3.TabIndex = 7;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "Clock";
        // 
        // checkBoxAddedTime
        // 
        this.checkBoxAddedTime.AutoSize = true;
        this.checkBoxAddedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkBoxAddedTime.ForeColor = System.Drawing.Color.Black;
        this.checkBoxAddedTime.Location = new System.Drawing.Point(117, 16);
        this.checkBoxAddedTime.Name = "checkBoxAddedTime";
        this.checkBoxAddedTime.Size = new System.Drawing.Size(102, 20);
        this.checkBoxAddedTime.TabIndex = 14;
        this.checkBoxAddedTime.TabStop = false;
        this.checkBoxAddedTime.Text = "Added Time";
        this.checkBoxAddedTime.UseVisualStyleBackColor = true;
        this.checkBoxAddedTime.CheckedChanged += new System.EventHandler(this.checkBoxAddedTime_CheckedChanged);
        // 
        // BtnAddExtraTime
        // 
        this.BtnAddExtraTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BtnAddExtraTime.ForeColor = System.Drawing.Color.Black;
        this.BtnAddExtraTime.Location = new System.Drawing.Point(14, 118);
        this.BtnAddExtraTime.Name = "BtnAddExtraTime";
        this.BtnAddExtraTime.Size = new System.Drawing.Size(38, 24);
        this.BtnAddExtraTime.TabIndex = mc_nMinFullPageGridlines;
        this.BtnAddExtraTime.TabStop = false;
        this.BtnAddExtraTime.Text = "+15";
        this.BtnAddExtraTime.UseVisualStyleBackColor = true;
        this.BtnAddExtraTime.Click += new System.EventHandler(this.BtnAddExtraTime_Click);
        // 
        // BtnExtraTime2
        // 
        this.BtnExtraTime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BtnExtraTime2.ForeColor = System.Drawing.Color.Black;
        this.BtnExtraTime2.Location = new System.Drawing.Point(54, 118);
        this.BtnExtraTime2.Name = "BtnExtraTime2";
        this.BtnExtraTime2.Size = new System.Drawing.Size(38, 24);
        this.BtnExtraTime2.TabIndex = 11;
        this.BtnExtraTime2.TabStop = false;
        this.BtnExtraTime2.Text = "30";
        this.BtnExtraTime2.UseVisualStyleBackColor = true;
        this.BtnExtraTime2.Click += new System.EventHandler(this.BtnExtraTime2_Click);
        // 
        // BtnHalfTime2
        // 
        this.BtnHalfTime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BtnHalfTime2.ForeColor = System.Drawing.Color.Black;
        this.BtnHalfTime2.Location = new System.Drawing.Point(94, 118);
        this.BtnHalfTime2.Name = "BtnHalfTime2";
        this.BtnHalfTime2.Size = new System.Drawing.Size(38, 24);
        this.BtnHalfTime2.TabIndex = 12;
        this.BtnHalfTime2.TabStop = false;
        this.BtnHalfTime2.Text = "90";
        this.BtnHalfTime2.UseVisualStyleBackColor = true;
        this.BtnHalfTime2.Click += new System.EventHandler(this.BtnHalfTime2_Click);
        // 
        // BtnExtraTime
        // 
        this.BtnExtraTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BtnExtraTime.ForeColor = System.Drawing.Color.Black;
        this.BtnExtraTime.Location = new System.Drawing.Point(54, 90);
        this.BtnExtraTime.Name = "BtnExtraTime";
        this.BtnExtraTime.Size = new System.Drawing.Size(38, 24);
        this.BtnExtraTime.TabIndex = 8;
        this.BtnExtraTime.TabStop = false;
        this.BtnExtraTime.Text = "15";
        this.BtnExtraTime.UseVisualStyleBackColor = true;
        this.BtnExtraTime.Click += new System.EventHandler(this.BtnExtraTime_Click);
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label10.ForeColor = System.Drawing.Color.Black;
        this.label10.Location = new System.Drawing.Point(139, 46);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(64, 13);
        this.label10.TabIndex = 6;
        this.label10.Text = "Added Time";
        // 
        // upDownAddedTime
        // 
        this.upDownAddedTime.BackColor = System.Drawing.Color.Black;
        this.upDownAddedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.upDownAddedTime.ForeColor = System.Drawing.Color.GreenYellow;
        this.upDownAddedTime.Location = new System.Drawing.Point(142, 60);
        this.upDownAddedTime.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
        this.upDownAddedTime.Name = "upDownAddedTime";
        this.upDownAddedTime.Size = new System.Drawing.Size(60, 26);
        this.upDownAddedTime.TabIndex = 5;
        this.upDownAddedTime.TabStop = false;
        this.upDownAddedTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.upDownAddedTime.ValueChanged += new System.EventHandler(this.upDownAddedTime_ValueChanged);
        // 
        // checkBoxExtraTime
        // 
        this.checkBoxExtraTime.AutoSize = true;
        this.checkBoxExtraTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkBoxExtraTime.ForeColor = System.Drawing.Color.Black;
        this.checkBoxExtraTime.Location = new System.Drawing.Point(13, 16);
        this.checkBoxExtraTime.Name = "checkBoxExtraTime";
        this.checkBoxExtraTime.Size = new System.Drawing.Size(91, 20);
        this.checkBoxExtraTime.TabIndex = 0;
        this.checkBoxExtraTime.TabStop = false;
        this.checkBoxExtraTime.Text = "Extra Time";
        this.checkBoxExtraTime.UseVisualStyleBackColor = true;
        this.checkBoxExtraTime.CheckedChanged += new System.EventHandler(this.checkBoxExtraTime_CheckedChanged);
        // 
        // button0
        // 
        this.button0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button0.ForeColor = System.Drawing.Color.Black;
        this.button0.Location = new System.Drawing.Point(14, 90);
        this.button0.Name = "button0";
        this.button0.Size = new System.Drawing.Size(38, 24);
        this.button0.TabIndex = 7;
        this.button0.TabStop = false;
        this.button0.Text = "0";
        this.button0.UseVisualStyleBackColor = true;
        this.button0.Click += new System.EventHandler(this.button0_Click);
        // 
        // BtnHalfTime
        // 
        this.BtnHalfTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BtnHalfTime.ForeColor = System.Drawing.Color.Black;
        this.BtnHalfTime.Location = new System.Drawing.Point(94, 90);
        this.BtnHalfTime.Name = "BtnHalfTime";
        this.BtnHalfTime.Size = new System.Drawing.Size(38, 24);
        this.BtnHalfTime.TabIndex = 9;
        this.BtnHalfTime.TabStop = false;
        this.BtnHalfTime.Text = "45";
        this.BtnHalfTime.UseVisualStyleBackColor = true;
        this.BtnHalfTime.Click += new System.EventHandler(this.BtnHalfTime_Click);
        // 
        // buttonStartClock
        // 
        this.buttonStartClock.BackColor = System.Drawing.Color.LightGreen;
        this.buttonStartClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonStartClock.ForeColor = System.Drawing.Color.Black;
        this.buttonStartClock.Location = new System.Drawing.Point(32, 151);
        this.buttonStartClock.Name = "buttonStartClock";
        this.buttonStartClock.Size = new System.Drawing.Size(156, 36);
        this.buttonStartClock.TabIndex = 13;
        this.buttonStartClock.TabStop = false;
        this.buttonStartClock.Text = "Start Clock (F2)";
        this.buttonStartClock.UseVisualStyleBackColor = false;
        this.buttonStartClock.Click += new System.EventHandler(this.buttonStartClock_Click);
        // 
        // textBoxClock
        // 
        this.textBoxClock.BackColor = System.Drawing.Color.Black;
        this.textBoxClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxClock.ForeColor = System.Drawing.Color.GreenYellow;
        this.textBoxClock.Location = new System.Drawing.Point(33, 60);
        this.textBoxClock.Name = "textBoxClock";
        this.textBoxClock.ReadOnly = true;
        this.textBoxClock.Size = new System.Drawing.Size(80, 26);
        this.textBoxClock.TabIndex = 3;
        this.textBoxClock.TabStop = false;
        this.textBoxClock.Text = "0:00";
        this.textBoxClock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxClock.TextChanged += new System.EventHandler(this.textBoxClock_TextChanged);
        // 
        // upDownSeconds
        // 
        this.upDownSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.upDownSeconds.Location = new System.Drawing.Point(99, 61);
        this.upDownSeconds.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
        this.upDownSeconds.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
        this.upDownSeconds.Name = "upDownSeconds";
        this.upDownSeconds.Size = new System.Drawing.Size(31, 24);
        this.upDownSeconds.TabIndex = 4;
        this.upDownSeconds.TabStop = false;
        this.upDownSeconds.ValueChanged += new System.EventHandler(this.upDownSeconds_ValueChanged);
        // 
        // upDownMinutes
        // 
        this.upDownMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.upDownMinutes.Location = new System.Drawing.Point(17, 61);
        this.upDownMinutes.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
        this.upDownMinutes.Name = "upDownMinutes";
        this.upDownMinutes.Size = new System.Drawing.Size(31, 24);
        this.upDownMinutes.TabIndex = 2;
        this.upDownMinutes.TabStop = false;
        this.upDownMinutes.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
        this.upDownMinutes.ValueChanged += new System.EventHandler(this.upDownMinutes_ValueChanged);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label6.ForeColor = System.Drawing.Color.Black;
        this.label6.Location = new System.Drawing.Point(14, 46);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(34, 13);
        this.label6.TabIndex = 1;
        this.label6.Text = "Clock";
        // 
        // groupBox5
        // 
        this.groupBox5.Controls.Add(this.buttonSubFlip);
        this.groupBox5.Controls.Add(this.buttonShowSub);
        this.groupBox5.Controls.Add(this.label8);
        this.groupBox5.Controls.Add(this.comboBoxSubHOut);
        this.groupBox5.Controls.Add(this.label9);
        this.groupBox5.Controls.Add(this.radioButtonSubH);
        this.groupBox5.Controls.Add(this.comboBoxSubHIn);
        this.groupBox5.Controls.Add(this.label7);
        this.groupBox5.Controls.Add(this.comboBoxSubVOut);
        this.groupBox5.Controls.Add(this.label5);
        this.groupBox5.Controls.Add(this.radioButtonSubV);
        this.groupBox5.Controls.Add(this.comboBoxSubVIn);
        this.groupBox5.ForeColor = System.Drawing.Color.Blue;
        this.groupBox5.Location = new System.Drawing.Point(9, 312);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Size = new System.Drawing.Size(322, 200);
        this.groupBox5.TabIndex = 5;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = "Substitution";
        // 
        // buttonSubFlip
        // 
        this.buttonSubFlip.BackColor = System.Drawing.Color.Transparent;
        this.buttonSubFlip.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonSubFlip.Enabled = false;
        this.buttonSubFlip.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonSubFlip.ForeColor = System.Drawing.Color.Black;
        this.buttonSubFlip.Location = new System.Drawing.Point(154, 151);
        this.buttonSubFlip.Name = "buttonSubFlip";
        this.buttonSubFlip.Size = new System.Drawing.Size(150, 36);
        this.buttonSubFlip.TabIndex = 7;
        this.buttonSubFlip.TabStop = false;
        this.buttonSubFlip.Text = "Flip Players (F5)";
        this.buttonSubFlip.UseVisualStyleBackColor = false;
        this.buttonSubFlip.Click += new System.EventHandler(this.buttonSubFlip_Click);
        // 
        // buttonShowSub
        // 
        this.buttonShowSub.BackColor = System.Drawing.Color.LightGreen;
        this.buttonShowSub.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonShowSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonShowSub.ForeColor = System.Drawing.Color.Black;
        this.buttonShowSub.Location = new System.Drawing.Point(19, 151);
        this.buttonShowSub.Name = "buttonShowSub";
        this.buttonShowSub.Size = new System.Drawing.Size(125, 36);
        this.buttonShowSub.TabIndex = 6;
        this.buttonShowSub.TabStop = false;
        this.buttonShowSub.Text = "Sub On (F4)";
        this.buttonShowSub.UseVisualStyleBackColor = false;
        this.buttonShowSub.Click += new System.EventHandler(this.buttonShowSub_Click);
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.ForeColor = System.Drawing.Color.Black;
        this.label8.Location = new System.Drawing.Point(71, 118);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(24, 13);
        this.label8.TabIndex = 14;
        this.label8.Text = "Out";
        // 
        // comboBoxSubHOut
        // 
        this.comboBoxSubHOut.BackColor = System.Drawing.Color.Black;
        this.comboBoxSubHOut.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxSubHOut.FormattingEnabled = true;
        this.comboBoxSubHOut.Location = new System.Drawing.Point(101, 115);
        this.comboBoxSubHOut.MaxDropDownItems = mc_nMinCreditsGridlines;
        this.comboBoxSubHOut.Name = "comboBoxSubHOut";
        this.comboBoxSubHOut.Size = new System.Drawing.Size(200, 21);
        this.comboBoxSubHOut.TabIndex = 5;
        this.comboBoxSubHOut.Text = "Choose a player or type one in";
        this.comboBoxSubHOut.Enter += new System.EventHandler(this.comboBoxSubHInOut_Enter);
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.ForeColor = System.Drawing.Color.Black;
        this.label9.Location = new System.Drawing.Point(71, 91);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(16, 13);
        this.label9.TabIndex = 12;
        this.label9.Text = "In";
        // 
        // radioButtonSubH
        // 
        this.radioButtonSubH.AutoSize = true;
        this.radioButtonSubH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonSubH.ForeColor = System.Drawing.Color.Black;
        this.radioButtonSubH.Location = new System.Drawing.Point(11, 103);
        this.radioButtonSubH.Name = "radioButtonSubH";
        this.radioButtonSubH.Size = new System.Drawing.Size(57, 17);
        this.radioButtonSubH.TabIndex = 1;
        this.radioButtonSubH.Text = "Home";
        this.radioButtonSubH.UseVisualStyleBackColor = true;
        // 
        // comboBoxSubHIn
        // 
        this.comboBoxSubHIn.BackColor = System.Drawing.Color.Black;
        this.comboBoxSubHIn.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxSubHIn.FormattingEnabled = true;
        this.comboBoxSubHIn.Location = new System.Drawing.Point(101, 88);
        this.comboBoxSubHIn.MaxDropDownItems = mc_nMinCreditsGridlines;
        this.comboBoxSubHIn.Name = "comboBoxSubHIn";
        this.comboBoxSubHIn.Size = new System.Drawing.Size(200, 21);
        this.comboBoxSubHIn.TabIndex = 4;
        this.comboBoxSubHIn.Text = "Choose a player or type one in";
        this.comboBoxSubHIn.Enter += new System.EventHandler(this.comboBoxSubHInOut_Enter);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.ForeColor = System.Drawing.Color.Black;
        this.label7.Location = new System.Drawing.Point(71, 56);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(24, 13);
        this.label7.TabIndex = 9;
        this.label7.Text = "Out";
        // 
        // comboBoxSubVOut
        // 
        this.comboBoxSubVOut.BackColor = System.Drawing.Color.Black;
        this.comboBoxSubVOut.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxSubVOut.FormattingEnabled = true;
        this.comboBoxSubVOut.Location = new System.Drawing.Point(101, 53);
        this.comboBoxSubVOut.MaxDropDownItems = mc_nMinCreditsGridlines;
        this.comboBoxSubVOut.Name = "comboBoxSubVOut";
        this.comboBoxSubVOut.Size = new System.Drawing.Size(200, 21);
        this.comboBoxSubVOut.TabIndex = 3;
        this.comboBoxSubVOut.Text = "Choose a player or type one in";
        this.comboBoxSubVOut.Enter += new System.EventHandler(this.comboBoxSubVInOut_Enter);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.ForeColor = System.Drawing.Color.Black;
        this.label5.Location = new System.Drawing.Point(71, 29);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(16, 13);
        this.label5.TabIndex = 7;
        this.label5.Text = "In";
        // 
        // radioButtonSubV
        // 
        this.radioButtonSubV.AutoSize = true;
        this.radioButtonSubV.Checked = true;
        this.radioButtonSubV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonSubV.ForeColor = System.Drawing.Color.Black;
        this.radioButtonSubV.Location = new System.Drawing.Point(11, 42);
        this.radioButtonSubV.Name = "radioButtonSubV";
        this.radioButtonSubV.Size = new System.Drawing.Size(60, 17);
        this.radioButtonSubV.TabIndex = 0;
        this.radioButtonSubV.TabStop = true;
        this.radioButtonSubV.Text = "Visitor";
        this.radioButtonSubV.UseVisualStyleBackColor = true;
        // 
        // comboBoxSubVIn
        // 
        this.comboBoxSubVIn.BackColor = System.Drawing.Color.Black;
        this.comboBoxSubVIn.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxSubVIn.FormattingEnabled = true;
        this.comboBoxSubVIn.Location = new System.Drawing.Point(101, 26);
        this.comboBoxSubVIn.MaxDropDownItems = mc_nMinCreditsGridlines;
        this.comboBoxSubVIn.Name = "comboBoxSubVIn";
        this.comboBoxSubVIn.Size = new System.Drawing.Size(200, 21);
        this.comboBoxSubVIn.TabIndex = 2;
        this.comboBoxSubVIn.Text = "Choose a player or type one in";
        this.comboBoxSubVIn.Enter += new System.EventHandler(this.comboBoxSubVInOut_Enter);
        // 
        // groupBox4
        // 
        this.groupBox4.Controls.Add(this.GrpCardColour);
        this.groupBox4.Controls.Add(this.label15);
        this.groupBox4.Controls.Add(this.TbxCardHInfo);
        this.groupBox4.Controls.Add(this.label16);
        this.groupBox4.Controls.Add(this.TbxCardVInfo);
        this.groupBox4.Controls.Add(this.buttonShowCard);
        this.groupBox4.Controls.Add(this.radioButtonCardH);
        this.groupBox4.Controls.Add(this.radioButtonCardV);
        this.groupBox4.Controls.Add(this.comboBoxCardH);
        this.groupBox4.Controls.Add(this.comboBoxCardV);
        this.groupBox4.ForeColor = System.Drawing.Color.Blue;
        this.groupBox4.Location = new System.Drawing.Point(9, 189);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new System.Drawing.Size(740, 117);
        this.groupBox4.TabIndex = 4;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = "Card";
        // 
        // GrpCardColour
        // 
        this.GrpCardColour.Controls.Add(this.panel1);
        this.GrpCardColour.Location = new System.Drawing.Point(72, 68);
        this.GrpCardColour.Name = "GrpCardColour";
        this.GrpCardColour.Size = new System.Drawing.Size(490, 41);
        this.GrpCardColour.TabIndex = 4;
        this.GrpCardColour.TabStop = false;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.radioButtonCardRed);
        this.panel1.Controls.Add(this.radioButtonYellow2);
        this.panel1.Controls.Add(this.radioButtonCardYellow);
        this.panel1.Location = new System.Drawing.Point(53, 8);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(385, 31);
        this.panel1.TabIndex = 4;
        // 
        // radioButtonCardRed
        // 
        this.radioButtonCardRed.AutoSize = true;
        this.radioButtonCardRed.BackColor = System.Drawing.Color.LightCoral;
        this.radioButtonCardRed.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonCardRed.ForeColor = System.Drawing.Color.Black;
        this.radioButtonCardRed.Location = new System.Drawing.Point(282, 5);
        this.radioButtonCardRed.Name = "radioButtonCardRed";
        this.radioButtonCardRed.Size = new System.Drawing.Size(89, 22);
        this.radioButtonCardRed.TabIndex = 2;
        this.radioButtonCardRed.Text = "Red Card";
        this.radioButtonCardRed.UseVisualStyleBackColor = false;
        this.radioButtonCardRed.CheckedChanged += new System.EventHandler(this.radioButtonCardRed_CheckedChanged);
        // 
        // radioButtonYellow2
        // 
        this.radioButtonYellow2.AutoSize = true;
        this.radioButtonYellow2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.radioButtonYellow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonYellow2.ForeColor = System.Drawing.Color.Black;
        this.radioButtonYellow2.Location = new System.Drawing.Point(134, 5);
        this.radioButtonYellow2.Name = "radioButtonYellow2";
        this.radioButtonYellow2.Size = new System.Drawing.Size(133, 22);
        this.radioButtonYellow2.TabIndex = 1;
        this.radioButtonYellow2.Text = "2nd Yellow Card";
        this.radioButtonYellow2.UseVisualStyleBackColor = false;
        // 
        // radioButtonCardYellow
        // 
        this.radioButtonCardYellow.AutoSize = true;
        this.radioButtonCardYellow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.radioButtonCardYellow.Checked = true;
        this.radioButtonCardYellow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonCardYellow.ForeColor = System.Drawing.Color.Black;
        this.radioButtonCardYellow.Location = new System.Drawing.Point(14, 5);
        this.radioButtonCardYellow.Name = "radioButtonCardYellow";
        this.radioButtonCardYellow.Size = new System.Drawing.Size(105, 22);
        this.radioButtonCardYellow.TabIndex = 0;
        this.radioButtonCardYellow.TabStop = true;
        this.radioButtonCardYellow.Text = "Yellow Card";
        this.radioButtonCardYellow.UseVisualStyleBackColor = false;
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label15.ForeColor = System.Drawing.Color.Black;
        this.label15.Location = new System.Drawing.Point(333, 46);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(25, 13);
        this.label15.TabIndex = 35;
        this.label15.Text = "Info";
        // 
        // TbxCardHInfo
        // 
        this.TbxCardHInfo.BackColor = System.Drawing.Color.Black;
        this.TbxCardHInfo.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxCardHInfo.Location = new System.Drawing.Point(362, 42);
        this.TbxCardHInfo.Name = "TbxCardHInfo";
        this.TbxCardHInfo.Size = new System.Drawing.Size(200, 20);
        this.TbxCardHInfo.TabIndex = 3;
        this.TbxCardHInfo.Enter += new System.EventHandler(this.comboBoxCardH_Enter);
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label16.ForeColor = System.Drawing.Color.Black;
        this.label16.Location = new System.Drawing.Point(43, 45);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(25, 13);
        this.label16.TabIndex = 33;
        this.label16.Text = "Info";
        // 
        // TbxCardVInfo
        // 
        this.TbxCardVInfo.BackColor = System.Drawing.Color.Black;
        this.TbxCardVInfo.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxCardVInfo.Location = new System.Drawing.Point(72, 42);
        this.TbxCardVInfo.Name = "TbxCardVInfo";
        this.TbxCardVInfo.Size = new System.Drawing.Size(200, 20);
        this.TbxCardVInfo.TabIndex = 1;
        this.TbxCardVInfo.Enter += new System.EventHandler(this.comboBoxCardV_Enter);
        // 
        // buttonShowCard
        // 
        this.buttonShowCard.BackColor = System.Drawing.Color.LightGreen;
        this.buttonShowCard.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonShowCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonShowCard.ForeColor = System.Drawing.Color.Black;
        this.buttonShowCard.Location = new System.Drawing.Point(601, 40);
        this.buttonShowCard.Name = "buttonShowCard";
        this.buttonShowCard.Size = new System.Drawing.Size(125, 36);
        this.buttonShowCard.TabIndex = 5;
        this.buttonShowCard.TabStop = false;
        this.buttonShowCard.Text = "Card On (F3)";
        this.buttonShowCard.UseVisualStyleBackColor = false;
        this.buttonShowCard.Click += new System.EventHandler(this.buttonShowCard_Click);
        // 
        // radioButtonCardH
        // 
        this.radioButtonCardH.AutoSize = true;
        this.radioButtonCardH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonCardH.ForeColor = System.Drawing.Color.Black;
        this.radioButtonCardH.Location = new System.Drawing.Point(303, 19);
        this.radioButtonCardH.Name = "radioButtonCardH";
        this.radioButtonCardH.Size = new System.Drawing.Size(57, 17);
        this.radioButtonCardH.TabIndex = 0;
        this.radioButtonCardH.Text = "Home";
        this.radioButtonCardH.UseVisualStyleBackColor = true;
        // 
        // radioButtonCardV
        // 
        this.radioButtonCardV.AutoSize = true;
        this.radioButtonCardV.Checked = true;
        this.radioButtonCardV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonCardV.ForeColor = System.Drawing.Color.Black;
        this.radioButtonCardV.Location = new System.Drawing.Point(12, 19);
        this.radioButtonCardV.Name = "radioButtonCardV";
        this.radioButtonCardV.Size = new System.Drawing.Size(60, 17);
        this.radioButtonCardV.TabIndex = 0;
        this.radioButtonCardV.TabStop = true;
        this.radioButtonCardV.Text = "Visitor";
        this.radioButtonCardV.UseVisualStyleBackColor = true;
        // 
        // comboBoxCardH
        // 
        this.comboBoxCardH.BackColor = System.Drawing.Color.Black;
        this.comboBoxCardH.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxCardH.FormattingEnabled = true;
        this.comboBoxCardH.Location = new System.Drawing.Point(362, 17);
        this.comboBoxCardH.MaxDropDownItems = mc_nMinCreditsGridlines;
        this.comboBoxCardH.Name = "comboBoxCardH";
        this.comboBoxCardH.Size = new System.Drawing.Size(200, 21);
        this.comboBoxCardH.TabIndex = 2;
        this.comboBoxCardH.Text = "Choose a player or type one in";
        this.comboBoxCardH.Enter += new System.EventHandler(this.comboBoxCardH_Enter);
        // 
        // comboBoxCardV
        // 
        this.comboBoxCardV.BackColor = System.Drawing.Color.Black;
        this.comboBoxCardV.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxCardV.FormattingEnabled = true;
        this.comboBoxCardV.Location = new System.Drawing.Point(72, 17);
        this.comboBoxCardV.MaxDropDownItems = mc_nMinCreditsGridlines;
        this.comboBoxCardV.Name = "comboBoxCardV";
        this.comboBoxCardV.Size = new System.Drawing.Size(200, 21);
        this.comboBoxCardV.TabIndex = 0;
        this.comboBoxCardV.Text = "Choose a player or type one in";
        this.comboBoxCardV.Enter += new System.EventHandler(this.comboBoxCardV_Enter);
        // 
        // buttonBugOn
        // 
        this.buttonBugOn.BackColor = System.Drawing.Color.LightGreen;
        this.buttonBugOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonBugOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonBugOn.Location = new System.Drawing.Point(580, 318);
        this.buttonBugOn.Name = "buttonBugOn";
        this.buttonBugOn.Size = new System.Drawing.Size(161, 53);
        this.buttonBugOn.TabIndex = 8;
        this.buttonBugOn.TabStop = false;
        this.buttonBugOn.Text = "Bug On (F1)";
        this.buttonBugOn.UseVisualStyleBackColor = false;
        this.buttonBugOn.Click += new System.EventHandler(this.buttonBugOn_Click);
        // 
        // groupBox2
        // 
        this.groupBox2.BackColor = System.Drawing.Color.Transparent;
        this.groupBox2.Controls.Add(this.label3);
        this.groupBox2.Controls.Add(this.upDownHScore);
        this.groupBox2.Controls.Add(this.comboBoxHTeam);
        this.groupBox2.ForeColor = System.Drawing.Color.Blue;
        this.groupBox2.Location = new System.Drawing.Point(387, 7);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(362, 61);
        this.groupBox2.TabIndex = 2;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Home";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.Black;
        this.label3.Location = new System.Drawing.Point(264, 26);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(44, 16);
        this.label3.TabIndex = 6;
        this.label3.Text = "Score";
        // 
        // upDownHScore
        // 
        this.upDownHScore.BackColor = System.Drawing.Color.Black;
        this.upDownHScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.upDownHScore.ForeColor = System.Drawing.Color.GreenYellow;
        this.upDownHScore.Location = new System.Drawing.Point(310, 22);
        this.upDownHScore.Name = "upDownHScore";
        this.upDownHScore.Size = new System.Drawing.Size(40, 24);
        this.upDownHScore.TabIndex = 1;
        this.upDownHScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.upDownHScore.ValueChanged += new System.EventHandler(this.upDownHScore_ValueChanged);
        // 
        // comboBoxHTeam
        // 
        this.comboBoxHTeam.BackColor = System.Drawing.Color.Black;
        this.comboBoxHTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxHTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxHTeam.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxHTeam.FormattingEnabled = true;
        this.comboBoxHTeam.Items.AddRange(new object[] {
            "Canada",
            "U.S.A."});
        this.comboBoxHTeam.Location = new System.Drawing.Point(14, 22);
        this.comboBoxHTeam.MaxDropDownItems = 20;
        this.comboBoxHTeam.Name = "comboBoxHTeam";
        this.comboBoxHTeam.Size = new System.Drawing.Size(235, 24);
        this.comboBoxHTeam.TabIndex = 0;
        this.comboBoxHTeam.SelectedIndexChanged += new System.EventHandler(this.comboBoxHTeam_SelectedIndexChanged);
        // 
        // groupBox1
        // 
        this.groupBox1.BackColor = System.Drawing.Color.Transparent;
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.upDownVScore);
        this.groupBox1.Controls.Add(this.comboBoxVTeam);
        this.groupBox1.ForeColor = System.Drawing.Color.Blue;
        this.groupBox1.Location = new System.Drawing.Point(8, 7);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(366, 61);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Visitor";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.Black;
        this.label2.Location = new System.Drawing.Point(264, 26);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(44, 16);
        this.label2.TabIndex = 6;
        this.label2.Text = "Score";
        // 
        // upDownVScore
        // 
        this.upDownVScore.BackColor = System.Drawing.Color.Black;
        this.upDownVScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.upDownVScore.ForeColor = System.Drawing.Color.GreenYellow;
        this.upDownVScore.Location = new System.Drawing.Point(310, 22);
        this.upDownVScore.Name = "upDownVScore";
        this.upDownVScore.Size = new System.Drawing.Size(40, 24);
        this.upDownVScore.TabIndex = 0;
        this.upDownVScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.upDownVScore.ValueChanged += new System.EventHandler(this.upDownVScore_ValueChanged);
        // 
        // comboBoxVTeam
        // 
        this.comboBoxVTeam.BackColor = System.Drawing.Color.Black;
        this.comboBoxVTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxVTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxVTeam.ForeColor = System.Drawing.Color.GreenYellow;
        this.comboBoxVTeam.FormattingEnabled = true;
        this.comboBoxVTeam.Items.AddRange(new object[] {
            "Canada",
            "U.S.A."});
        this.comboBoxVTeam.Location = new System.Drawing.Point(14, 22);
        this.comboBoxVTeam.MaxDropDownItems = 20;
        this.comboBoxVTeam.Name = "comboBoxVTeam";
        this.comboBoxVTeam.Size = new System.Drawing.Size(235, 24);
        this.comboBoxVTeam.TabIndex = 0;
        this.comboBoxVTeam.SelectedIndexChanged += new System.EventHandler(this.comboBoxVTeam_SelectedIndexChanged);
        // 
        // label46
        // 
        this.label46.AutoSize = true;
        this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label46.ForeColor = System.Drawing.Color.Black;
        this.label46.Location = new System.Drawing.Point(542, 519);
        this.label46.Name = "label46";
        this.label46.Size = new System.Drawing.Size(37, 13);
        this.label46.TabIndex = 38;
        this.label46.Text = "Period";
        // 
        // TbpgSlate
        // 
        this.TbpgSlate.BackColor = System.Drawing.Color.White;
        this.TbpgSlate.Controls.Add(this.LblSlateLocation);
        this.TbpgSlate.Controls.Add(this.TbxSlateTeamVS);
        this.TbpgSlate.Controls.Add(this.CboSlateVisitor);
        this.TbpgSlate.Controls.Add(this.CboSlateHome);
        this.TbpgSlate.Controls.Add(this.LblSlateHTeam);
        this.TbpgSlate.Controls.Add(this.LblSlateVTeam);
        this.TbpgSlate.Controls.Add(this.ChkSlateSSPPfx);
        this.TbpgSlate.Controls.Add(this.ChkSlateBroadviewPfx);
        this.TbpgSlate.Controls.Add(this.LblSlateSSP);
        this.TbpgSlate.Controls.Add(this.TbxSlateSSP);
        this.TbpgSlate.Controls.Add(this.TbxSlateTechPhone);
        this.TbpgSlate.Controls.Add(this.TbxSlateLocation);
        this.TbpgSlate.Controls.Add(this.GrpSlateRepDateTime);
        this.TbpgSlate.Controls.Add(this.TbxSlateNotes3);
        this.TbpgSlate.Controls.Add(this.LblSlateNotes3);
        this.TbpgSlate.Controls.Add(this.LblSlateNotes2);
        this.TbpgSlate.Controls.Add(this.BtnSlateOn);
        this.TbpgSlate.Controls.Add(this.TbxSlateNotes2);
        this.TbpgSlate.Controls.Add(this.LblSlateNotes1);
        this.TbpgSlate.Controls.Add(this.TbxSlateBroadview);
        this.TbpgSlate.Controls.Add(this.TbxSlateNotes1);
        this.TbpgSlate.Controls.Add(this.TbxSlateTech);
        this.TbpgSlate.Controls.Add(this.TbxSlateTitle);
        this.TbpgSlate.Controls.Add(this.LblSlateTech);
        this.TbpgSlate.Controls.Add(this.LblSlateProducerPhone);
        this.TbpgSlate.Controls.Add(this.LblSlateTechPhone);
        this.TbpgSlate.Controls.Add(this.LblSlateFormatNote);
        this.TbpgSlate.Controls.Add(this.TbxSlateProducerPhone);
        this.TbpgSlate.Controls.Add(this.TbxSlateFormat);
        this.TbpgSlate.Controls.Add(this.label129);
        this.TbpgSlate.Controls.Add(this.LblSlateFormat);
        this.TbpgSlate.Controls.Add(this.LblSlateProducer);
        this.TbpgSlate.Controls.Add(this.LblSlateTruck);
        this.TbpgSlate.Controls.Add(this.TbxSlateTruckPhone);
        this.TbpgSlate.Controls.Add(this.LblSlateTime);
        this.TbpgSlate.Controls.Add(this.LblSlateTruckPhone);
        this.TbpgSlate.Controls.Add(this.CboSlateTimeZone);
        this.TbpgSlate.Controls.Add(this.TbxSlateProducer);
        this.TbpgSlate.Controls.Add(this.CboSlateTimeAMPM);
        this.TbpgSlate.Controls.Add(this.TbxSlateTruck);
        this.TbpgSlate.Controls.Add(this.CboSlateTime);
        this.TbpgSlate.Controls.Add(this.LblSlateTeams);
        this.TbpgSlate.Controls.Add(this.LblSlateTitle);
        this.TbpgSlate.Controls.Add(this.LblSlateBroadview);
        this.TbpgSlate.Controls.Add(this.CboSlateDate);
        this.TbpgSlate.Controls.Add(this.DtpSlateDate);
        this.TbpgSlate.Location = new System.Drawing.Point(4, 22);
        this.TbpgSlate.Name = "TbpgSlate";
        this.TbpgSlate.Size = new System.Drawing.Size(760, 574);
        this.TbpgSlate.TabIndex = 7;
        this.TbpgSlate.Text = "Slate";
        // 
        // LblSlateLocation
        // 
        this.LblSlateLocation.AutoSize = true;
        this.LblSlateLocation.Location = new System.Drawing.Point(28, 158);
        this.LblSlateLocation.Name = "LblSlateLocation";
        this.LblSlateLocation.Size = new System.Drawing.Size(48, 13);
        this.LblSlateLocation.TabIndex = 193;
        this.LblSlateLocation.Text = "Location";
        // 
        // TbxSlateTeamVS
        // 
        this.TbxSlateTeamVS.BackColor = System.Drawing.Color.Black;
        this.TbxSlateTeamVS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TbxSlateTeamVS.ForeColor = System.Drawing.Color.GreenYellow;
        this.TbxSlateTeamVS.Location = new System.Drawing.Point(330, 127);
        this.TbxSlateTeamVS.Name = "TbxSlateTeamVS";
        this.TbxSlateTeamVS.Size = new System.Drawing.Size(78, 22);
        this.TbxSlateTeamVS.TabIndex = 190;
        this.TbxSlateTeamVS.Text = "@";
        // 
        // CboSlateVisitor
        // 
        this.CboSlateVisitor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.CboSlateVisitor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.CboSlateVisitor.BackColor = System.Drawing.Color.Black;
        this.CboSlateVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CboSlateVisitor.ForeColor = System.Drawing.Color.GreenYellow;
        this.CboSlateVisitor.FormattingEnabled = true;
        this.CboSlateVisitor.Location = new System.Drawing.Point(75, 126);
        this.CboSlateVisitor.Name = "CboSlateVisitor";
        this.CboSlateVisitor.Size = new System.Drawing.Size(249, 24);
        this.CboSlateVisitor.TabIndex = 189;
        // 
        // CboSlateHome
        // 
        this.CboSlateHome.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.CboSlateHome.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.CboSlateHome.BackColor = System.Drawing.Color.Black;
        this.CboSlateHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CboSlateHome.ForeColor = System.Drawing.Color.GreenYellow;
        this.CboSlateHome.FormattingEnabled = true;
        this.CboSlateHome.Location = new System.Drawing.Point(414, 126);
        this.CboSlateHome.Name = "CboSlateHome";
        this.CboSlateHome.Size = new System.Drawing.Size(249, 24);
        this.CboSlateHome.TabIndex = 192;
        // 
        // LblSlateHTeam
        // 
        this.LblSlateHTeam.AutoSize = true;
        this.LblSlateHTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    }
	}
}
