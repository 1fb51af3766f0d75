/*
 * Holds FormMain's own state fields and the control setup built by the designer.
 * InitializeComponent creates every control, grid part, timer and context menu, and puts the
 * containers and grids into SuspendLayout or BeginInit. It then wires the menu bar, five of the
 * timers and the connect worker to their handlers. The rest of the property settings go to
 * InitializeComponentPart2 to Part6, called in that order at the end. The timers and context menus
 * belong to the components container; the m_ fields start at their type defaults, except the
 * full-page list, which starts empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SoccerClient
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// A private constant of 30, so its value is fixed at build time at each place FormMain
		/// uses it.
		/// </summary>
		private const int mc_nMinCreditsGridlines = 30;

		// Set by the constructor when the startup dialog is accepted; Load, FormClosing and
		// FormClosed do nothing else without it.
		private static bool s_bStartupOK;

		/// <summary>
		/// These seven cell references have no initializer, so each is null until code stores a
		/// cell in it.
		/// </summary>
		private Xceed.Grid.Cell m_cellCurComingUpGroup;
		private Xceed.Grid.Cell m_cellCurCredits;
		private Xceed.Grid.Cell m_cellCurFullPageGroup;
		private Xceed.Grid.Cell m_cellCurFullPageList;
		private Xceed.Grid.Cell m_cellCurNames;
		private Xceed.Grid.Cell m_cellCurStandings;
		private Xceed.Grid.Cell m_cellCurStandingsGroup;
		/// <summary>
		/// The bool fields from here down to m_bVRosterDirty have no initializer, so each starts
		/// false until a handler sets it.
		/// </summary>
		private bool m_b1NameOn;
		private bool m_b1Plus1BoxOn;
		private bool m_b2NameOn;
		private bool m_bAutoAddTimeOn0;
		private bool m_bAutoAddTimeOn59;
		private bool m_bComingUpDirty;
		private bool m_bComingUpOn;
		private bool m_bConnected;
		private bool m_bCreditsDirty;
		private bool m_bCreditsOn;
		private bool m_bFillData;
		private bool m_bFullPageListDirty;
		private bool m_bFullPageListOn;
		private bool m_bHRosterDirty;
		private bool m_bIgnoreEvents;
		private bool m_bIgnoreOutput;
		private bool m_bIniting;
		private bool m_bIsClosing;
		private bool m_bLocatorOn;
		private bool m_bNamesDirty;
		private bool m_bOfficialsOn;
		private bool m_bSelfCheckChanged;
		private bool m_bSlateOn;
		private bool m_bStandingsDirty;
		private bool m_bStandingsOn;
		private bool m_bTeamStatsDirty;
		private bool m_bTeamStatsOn;
		private bool m_bVRosterDirty;
		/// <summary>
		/// m_prevSecond starts at 0, m_clock1 at TimeSpan.Zero and m_time1 at DateTime.MinValue
		/// with an unspecified Kind, since none of them has an initializer.
		/// </summary>
		private int m_prevSecond;
		private TimeSpan m_clock1;
		private DateTime m_time1;
		/// <summary>
		/// Null until code assigns an array, since the field has no initializer.
		/// </summary>
		private CheckBox[] m_chkAnimOffs;
		/// <summary>
		/// Null until a FormWaitConnect is created and stored here.
		/// </summary>
		private FormWaitConnect m_formConnect;
		/// <summary>
		/// The field initializer runs before the constructor body, and so before
		/// InitializeComponent. The list therefore exists and is empty from the moment the form is
		/// created, unless code later replaces it.
		/// </summary>
		private List<FullPageGroupInfo> m_lstFullPageList = new List<FullPageGroupInfo>();

		#region Windows Form Designer generated code

		/// <summary>
		/// Creates every control and component, then runs InitializeComponentPart2 to Part6, which
		/// set their properties and end with the EndInit and ResumeLayout calls.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.smartStatusBar1 = new Xceed.SmartUI.Controls.StatusBar.SmartStatusBar();
			this.StatusPanel = new Xceed.SmartUI.Controls.StatusBar.Panel();
			this.LeaguePanel = new Xceed.SmartUI.Controls.StatusBar.Panel();
			this.smartMenuBar1 = new Xceed.SmartUI.Controls.MenuBar.SmartMenuBar();
			this.menuItemFile = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemPrefs = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemLeagueEditor = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemExit = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemGraphics = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.checkMenuItemBugOn = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.checkMenuItemStartClock = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.checkMenuItemShowCard = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.checkMenuItemShowSub = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.menuItemSubFlip = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.checkMenuItemGoal = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.checkMenuItemHeroOn = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.checkMenuItemBigScoreOn = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.checkMenuItemBiggerScoreOn = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.checkMenuItemVLineupOn = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.checkMenuItemHLineupOn = new Xceed.SmartUI.Controls.MenuBar.CheckMenuItem();
			this.menuItemTeamStatsOn = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemTeamStatsOff = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemHelp = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemHelpShowLogs = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemHelpClearLogs = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemContact = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemSupport = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.menuItemAbout = new Xceed.SmartUI.Controls.MenuBar.MenuItem();
			this.dataRowTemplate1 = new Xceed.Grid.DataRow();
			this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
			this.TabsMain = new System.Windows.Forms.TabControl();
			this.TbpgScorebug = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label46 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.TbxTitle = new System.Windows.Forms.TextBox();
			this.ChkAnimateOn = new System.Windows.Forms.CheckBox();
			this.ChkAnimateOff = new System.Windows.Forms.CheckBox();
			this.CboPeriod = new System.Windows.Forms.ComboBox();
			this.BtnBiggerScoreOn = new System.Windows.Forms.Button();
			this.BtnBigScoreOn = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.BtnHeroOn = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.TbxGoalHInfo = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TbxGoalVInfo = new System.Windows.Forms.TextBox();
			this.comboBoxGoalH = new System.Windows.Forms.ComboBox();
			this.comboBoxGoalV = new System.Windows.Forms.ComboBox();
			this.buttonShowGoal = new System.Windows.Forms.Button();
			this.radioButtonGoalH = new System.Windows.Forms.RadioButton();
			this.radioButtonGoalV = new System.Windows.Forms.RadioButton();
			this.TbxHScorers2 = new System.Windows.Forms.TextBox();
			this.TbxVScorers2 = new System.Windows.Forms.TextBox();
			this.TbxHScorers1 = new System.Windows.Forms.TextBox();
			this.LblHTeam = new System.Windows.Forms.Label();
			this.TbxVScorers1 = new System.Windows.Forms.TextBox();
			this.LblVTeam = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBoxAddedTime = new System.Windows.Forms.CheckBox();
			this.BtnAddExtraTime = new System.Windows.Forms.Button();
			this.BtnExtraTime2 = new System.Windows.Forms.Button();
			this.BtnHalfTime2 = new System.Windows.Forms.Button();
			this.BtnExtraTime = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.upDownAddedTime = new System.Windows.Forms.NumericUpDown();
			this.checkBoxExtraTime = new System.Windows.Forms.CheckBox();
			this.button0 = new System.Windows.Forms.Button();
			this.BtnHalfTime = new System.Windows.Forms.Button();
			this.buttonStartClock = new System.Windows.Forms.Button();
			this.textBoxClock = new System.Windows.Forms.TextBox();
			this.upDownSeconds = new System.Windows.Forms.NumericUpDown();
			this.upDownMinutes = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.buttonSubFlip = new System.Windows.Forms.Button();
			this.buttonShowSub = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBoxSubHOut = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.radioButtonSubH = new System.Windows.Forms.RadioButton();
			this.comboBoxSubHIn = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxSubVOut = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.radioButtonSubV = new System.Windows.Forms.RadioButton();
			this.comboBoxSubVIn = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.GrpCardColour = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.TbxCardHInfo = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.TbxCardVInfo = new System.Windows.Forms.TextBox();
			this.buttonShowCard = new System.Windows.Forms.Button();
			this.radioButtonCardH = new System.Windows.Forms.RadioButton();
			this.radioButtonCardV = new System.Windows.Forms.RadioButton();
			this.comboBoxCardH = new System.Windows.Forms.ComboBox();
			this.comboBoxCardV = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.radioButtonCardRed = new System.Windows.Forms.RadioButton();
			this.radioButtonYellow2 = new System.Windows.Forms.RadioButton();
			this.radioButtonCardYellow = new System.Windows.Forms.RadioButton();
			this.buttonBugOn = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.upDownHScore = new System.Windows.Forms.NumericUpDown();
			this.comboBoxHTeam = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.upDownVScore = new System.Windows.Forms.NumericUpDown();
			this.comboBoxVTeam = new System.Windows.Forms.ComboBox();
			this.TbpgSlate = new System.Windows.Forms.TabPage();
			this.LblSlateLocation = new System.Windows.Forms.Label();
			this.TbxSlateTeamVS = new System.Windows.Forms.TextBox();
			this.CboSlateVisitor = new System.Windows.Forms.ComboBox();
			this.CboSlateHome = new System.Windows.Forms.ComboBox();
			this.LblSlateHTeam = new System.Windows.Forms.Label();
			this.LblSlateVTeam = new System.Windows.Forms.Label();
			this.ChkSlateSSPPfx = new System.Windows.Forms.CheckBox();
			this.ChkSlateBroadviewPfx = new System.Windows.Forms.CheckBox();
			this.LblSlateSSP = new System.Windows.Forms.Label();
			this.TbxSlateSSP = new System.Windows.Forms.TextBox();
			this.TbxSlateTechPhone = new System.Windows.Forms.TextBox();
			this.TbxSlateLocation = new System.Windows.Forms.TextBox();
			this.GrpSlateRepDateTime = new System.Windows.Forms.GroupBox();
			this.TbxSlateNotes3 = new System.Windows.Forms.TextBox();
			this.LblSlateNotes3 = new System.Windows.Forms.Label();
			this.LblSlateNotes2 = new System.Windows.Forms.Label();
			this.BtnSlateOn = new System.Windows.Forms.Button();
			this.TbxSlateNotes2 = new System.Windows.Forms.TextBox();
			this.LblSlateNotes1 = new System.Windows.Forms.Label();
			this.TbxSlateBroadview = new System.Windows.Forms.TextBox();
			this.TbxSlateNotes1 = new System.Windows.Forms.TextBox();
			this.TbxSlateTech = new System.Windows.Forms.TextBox();
			this.TbxSlateTitle = new System.Windows.Forms.TextBox();
			this.LblSlateTech = new System.Windows.Forms.Label();
			this.LblSlateProducerPhone = new System.Windows.Forms.Label();
			this.LblSlateTechPhone = new System.Windows.Forms.Label();
			this.LblSlateFormatNote = new System.Windows.Forms.Label();
			this.TbxSlateProducerPhone = new System.Windows.Forms.TextBox();
			this.TbxSlateFormat = new System.Windows.Forms.TextBox();
			this.label129 = new System.Windows.Forms.Label();
			this.LblSlateFormat = new System.Windows.Forms.Label();
			this.LblSlateProducer = new System.Windows.Forms.Label();
			this.LblSlateTruck = new System.Windows.Forms.Label();
			this.TbxSlateTruckPhone = new System.Windows.Forms.TextBox();
			this.LblSlateTime = new System.Windows.Forms.Label();
			this.LblSlateTruckPhone = new System.Windows.Forms.Label();
			this.CboSlateTimeZone = new System.Windows.Forms.ComboBox();
			this.TbxSlateProducer = new System.Windows.Forms.TextBox();
			this.CboSlateTimeAMPM = new System.Windows.Forms.ComboBox();
			this.TbxSlateTruck = new System.Windows.Forms.TextBox();
			this.CboSlateTime = new System.Windows.Forms.ComboBox();
			this.LblSlateTeams = new System.Windows.Forms.Label();
			this.LblSlateTitle = new System.Windows.Forms.Label();
			this.LblSlateBroadview = new System.Windows.Forms.Label();
			this.CboSlateDate = new System.Windows.Forms.ComboBox();
			this.DtpSlateDate = new MineRia.BLDateTimePicker();
			this.ChkSlateRepDateTime = new System.Windows.Forms.CheckBox();
			this.CboSlateRepTimeZone = new System.Windows.Forms.ComboBox();
			this.CboSlateRepTimeAMPM = new System.Windows.Forms.ComboBox();
			this.CboSlateRepTime = new System.Windows.Forms.ComboBox();
			this.LblSlateRepDate = new System.Windows.Forms.Label();
			this.LblSlateRepTime = new System.Windows.Forms.Label();
			this.CboSlateRepDate = new System.Windows.Forms.ComboBox();
			this.DtpSlateRepDate = new MineRia.BLDateTimePicker();
			this.TbpgRoster = new System.Windows.Forms.TabPage();
			this.ChkAnimateOff2 = new System.Windows.Forms.CheckBox();
			this.BtnVLineupOn = new System.Windows.Forms.Button();
			this.BtnHLineupOn = new System.Windows.Forms.Button();
			this.GrpHTeam = new System.Windows.Forms.GroupBox();
			this.GrpVTeam = new System.Windows.Forms.GroupBox();
			this.GrdHRoster = new Xceed.Grid.GridControl();
			this.label13 = new System.Windows.Forms.Label();
			this.TbxHCoach = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.CboHFormation = new System.Windows.Forms.ComboBox();
			this.column11 = new Xceed.Grid.Column();
			this.column12 = new Xceed.Grid.Column();
			this.DataRowHRoster = new Xceed.Grid.DataRow();
			this.visualGridElementStyle5 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle6 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow4 = new Xceed.Grid.ColumnManagerRow();
			this.dataCell9 = new Xceed.Grid.DataCell();
			this.dataCell10 = new Xceed.Grid.DataCell();
			this.columnManagerCell9 = new Xceed.Grid.ColumnManagerCell();
			this.columnManagerCell10 = new Xceed.Grid.ColumnManagerCell();
			this.label11 = new System.Windows.Forms.Label();
			this.TbxVCoach = new System.Windows.Forms.TextBox();
			this.GrdVRoster = new Xceed.Grid.GridControl();
			this.label12 = new System.Windows.Forms.Label();
			this.CboVFormation = new System.Windows.Forms.ComboBox();
			this.column5 = new Xceed.Grid.Column();
			this.column6 = new Xceed.Grid.Column();
			this.DataRowVRoster = new Xceed.Grid.DataRow();
			this.visualGridElementStyle1 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle2 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow2 = new Xceed.Grid.ColumnManagerRow();
			this.dataCell4 = new Xceed.Grid.DataCell();
			this.celldataRow1column61 = new Xceed.Grid.DataCell();
			this.columnManagerCell4 = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow2column61 = new Xceed.Grid.ColumnManagerCell();
			this.TbpgStats = new System.Windows.Forms.TabPage();
			this.GrpTeamStats = new System.Windows.Forms.GroupBox();
			this.label34 = new System.Windows.Forms.Label();
			this.BtnStatsRemove = new System.Windows.Forms.Button();
			this.BtnTeamStatsOff = new System.Windows.Forms.Button();
			this.BtnStatsClear = new System.Windows.Forms.Button();
			this.BtnStatsClearAll = new System.Windows.Forms.Button();
			this.ChkAnimateOff3 = new System.Windows.Forms.CheckBox();
			this.textBoxHTeam = new System.Windows.Forms.TextBox();
			this.textBoxVTeam = new System.Windows.Forms.TextBox();
			this.comboBoxTeamStats = new System.Windows.Forms.ComboBox();
			this.labelHTeam = new System.Windows.Forms.Label();
			this.labelVTeam = new System.Windows.Forms.Label();
			this.buttonShowTeamStats = new System.Windows.Forms.Button();
			this.TbpgPregame = new System.Windows.Forms.TabPage();
			this.ChkAnimateOff4 = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.GrpOfficials = new System.Windows.Forms.GroupBox();
			this.GrpLocation = new System.Windows.Forms.GroupBox();
			this.TbxNotesTitle = new System.Windows.Forms.TextBox();
			this.CboNameLogo = new System.Windows.Forms.ComboBox();
			this.GrdNames = new Xceed.Grid.GridControl();
			this.Btn1Plus1BoxOn = new System.Windows.Forms.Button();
			this.GrpName1 = new System.Windows.Forms.GroupBox();
			this.Btn2NamesOn = new System.Windows.Forms.Button();
			this.GrpName2 = new System.Windows.Forms.GroupBox();
			this.Btn1NameOn = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.column17 = new Xceed.Grid.Column();
			this.column18 = new Xceed.Grid.Column();
			this.DataRowTemplateNames = new Xceed.Grid.DataRow();
			this.DataRowNames1 = new Xceed.Grid.VisualGridElementStyle();
			this.DataRowNames2 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow7 = new Xceed.Grid.ColumnManagerRow();
			this.InsRowNames = new Xceed.Grid.InsertionRow();
			this.textRow1 = new Xceed.Grid.TextRow();
			this.TbxTitle1 = new System.Windows.Forms.TextBox();
			this.TbxName1 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.TbxTitle2 = new System.Windows.Forms.TextBox();
			this.TbxName2 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.TbxOfficial4 = new System.Windows.Forms.TextBox();
			this.TbxOfficial3 = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.TbxOfficial2 = new System.Windows.Forms.TextBox();
			this.TbxOfficial1 = new System.Windows.Forms.TextBox();
			this.TbxOfficialTitle = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.BtnOfficialsOn = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.BtnLocatorOn = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.CboTitleLogo = new System.Windows.Forms.ComboBox();
			this.TbxTitleTitle = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.TbxTitleLocation = new System.Windows.Forms.TextBox();
			this.LblArena = new System.Windows.Forms.Label();
			this.TbpgCredits = new System.Windows.Forms.TabPage();
			this.ChkAnimateOff5 = new System.Windows.Forms.CheckBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.GrpCredits = new System.Windows.Forms.GroupBox();
			this.BtnComingUpOff = new System.Windows.Forms.Button();
			this.GrpComingUpInfo = new System.Windows.Forms.GroupBox();
			this.GrdComingUpGroup = new Xceed.Grid.GridControl();
			this.BtnComingUpOn = new System.Windows.Forms.Button();
			this.label37 = new System.Windows.Forms.Label();
			this.CboComingUpLogo = new System.Windows.Forms.ComboBox();
			this.TbxComingUpEvent = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.TbxComingUpTitle = new System.Windows.Forms.TextBox();
			this.TbxComingUpText = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.CboComingUpHome = new System.Windows.Forms.ComboBox();
			this.CboComingUpVisitor = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.RdoComingUpLogos = new System.Windows.Forms.RadioButton();
			this.RdoComingUpText = new System.Windows.Forms.RadioButton();
			this.label32 = new System.Windows.Forms.Label();
			this.column24 = new Xceed.Grid.Column();
			this.DataRowTemplateComingUpGroup = new Xceed.Grid.DataRow();
			this.visualGridElementStyle13 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle14 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow8 = new Xceed.Grid.ColumnManagerRow();
			this.InsRowComingUpGroup = new Xceed.Grid.InsertionRow();
			this.textRow4 = new Xceed.Grid.TextRow();
			this.GrdCredits = new Xceed.Grid.GridControl();
			this.BtnNextCreditsOn = new System.Windows.Forms.Button();
			this.BtnCreditsOn = new System.Windows.Forms.Button();
			this.column19 = new Xceed.Grid.Column();
			this.column20 = new Xceed.Grid.Column();
			this.column21 = new Xceed.Grid.Column();
			this.column22 = new Xceed.Grid.Column();
			this.column23 = new Xceed.Grid.Column();
			this.DataRowTemplateCredits = new Xceed.Grid.DataRow();
			this.visualGridElementStyle11 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle12 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerCredits = new Xceed.Grid.ColumnManagerRow();
			this.cellDataRowTemplateCreditscolumn5 = new Xceed.Grid.DataCell();
			this.cellDataRowTemplateCreditscolumn6 = new Xceed.Grid.DataCell();
			this.cellDataRowTemplateCreditscolumn7 = new Xceed.Grid.DataCell();
			this.columnManagerCell14 = new Xceed.Grid.ColumnManagerCell();
			this.columnManagerCell15 = new Xceed.Grid.ColumnManagerCell();
			this.columnManagerCell16 = new Xceed.Grid.ColumnManagerCell();
			this.columnManagerCell17 = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow2column7 = new Xceed.Grid.ColumnManagerCell();
			this.TbpgFullPage = new System.Windows.Forms.TabPage();
			this.GrpFullPageList = new System.Windows.Forms.GroupBox();
			this.ChkAnimateOff6 = new System.Windows.Forms.CheckBox();
			this.ChkFullPageSlate = new System.Windows.Forms.CheckBox();
			this.CboFullPageListLogoFile = new System.Windows.Forms.ComboBox();
			this.GrdFullPageListGroup = new Xceed.Grid.GridControl();
			this.TbxFullPageListTitle = new System.Windows.Forms.TextBox();
			this.BtnNextFullPageList = new System.Windows.Forms.Button();
			this.GrdFullPageList = new Xceed.Grid.GridControl();
			this.BtnFullPageListOn = new System.Windows.Forms.Button();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.column25 = new Xceed.Grid.Column();
			this.DataRowTemplateFullPageGroup = new Xceed.Grid.DataRow();
			this.visualGridElementStyle15 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle16 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow9 = new Xceed.Grid.ColumnManagerRow();
			this.InsRowFullPageGroup = new Xceed.Grid.InsertionRow();
			this.textRow2 = new Xceed.Grid.TextRow();
			this.column28 = new Xceed.Grid.Column();
			this.column27 = new Xceed.Grid.Column();
			this.DataRowTemplateFullPageList = new Xceed.Grid.DataRow();
			this.visualGridElementStyle17 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle18 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow10 = new Xceed.Grid.ColumnManagerRow();
			this.cellDataRowTemplateFullPageListcolumn27 = new Xceed.Grid.DataCell();
			this.columnManagerCell19 = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow10column27 = new Xceed.Grid.ColumnManagerCell();
			this.TbpgStandings = new System.Windows.Forms.TabPage();
			this.ChkAnimateOff7 = new System.Windows.Forms.CheckBox();
			this.GrpStandings = new System.Windows.Forms.GroupBox();
			this.GrdStandingsGroup = new Xceed.Grid.GridControl();
			this.BtnNextStandings = new System.Windows.Forms.Button();
			this.BtnStandingsOn = new System.Windows.Forms.Button();
			this.GrdStandings = new Xceed.Grid.GridControl();
			this.label38 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.TbxStandingsTitle = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.CboStandingsLogo = new System.Windows.Forms.ComboBox();
			this.colPtLdrPlayer = new Xceed.Grid.Column();
			this.colPtLdrTeam = new Xceed.Grid.Column();
			this.colPtLdrStat1 = new Xceed.Grid.Column();
			this.colPtLdrStat2 = new Xceed.Grid.Column();
			this.colPtLdrStat3 = new Xceed.Grid.Column();
			this.colPtLdrStat4 = new Xceed.Grid.Column();
			this.DataRowTemplateStandings = new Xceed.Grid.DataRow();
			this.visualGridElementStyle19 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle20 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow11 = new Xceed.Grid.ColumnManagerRow();
			this.InsRowStandings = new Xceed.Grid.InsertionRow();
			this.textRow3 = new Xceed.Grid.TextRow();
			this.cellDataRowTemplateNamescolumn2 = new Xceed.Grid.DataCell();
			this.cellDataRowTemplateNamescolumn3 = new Xceed.Grid.DataCell();
			this.cellDataRowTemplateNamescolumn4 = new Xceed.Grid.DataCell();
			this.cellDataRowTemplateNamescolumn11 = new Xceed.Grid.DataCell();
			this.cellDataRowTemplateNamescolumn21 = new Xceed.Grid.DataCell();
			this.cellDataRowTemplateNamescolumn12 = new Xceed.Grid.DataCell();
			this.columnManagerCell18 = new Xceed.Grid.ColumnManagerCell();
			this.columnManagerCell20 = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1column4 = new Xceed.Grid.ColumnManagerCell();
			this.columnManagerCell21 = new Xceed.Grid.ColumnManagerCell();
			this.columnManagerCell22 = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1column12 = new Xceed.Grid.ColumnManagerCell();
			this.cellinsertionRow1Player = new Xceed.Grid.InsertionCell();
			this.cellinsertionRow1Field1 = new Xceed.Grid.InsertionCell();
			this.cellinsertionRow1Field2 = new Xceed.Grid.InsertionCell();
			this.cellinsertionRow1Field3 = new Xceed.Grid.InsertionCell();
			this.cellinsertionRow1Field4 = new Xceed.Grid.InsertionCell();
			this.cellinsertionRow1Field5 = new Xceed.Grid.InsertionCell();
			this.label43 = new System.Windows.Forms.Label();
			this.CboStandingsField5 = new System.Windows.Forms.ComboBox();
			this.label42 = new System.Windows.Forms.Label();
			this.CboStandingsField4 = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.CboStandingsField3 = new System.Windows.Forms.ComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.CboStandingsField2 = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.CboStandingsField1 = new System.Windows.Forms.ComboBox();
			this.column30 = new Xceed.Grid.Column();
			this.DataRowTemplateStandingsGroup = new Xceed.Grid.DataRow();
			this.visualGridElementStyle21 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle22 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow12 = new Xceed.Grid.ColumnManagerRow();
			this.InsRowStandingsGroup = new Xceed.Grid.InsertionRow();
			this.textRow5 = new Xceed.Grid.TextRow();
			this.column13 = new Xceed.Grid.Column();
			this.column14 = new Xceed.Grid.Column();
			this.column16 = new Xceed.Grid.Column();
			this.dataRow3 = new Xceed.Grid.DataRow();
			this.dataCell12 = new Xceed.Grid.DataCell();
			this.visualGridElementStyle9 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle10 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow6 = new Xceed.Grid.ColumnManagerRow();
			this.column4 = new Xceed.Grid.Column();
			this.column10 = new Xceed.Grid.Column();
			this.column15 = new Xceed.Grid.Column();
			this.dataRow1 = new Xceed.Grid.DataRow();
			this.dataCell8 = new Xceed.Grid.DataCell();
			this.visualGridElementStyle7 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle8 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow5 = new Xceed.Grid.ColumnManagerRow();
			this.column7 = new Xceed.Grid.Column();
			this.column8 = new Xceed.Grid.Column();
			this.column9 = new Xceed.Grid.Column();
			this.visualGridElementStyle3 = new Xceed.Grid.VisualGridElementStyle();
			this.visualGridElementStyle4 = new Xceed.Grid.VisualGridElementStyle();
			this.columnManagerRow3 = new Xceed.Grid.ColumnManagerRow();
			this.tmrScorers = new System.Windows.Forms.Timer(this.components);
			this.timerHeroes = new System.Windows.Forms.Timer(this.components);
			this.timerTeamStats = new System.Windows.Forms.Timer(this.components);
			this.CntxtMnuCredits = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MnuItemDeleteCredits = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemAddCredits = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MnuItemCreditsClear = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemCreditsClearAll = new System.Windows.Forms.ToolStripMenuItem();
			this.CntxtMnuNames = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MnuItemSetAsName1 = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemSetAsName2 = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemSetAsName3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MnuItemDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemAddRow = new System.Windows.Forms.ToolStripMenuItem();
			this.tmrNameInfo = new System.Windows.Forms.Timer(this.components);
			this.TmrComingUpGroup = new System.Windows.Forms.Timer(this.components);
			this.CntxtMnuComingUpGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MnuItemDeleteComingUpGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemAddComingUpGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.MnuItemDeleteAllComingUpGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.TmrComingUpChanges = new System.Windows.Forms.Timer(this.components);
			this.TmrTeamStatsChanges = new System.Windows.Forms.Timer(this.components);
			this.TmrFullPageTitleChanged = new System.Windows.Forms.Timer(this.components);
			this.TmrFullPageList = new System.Windows.Forms.Timer(this.components);
			this.CntxtMnuFullPageGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MnuItemDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemAddGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.MnuItemGroupDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
			this.CntxtMnuFullPageList = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MnuItemDeleteFullPageList = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemAddFullPageList = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemAdd5FullPageList = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.MnuItemFullPageListClear = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemFullPageListClearAll = new System.Windows.Forms.ToolStripMenuItem();
			this.TmrStandingsGroup = new System.Windows.Forms.Timer(this.components);
			this.CntxtMnuStandingsGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MnuItemDeleteStandingsGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemAddStandingsGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.MnuItemDeleteAllStandingsGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.CntxtMnuStandings = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MnuItemDeleteStandings = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuItemAddStandings = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.MnuItemClearAllStandings = new System.Windows.Forms.ToolStripMenuItem();
			this.TmrStandingsTextChanges = new System.Windows.Forms.Timer(this.components);
			this.dataRow2 = new Xceed.Grid.DataRow();
			this.tmrInit = new System.Windows.Forms.Timer(this.components);
			this.timerClock = new System.Windows.Forms.Timer(this.components);
			this.timerCard = new System.Windows.Forms.Timer(this.components);
			this.timerSub = new System.Windows.Forms.Timer(this.components);
			this.timerGoals = new System.Windows.Forms.Timer(this.components);
			this.bgWorkerConnect = new System.ComponentModel.BackgroundWorker();
			this.smartStatusBar1.BeginInit();
			this.smartMenuBar1.BeginInit();
			this.dataRowTemplate1.BeginInit();
			this.columnManagerRow1.BeginInit();
			this.TabsMain.SuspendLayout();
			this.TbpgScorebug.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.upDownAddedTime.BeginInit();
			this.upDownSeconds.BeginInit();
			this.upDownMinutes.BeginInit();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.GrpCardColour.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.upDownHScore.BeginInit();
			this.groupBox1.SuspendLayout();
			this.upDownVScore.BeginInit();
			this.TbpgSlate.SuspendLayout();
			this.GrpSlateRepDateTime.SuspendLayout();
			this.TbpgRoster.SuspendLayout();
			this.GrpHTeam.SuspendLayout();
			this.GrdHRoster.BeginInit();
			this.DataRowHRoster.BeginInit();
			this.columnManagerRow4.BeginInit();
			this.GrpVTeam.SuspendLayout();
			this.GrdVRoster.BeginInit();
			this.DataRowVRoster.BeginInit();
			this.columnManagerRow2.BeginInit();
			this.TbpgStats.SuspendLayout();
			this.GrpTeamStats.SuspendLayout();
			this.TbpgPregame.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.GrdNames.BeginInit();
			this.DataRowTemplateNames.BeginInit();
			this.columnManagerRow7.BeginInit();
			this.InsRowNames.BeginInit();
			this.GrpName1.SuspendLayout();
			this.GrpName2.SuspendLayout();
			this.GrpOfficials.SuspendLayout();
			this.GrpLocation.SuspendLayout();
			this.TbpgCredits.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.GrpComingUpInfo.SuspendLayout();
			this.GrdComingUpGroup.BeginInit();
			this.DataRowTemplateComingUpGroup.BeginInit();
			this.columnManagerRow8.BeginInit();
			this.InsRowComingUpGroup.BeginInit();
			this.GrpCredits.SuspendLayout();
			this.GrdCredits.BeginInit();
			this.DataRowTemplateCredits.BeginInit();
			this.columnManagerCredits.BeginInit();
			this.TbpgFullPage.SuspendLayout();
			this.GrpFullPageList.SuspendLayout();
			this.GrdFullPageListGroup.BeginInit();
			this.DataRowTemplateFullPageGroup.BeginInit();
			this.columnManagerRow9.BeginInit();
			this.InsRowFullPageGroup.BeginInit();
			this.GrdFullPageList.BeginInit();
			this.DataRowTemplateFullPageList.BeginInit();
			this.columnManagerRow10.BeginInit();
			this.TbpgStandings.SuspendLayout();
			this.GrpStandings.SuspendLayout();
			this.GrdStandings.BeginInit();
			this.DataRowTemplateStandings.BeginInit();
			this.columnManagerRow11.BeginInit();
			this.InsRowStandings.BeginInit();
			this.groupBox11.SuspendLayout();
			this.GrdStandingsGroup.BeginInit();
			this.DataRowTemplateStandingsGroup.BeginInit();
			this.columnManagerRow12.BeginInit();
			this.InsRowStandingsGroup.BeginInit();
			this.dataRow3.BeginInit();
			this.columnManagerRow6.BeginInit();
			this.dataRow1.BeginInit();
			this.columnManagerRow5.BeginInit();
			this.dataRow2.BeginInit();
			this.columnManagerRow3.BeginInit();
			this.CntxtMnuCredits.SuspendLayout();
			this.CntxtMnuNames.SuspendLayout();
			this.CntxtMnuComingUpGroup.SuspendLayout();
			this.CntxtMnuFullPageGroup.SuspendLayout();
			this.CntxtMnuFullPageList.SuspendLayout();
			this.CntxtMnuStandingsGroup.SuspendLayout();
			this.CntxtMnuStandings.SuspendLayout();
			this.SuspendLayout();
			// 
			// smartStatusBar1
			// 
			this.smartStatusBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
			this.StatusPanel,
			this.LeaguePanel});
			this.smartStatusBar1.Name = "smartStatusBar1";
			this.smartStatusBar1.TabIndex = 2;
			// 
			// StatusPanel
			// 
			this.StatusPanel.Width = 560;
			// 
			// LeaguePanel
			// 
			this.LeaguePanel.Width = 200;
			// 
			// smartMenuBar1
			// 
			this.smartMenuBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
			this.menuItemFile,
			this.menuItemGraphics,
			this.menuItemHelp});
			this.smartMenuBar1.Name = "smartMenuBar1";
			this.smartMenuBar1.TabIndex = 1;
			// 
			// menuItemFile
			// 
			this.menuItemFile.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
			this.menuItemPrefs,
			this.menuItemLeagueEditor,
			this.menuItemExit});
			this.menuItemFile.Text = "File";
			// 
			// menuItemPrefs
			// 
			this.menuItemPrefs.Text = "Preferences...";
			this.menuItemPrefs.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemPrefs_Click);
			// 
			// menuItemLeagueEditor
			// 
			this.menuItemLeagueEditor.Text = "League Editor...";
			this.menuItemLeagueEditor.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemLeagueEditor_Click);
			// 
			// menuItemExit
			// 
			this.menuItemExit.Text = "Exit";
			this.menuItemExit.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemExit_Click);
			// 
			// menuItemGraphics
			// 
			this.menuItemGraphics.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
			this.checkMenuItemBugOn,
			this.checkMenuItemStartClock,
			this.checkMenuItemShowCard,
			this.checkMenuItemShowSub,
			this.menuItemSubFlip,
			this.checkMenuItemGoal,
			this.checkMenuItemHeroOn,
			this.checkMenuItemBigScoreOn,
			this.checkMenuItemBiggerScoreOn,
			this.checkMenuItemVLineupOn,
			this.checkMenuItemHLineupOn,
			this.menuItemTeamStatsOn,
			this.menuItemTeamStatsOff});
			this.menuItemGraphics.Text = "Graphics";
			// 
			// checkMenuItemBugOn
			// 
			this.checkMenuItemBugOn.Shortcut = System.Windows.Forms.Keys.F1;
			this.checkMenuItemBugOn.Text = "Bug";
			this.checkMenuItemBugOn.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemBugOn_Click);
			// 
			// checkMenuItemStartClock
			// 
			this.checkMenuItemStartClock.Shortcut = System.Windows.Forms.Keys.F2;
			this.checkMenuItemStartClock.Text = "Start Clock";
			this.checkMenuItemStartClock.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemStartClock_Click);
			// 
			// checkMenuItemShowCard
			// 
			this.checkMenuItemShowCard.Shortcut = System.Windows.Forms.Keys.F3;
			this.checkMenuItemShowCard.Text = "Card";
			this.checkMenuItemShowCard.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemShowCard_Click);
			// 
			// checkMenuItemShowSub
			// 
			this.checkMenuItemShowSub.Shortcut = System.Windows.Forms.Keys.F4;
			this.checkMenuItemShowSub.Text = "Sub";
			this.checkMenuItemShowSub.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemShowSub_Click);
			// 
			// menuItemSubFlip
			// 
			this.menuItemSubFlip.Enabled = false;
			this.menuItemSubFlip.Shortcut = System.Windows.Forms.Keys.F5;
			this.menuItemSubFlip.Text = "Flip Players";
			this.menuItemSubFlip.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemSubFlip_Click);
			// 
			// checkMenuItemGoal
			// 
			this.checkMenuItemGoal.Shortcut = System.Windows.Forms.Keys.F6;
			this.checkMenuItemGoal.Text = "Goal";
			this.checkMenuItemGoal.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemGoal_Click);
			// 
			// checkMenuItemHeroOn
			// 
			this.checkMenuItemHeroOn.Shortcut = System.Windows.Forms.Keys.F7;
			this.checkMenuItemHeroOn.Text = "Hero";
			this.checkMenuItemHeroOn.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemHeroOn_Click);
			// 
			// checkMenuItemBigScoreOn
			// 
			this.checkMenuItemBigScoreOn.Shortcut = System.Windows.Forms.Keys.F8;
			this.checkMenuItemBigScoreOn.Text = "Summary";
			this.checkMenuItemBigScoreOn.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemBigScoreOn_Click);
			// 
			// checkMenuItemBiggerScoreOn
			// 
			this.checkMenuItemBiggerScoreOn.Shortcut = System.Windows.Forms.Keys.F9;
			this.checkMenuItemBiggerScoreOn.Text = "BiggerScore";
			this.checkMenuItemBiggerScoreOn.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemBiggerScoreOn_Click);
			// 
			// checkMenuItemVLineupOn
			// 
			this.checkMenuItemVLineupOn.Shortcut = System.Windows.Forms.Keys.F10;
			this.checkMenuItemVLineupOn.Text = "Visitor Lineup";
			this.checkMenuItemVLineupOn.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemVLineupOn_Click);
			// 
			// checkMenuItemHLineupOn
			// 
			this.checkMenuItemHLineupOn.Shortcut = System.Windows.Forms.Keys.F11;
			this.checkMenuItemHLineupOn.Text = "Home Lineup";
			this.checkMenuItemHLineupOn.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.checkMenuItemHLineupOn_Click);
			// 
			// menuItemTeamStatsOn
			// 
			this.menuItemTeamStatsOn.Shortcut = System.Windows.Forms.Keys.F12;
			this.menuItemTeamStatsOn.Text = "Stats On";
			this.menuItemTeamStatsOn.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemTeamStatsOn_Click);
			// 
			// menuItemTeamStatsOff
			// 
			this.menuItemTeamStatsOff.Shortcut = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F12)));
			this.menuItemTeamStatsOff.Text = "Stats Off";
			this.menuItemTeamStatsOff.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemTeamStatsOff_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
			this.menuItemHelpShowLogs,
			this.menuItemHelpClearLogs,
			this.menuItemContact,
			this.menuItemSupport,
			this.menuItemAbout});
			this.menuItemHelp.Text = "Help";
			// 
			// menuItemHelpShowLogs
			// 
			this.menuItemHelpShowLogs.Text = "Show Logs";
			this.menuItemHelpShowLogs.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemHelpShowLogs_Click);
			// 
			// menuItemHelpClearLogs
			// 
			this.menuItemHelpClearLogs.Text = "Clear Logs";
			this.menuItemHelpClearLogs.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemHelpClearLogs_Click);
			// 
			// menuItemContact
			// 
			this.menuItemContact.Text = "Contact...";
			this.menuItemContact.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemContact_Click);
			// 
			// menuItemSupport
			// 
			this.menuItemSupport.Text = "Support...";
			this.menuItemSupport.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemSupport_Click);
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Text = "About ";
			this.menuItemAbout.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItemAbout_Click);
			// 
			// TabsMain
			// 
			this.TabsMain.Controls.Add(this.TbpgScorebug);
			this.TabsMain.Controls.Add(this.TbpgRoster);
			this.TabsMain.Controls.Add(this.TbpgStats);
			this.TabsMain.Controls.Add(this.TbpgPregame);
			this.TabsMain.Controls.Add(this.TbpgCredits);
			this.TabsMain.Controls.Add(this.TbpgFullPage);
			this.TabsMain.Controls.Add(this.TbpgStandings);
			this.TabsMain.Controls.Add(this.TbpgSlate);
			this.TabsMain.Location = new System.Drawing.Point(7, 28);
			this.TabsMain.Name = "TabsMain";
			this.TabsMain.SelectedIndex = 0;
			this.TabsMain.Size = new System.Drawing.Size(768, 600);
			this.TabsMain.TabIndex = 0;
			// 
			// tmrInit
			// 
			this.tmrInit.Tick += new System.EventHandler(this.tmrInit_Tick);
			// 
			// timerClock
			// 
			this.timerClock.Interval = 100;
			this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
			// 
			// timerCard
			// 
			this.timerCard.Tick += new System.EventHandler(this.timerCard_Tick);
			// 
			// timerSub
			// 
			this.timerSub.Tick += new System.EventHandler(this.timerSub_Tick);
			// 
			// timerGoals
			// 
			this.timerGoals.Tick += new System.EventHandler(this.timerGoals_Tick);
			// 
			// bgWorkerConnect
			// 
			this.bgWorkerConnect.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerConnect_DoWork);
			this.bgWorkerConnect.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerConnect_RunWorkerCompleted);
			// 
			// TbpgScorebug
			// 
			this.TbpgScorebug.Controls.Add(this.label44);
			this.TbpgScorebug.Controls.Add(this.TbxTitle);
			this.TbpgScorebug.Controls.Add(this.ChkAnimateOn);
			this.TbpgScorebug.Controls.Add(this.ChkAnimateOff);
			this.TbpgScorebug.Controls.Add(this.CboPeriod);
			this.TbpgScorebug.Controls.Add(this.BtnBiggerScoreOn);
			this.TbpgScorebug.Controls.Add(this.BtnBigScoreOn);
			this.TbpgScorebug.Controls.Add(this.groupBox7);
			this.TbpgScorebug.Controls.Add(this.groupBox3);
			this.TbpgScorebug.Controls.Add(this.groupBox5);
			this.TbpgScorebug.Controls.Add(this.groupBox4);
			this.TbpgScorebug.Controls.Add(this.buttonBugOn);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}

		#endregion

		/// <summary>
		/// Holds StatusPanel and then LeaguePanel, in that order, and has TabIndex 2.
		/// </summary>
		private Xceed.SmartUI.Controls.StatusBar.SmartStatusBar smartStatusBar1;
		private Xceed.SmartUI.Controls.StatusBar.Panel StatusPanel;
		/// <summary>
		/// Set 200 wide in InitializeComponent, beside StatusPanel's 560.
		/// </summary>
		private Xceed.SmartUI.Controls.StatusBar.Panel LeaguePanel;
		/// <summary>
		/// Carries the File, Graphics and Help menus in that order. Each leaf item's Click goes to
		/// a handler named after the item plus _Click, so renaming an item means renaming its
		/// handler too.
		/// </summary>
		private Xceed.SmartUI.Controls.MenuBar.SmartMenuBar smartMenuBar1;
		/// <summary>
		/// Holds Preferences..., League Editor... and Exit in that order; the top-level menu has no
		/// handler of its own.
		/// </summary>
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemFile;
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemPrefs;
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemLeagueEditor;
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemExit;
		/// <summary>
		/// Graphics holds thirteen items, bound to F1 through F12 in menu order and then Ctrl+F12.
		/// A new Graphics item with a function-key shortcut has to avoid all of these keys.
		/// </summary>
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemGraphics;
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemBugOn;
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemStartClock;
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemShowCard;
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemShowSub;
		/// <summary>
		/// One of the three plain MenuItem entries under Graphics, along with menuItemTeamStatsOn
		/// and menuItemTeamStatsOff; the other ten are CheckMenuItem. It is the only Graphics item
		/// that starts disabled, and its shortcut is F5.
		/// </summary>
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemSubFlip;
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemGoal;
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemHeroOn;
		/// <summary>
		/// Shown as "Summary" on F8, so its text and its name differ. The next item, on F9, is
		/// shown as "BiggerScore".
		/// </summary>
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemBigScoreOn;
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemBiggerScoreOn;
		/// <summary>
		/// Visitor Lineup is on F10 and Home Lineup on F11, so the visitor comes first, as it does
		/// in the menu order.
		/// </summary>
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemVLineupOn;
		private Xceed.SmartUI.Controls.MenuBar.CheckMenuItem checkMenuItemHLineupOn;
		/// <summary>
		/// Stats On (F12) and Stats Off (Ctrl+F12) are two separate items with two separate
		/// handlers, not one checked toggle.
		/// </summary>
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemTeamStatsOn;
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemTeamStatsOff;
		/// <summary>
		/// Holds Show Logs, Clear Logs, Contact..., Support... and About, in that order.
		/// </summary>
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemHelp;
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemHelpShowLogs;
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemHelpClearLogs;
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemContact;
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemSupport;
		/// <summary>
		/// Its text is set to "About " with a trailing space in InitializeComponent.
		/// </summary>
		private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItemAbout;
		/// <summary>
		/// These two grid parts enter BeginInit first among the grid parts, right after the status
		/// bar and the menu bar.
		/// </summary>
		private Xceed.Grid.DataRow dataRowTemplate1;
		private Xceed.Grid.ColumnManagerRow columnManagerRow1;
		/// <summary>
		/// Pages are added as Scorebug, Roster, Stats, Pregame, Credits, FullPage, Standings and
		/// Slate. The tabs follow this Controls.Add order, not the order the pages are created in.
		/// SelectedIndex 0 opens the form on Scorebug.
		/// </summary>
		private System.Windows.Forms.TabControl TabsMain;
		/// <summary>
		/// Receives twelve controls directly at the very end of InitializeComponent, after every
		/// container has been suspended and just before the Part methods run.
		/// </summary>
		private System.Windows.Forms.TabPage TbpgScorebug;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox TbxTitle;
		private System.Windows.Forms.CheckBox ChkAnimateOn;
		private System.Windows.Forms.CheckBox ChkAnimateOff;
		private System.Windows.Forms.ComboBox CboPeriod;
		private System.Windows.Forms.Button BtnBiggerScoreOn;
		private System.Windows.Forms.Button BtnBigScoreOn;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button BtnHeroOn;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TbxGoalHInfo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TbxGoalVInfo;
		private System.Windows.Forms.ComboBox comboBoxGoalH;
		private System.Windows.Forms.ComboBox comboBoxGoalV;
		private System.Windows.Forms.Button buttonShowGoal;
		private System.Windows.Forms.RadioButton radioButtonGoalH;
		private System.Windows.Forms.RadioButton radioButtonGoalV;
		private System.Windows.Forms.TextBox TbxHScorers2;
		private System.Windows.Forms.TextBox TbxVScorers2;
		private System.Windows.Forms.TextBox TbxHScorers1;
		private System.Windows.Forms.Label LblHTeam;
		private System.Windows.Forms.TextBox TbxVScorers1;
		private System.Windows.Forms.Label LblVTeam;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox checkBoxAddedTime;
		private System.Windows.Forms.Button BtnAddExtraTime;
		private System.Windows.Forms.Button BtnExtraTime2;
		private System.Windows.Forms.Button BtnHalfTime2;
		private System.Windows.Forms.Button BtnExtraTime;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// BeginInit on a NumericUpDown lets Minimum, Maximum and Value be set in any order, with
		/// Value only clamped at EndInit. All five up-downs on the form (added time, seconds,
		/// minutes and both scores) go through BeginInit.
		/// </summary>
		private System.Windows.Forms.NumericUpDown upDownAddedTime;
		private System.Windows.Forms.CheckBox checkBoxExtraTime;
		private System.Windows.Forms.Button button0;
		private System.Windows.Forms.Button BtnHalfTime;
		private System.Windows.Forms.Button buttonStartClock;
		private System.Windows.Forms.TextBox textBoxClock;
		private System.Windows.Forms.NumericUpDown upDownSeconds;
		private System.Windows.Forms.NumericUpDown upDownMinutes;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button buttonSubFlip;
		private System.Windows.Forms.Button buttonShowSub;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboBoxSubHOut;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.RadioButton radioButtonSubH;
		private System.Windows.Forms.ComboBox comboBoxSubHIn;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxSubVOut;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RadioButton radioButtonSubV;
		private System.Windows.Forms.ComboBox comboBoxSubVIn;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox GrpCardColour;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox TbxCardHInfo;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox TbxCardVInfo;
		private System.Windows.Forms.Button buttonShowCard;
		private System.Windows.Forms.RadioButton radioButtonCardH;
		private System.Windows.Forms.RadioButton radioButtonCardV;
		private System.Windows.Forms.ComboBox comboBoxCardH;
		private System.Windows.Forms.ComboBox comboBoxCardV;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButtonCardRed;
		private System.Windows.Forms.RadioButton radioButtonYellow2;
		private System.Windows.Forms.RadioButton radioButtonCardYellow;
		private System.Windows.Forms.Button buttonBugOn;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown upDownHScore;
		private System.Windows.Forms.ComboBox comboBoxHTeam;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown upDownVScore;
		private System.Windows.Forms.ComboBox comboBoxVTeam;
		/// <summary>
		/// Created right after TbpgScorebug's controls, yet added to TabsMain last, so it shows as
		/// the eighth tab.
		/// </summary>
		private System.Windows.Forms.TabPage TbpgSlate;
		private System.Windows.Forms.Label LblSlateLocation;
		private System.Windows.Forms.TextBox TbxSlateTeamVS;
		private System.Windows.Forms.ComboBox CboSlateVisitor;
		private System.Windows.Forms.ComboBox CboSlateHome;
		private System.Windows.Forms.Label LblSlateHTeam;
		private System.Windows.Forms.Label LblSlateVTeam;
		private System.Windows.Forms.CheckBox ChkSlateSSPPfx;
		private System.Windows.Forms.CheckBox ChkSlateBroadviewPfx;
		private System.Windows.Forms.Label LblSlateSSP;
		private System.Windows.Forms.TextBox TbxSlateSSP;
		private System.Windows.Forms.TextBox TbxSlateTechPhone;
		private System.Windows.Forms.TextBox TbxSlateLocation;
		private System.Windows.Forms.GroupBox GrpSlateRepDateTime;
		private System.Windows.Forms.TextBox TbxSlateNotes3;
		private System.Windows.Forms.Label LblSlateNotes3;
		private System.Windows.Forms.Label LblSlateNotes2;
		private System.Windows.Forms.Button BtnSlateOn;
		private System.Windows.Forms.TextBox TbxSlateNotes2;
		private System.Windows.Forms.Label LblSlateNotes1;
		private System.Windows.Forms.TextBox TbxSlateBroadview;
		private System.Windows.Forms.TextBox TbxSlateNotes1;
		private System.Windows.Forms.TextBox TbxSlateTech;
		private System.Windows.Forms.TextBox TbxSlateTitle;
		private System.Windows.Forms.Label LblSlateTech;
		private System.Windows.Forms.Label LblSlateProducerPhone;
		private System.Windows.Forms.Label LblSlateTechPhone;
		private System.Windows.Forms.Label LblSlateFormatNote;
		private System.Windows.Forms.TextBox TbxSlateProducerPhone;
		private System.Windows.Forms.TextBox TbxSlateFormat;
		private System.Windows.Forms.Label label129;
		private System.Windows.Forms.Label LblSlateFormat;
		private System.Windows.Forms.Label LblSlateProducer;
		private System.Windows.Forms.Label LblSlateTruck;
		private System.Windows.Forms.TextBox TbxSlateTruckPhone;
		private System.Windows.Forms.Label LblSlateTime;
		private System.Windows.Forms.Label LblSlateTruckPhone;
		private System.Windows.Forms.ComboBox CboSlateTimeZone;
		private System.Windows.Forms.TextBox TbxSlateProducer;
		private System.Windows.Forms.ComboBox CboSlateTimeAMPM;
		private System.Windows.Forms.TextBox TbxSlateTruck;
		private System.Windows.Forms.ComboBox CboSlateTime;
		private System.Windows.Forms.Label LblSlateTeams;
		private System.Windows.Forms.Label LblSlateTitle;
		private System.Windows.Forms.Label LblSlateBroadview;
		private System.Windows.Forms.ComboBox CboSlateDate;
		/// <summary>
		/// A MineRia.BLDateTimePicker. Neither it nor DtpSlateRepDate gets a BeginInit call in
		/// InitializeComponent.
		/// </summary>
		private MineRia.BLDateTimePicker DtpSlateDate;
		private System.Windows.Forms.CheckBox ChkSlateRepDateTime;
		private System.Windows.Forms.ComboBox CboSlateRepTimeZone;
		private System.Windows.Forms.ComboBox CboSlateRepTimeAMPM;
		private System.Windows.Forms.ComboBox CboSlateRepTime;
		private System.Windows.Forms.Label LblSlateRepDate;
		private System.Windows.Forms.Label LblSlateRepTime;
		private System.Windows.Forms.ComboBox CboSlateRepDate;
		private MineRia.BLDateTimePicker DtpSlateRepDate;
		private System.Windows.Forms.TabPage TbpgRoster;
		private System.Windows.Forms.CheckBox ChkAnimateOff2;
		private System.Windows.Forms.Button BtnVLineupOn;
		private System.Windows.Forms.Button BtnHLineupOn;
		private System.Windows.Forms.GroupBox GrpHTeam;
		private System.Windows.Forms.GroupBox GrpVTeam;
		/// <summary>
		/// Enters BeginInit together with its DataRowHRoster template and columnManagerRow4, so the
		/// grid's settings are applied together at EndInit.
		/// </summary>
		private Xceed.Grid.GridControl GrdHRoster;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox TbxHCoach;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox CboHFormation;
		private Xceed.Grid.Column column11;
		private Xceed.Grid.Column column12;
		private Xceed.Grid.DataRow DataRowHRoster;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle5;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle6;
		private Xceed.Grid.ColumnManagerRow columnManagerRow4;
		private Xceed.Grid.DataCell dataCell9;
		private Xceed.Grid.DataCell dataCell10;
		private Xceed.Grid.ColumnManagerCell columnManagerCell9;
		private Xceed.Grid.ColumnManagerCell columnManagerCell10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox TbxVCoach;
		/// <summary>
		/// Paired with DataRowVRoster and columnManagerRow2 for BeginInit, the same way as the home
		/// roster grid.
		/// </summary>
		private Xceed.Grid.GridControl GrdVRoster;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox CboVFormation;
		private Xceed.Grid.Column column5;
		private Xceed.Grid.Column column6;
		private Xceed.Grid.DataRow DataRowVRoster;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle1;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle2;
		private Xceed.Grid.ColumnManagerRow columnManagerRow2;
		private Xceed.Grid.DataCell dataCell4;
		private Xceed.Grid.DataCell celldataRow1column61;
		private Xceed.Grid.ColumnManagerCell columnManagerCell4;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow2column61;
		private System.Windows.Forms.TabPage TbpgStats;
		private System.Windows.Forms.GroupBox GrpTeamStats;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Button BtnStatsRemove;
		private System.Windows.Forms.Button BtnTeamStatsOff;
		private System.Windows.Forms.Button BtnStatsClear;
		private System.Windows.Forms.Button BtnStatsClearAll;
		private System.Windows.Forms.CheckBox ChkAnimateOff3;
		private System.Windows.Forms.TextBox textBoxHTeam;
		private System.Windows.Forms.TextBox textBoxVTeam;
		private System.Windows.Forms.ComboBox comboBoxTeamStats;
		private System.Windows.Forms.Label labelHTeam;
		private System.Windows.Forms.Label labelVTeam;
		private System.Windows.Forms.Button buttonShowTeamStats;
		private System.Windows.Forms.TabPage TbpgPregame;
		private System.Windows.Forms.CheckBox ChkAnimateOff4;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox GrpOfficials;
		private System.Windows.Forms.GroupBox GrpLocation;
		private System.Windows.Forms.TextBox TbxNotesTitle;
		private System.Windows.Forms.ComboBox CboNameLogo;
		/// <summary>
		/// Enters BeginInit together with DataRowTemplateNames, columnManagerRow7 and the insertion
		/// row InsRowNames.
		/// </summary>
		private Xceed.Grid.GridControl GrdNames;
		private System.Windows.Forms.Button Btn1Plus1BoxOn;
		private System.Windows.Forms.GroupBox GrpName1;
		private System.Windows.Forms.Button Btn2NamesOn;
		private System.Windows.Forms.GroupBox GrpName2;
		private System.Windows.Forms.Button Btn1NameOn;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label30;
		private Xceed.Grid.Column column17;
		private Xceed.Grid.Column column18;
		private Xceed.Grid.DataRow DataRowTemplateNames;
		/// <summary>
		/// Despite its name, this is a VisualGridElementStyle, not a data row; the same holds for
		/// DataRowNames2.
		/// </summary>
		private Xceed.Grid.VisualGridElementStyle DataRowNames1;
		private Xceed.Grid.VisualGridElementStyle DataRowNames2;
		private Xceed.Grid.ColumnManagerRow columnManagerRow7;
		private Xceed.Grid.InsertionRow InsRowNames;
		private Xceed.Grid.TextRow textRow1;
		private System.Windows.Forms.TextBox TbxTitle1;
		private System.Windows.Forms.TextBox TbxName1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox TbxTitle2;
		private System.Windows.Forms.TextBox TbxName2;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox TbxOfficial4;
		private System.Windows.Forms.TextBox TbxOfficial3;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox TbxOfficial2;
		private System.Windows.Forms.TextBox TbxOfficial1;
		private System.Windows.Forms.TextBox TbxOfficialTitle;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button BtnOfficialsOn;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button BtnLocatorOn;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox CboTitleLogo;
		private System.Windows.Forms.TextBox TbxTitleTitle;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox TbxTitleLocation;
		private System.Windows.Forms.Label LblArena;
		private System.Windows.Forms.TabPage TbpgCredits;
		private System.Windows.Forms.CheckBox ChkAnimateOff5;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox GrpCredits;
		private System.Windows.Forms.Button BtnComingUpOff;
		private System.Windows.Forms.GroupBox GrpComingUpInfo;
		/// <summary>
		/// Enters BeginInit together with DataRowTemplateComingUpGroup, columnManagerRow8 and
		/// InsRowComingUpGroup.
		/// </summary>
		private Xceed.Grid.GridControl GrdComingUpGroup;
		private System.Windows.Forms.Button BtnComingUpOn;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox CboComingUpLogo;
		private System.Windows.Forms.TextBox TbxComingUpEvent;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox TbxComingUpTitle;
		private System.Windows.Forms.TextBox TbxComingUpText;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox CboComingUpHome;
		private System.Windows.Forms.ComboBox CboComingUpVisitor;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.RadioButton RdoComingUpLogos;
		private System.Windows.Forms.RadioButton RdoComingUpText;
		private System.Windows.Forms.Label label32;
		private Xceed.Grid.Column column24;
		private Xceed.Grid.DataRow DataRowTemplateComingUpGroup;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle13;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle14;
		private Xceed.Grid.ColumnManagerRow columnManagerRow8;
		private Xceed.Grid.InsertionRow InsRowComingUpGroup;
		private Xceed.Grid.TextRow textRow4;
		/// <summary>
		/// Enters BeginInit together with DataRowTemplateCredits and columnManagerCredits. No
		/// insertion row is created for it.
		/// </summary>
		private Xceed.Grid.GridControl GrdCredits;
		private System.Windows.Forms.Button BtnNextCreditsOn;
		private System.Windows.Forms.Button BtnCreditsOn;
		private Xceed.Grid.Column column19;
		private Xceed.Grid.Column column20;
		private Xceed.Grid.Column column21;
		private Xceed.Grid.Column column22;
		private Xceed.Grid.Column column23;
		private Xceed.Grid.DataRow DataRowTemplateCredits;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle11;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle12;
		/// <summary>
		/// A ColumnManagerRow, even though its name ends in Credits rather than a number.
		/// </summary>
		private Xceed.Grid.ColumnManagerRow columnManagerCredits;
		private Xceed.Grid.DataCell cellDataRowTemplateCreditscolumn5;
		private Xceed.Grid.DataCell cellDataRowTemplateCreditscolumn6;
		private Xceed.Grid.DataCell cellDataRowTemplateCreditscolumn7;
		private Xceed.Grid.ColumnManagerCell columnManagerCell14;
		private Xceed.Grid.ColumnManagerCell columnManagerCell15;
		private Xceed.Grid.ColumnManagerCell columnManagerCell16;
		private Xceed.Grid.ColumnManagerCell columnManagerCell17;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow2column7;
		private System.Windows.Forms.TabPage TbpgFullPage;
		private System.Windows.Forms.GroupBox GrpFullPageList;
		private System.Windows.Forms.CheckBox ChkAnimateOff6;
		private System.Windows.Forms.CheckBox ChkFullPageSlate;
		private System.Windows.Forms.ComboBox CboFullPageListLogoFile;
		/// <summary>
		/// Enters BeginInit together with DataRowTemplateFullPageGroup, columnManagerRow9 and
		/// InsRowFullPageGroup.
		/// </summary>
		private Xceed.Grid.GridControl GrdFullPageListGroup;
		private System.Windows.Forms.TextBox TbxFullPageListTitle;
		/// <summary>
		/// Declared between the group grid and GrdFullPageList. GrdFullPageList enters BeginInit
		/// together with DataRowTemplateFullPageList and columnManagerRow10, and has no insertion
		/// row.
		/// </summary>
		private System.Windows.Forms.Button BtnNextFullPageList;
		private System.Windows.Forms.Button BtnFullPageListOn;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label35;
		private Xceed.Grid.Column column25;
		private Xceed.Grid.DataRow DataRowTemplateFullPageGroup;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle15;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle16;
		private Xceed.Grid.ColumnManagerRow columnManagerRow9;
		private Xceed.Grid.InsertionRow InsRowFullPageGroup;
		private Xceed.Grid.TextRow textRow2;
		private Xceed.Grid.Column column28;
		private Xceed.Grid.Column column27;
		private Xceed.Grid.DataRow DataRowTemplateFullPageList;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle17;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle18;
		private Xceed.Grid.ColumnManagerRow columnManagerRow10;
		private Xceed.Grid.DataCell cellDataRowTemplateFullPageListcolumn27;
		private Xceed.Grid.ColumnManagerCell columnManagerCell19;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow10column27;
		private System.Windows.Forms.TabPage TbpgStandings;
		private System.Windows.Forms.CheckBox ChkAnimateOff7;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.TextBox TbxStandingsTitle;
		private System.Windows.Forms.Label label45;
		private Xceed.Grid.Column colPtLdrPlayer;
		private Xceed.Grid.Column colPtLdrTeam;
		private Xceed.Grid.Column colPtLdrStat1;
		private Xceed.Grid.Column colPtLdrStat2;
		private Xceed.Grid.Column colPtLdrStat3;
		private Xceed.Grid.Column colPtLdrStat4;
		/// <summary>
		/// GrdStandings enters BeginInit together with this template, columnManagerRow11 and
		/// InsRowStandings. GrdStandingsGroup does the same with DataRowTemplateStandingsGroup,
		/// columnManagerRow12 and InsRowStandingsGroup.
		/// </summary>
		private Xceed.Grid.DataRow DataRowTemplateStandings;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle19;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle20;
		private Xceed.Grid.ColumnManagerRow columnManagerRow11;
		private Xceed.Grid.InsertionRow InsRowStandings;
		private Xceed.Grid.TextRow textRow3;
		private Xceed.Grid.DataCell cellDataRowTemplateNamescolumn2;
		private Xceed.Grid.DataCell cellDataRowTemplateNamescolumn3;
		private Xceed.Grid.DataCell cellDataRowTemplateNamescolumn4;
		private Xceed.Grid.DataCell cellDataRowTemplateNamescolumn11;
		private Xceed.Grid.DataCell cellDataRowTemplateNamescolumn21;
		private Xceed.Grid.DataCell cellDataRowTemplateNamescolumn12;
		private Xceed.Grid.ColumnManagerCell columnManagerCell18;
		private Xceed.Grid.ColumnManagerCell columnManagerCell20;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column4;
		private Xceed.Grid.ColumnManagerCell columnManagerCell21;
		private Xceed.Grid.ColumnManagerCell columnManagerCell22;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column12;
		private Xceed.Grid.InsertionCell cellinsertionRow1Player;
		private Xceed.Grid.InsertionCell cellinsertionRow1Field1;
		private Xceed.Grid.InsertionCell cellinsertionRow1Field2;
		private Xceed.Grid.InsertionCell cellinsertionRow1Field3;
		private Xceed.Grid.InsertionCell cellinsertionRow1Field4;
		private Xceed.Grid.InsertionCell cellinsertionRow1Field5;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.ComboBox CboStandingsField5;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.ComboBox CboStandingsField4;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ComboBox CboStandingsField3;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.ComboBox CboStandingsField2;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.ComboBox CboStandingsField1;
		private Xceed.Grid.Column column30;
		private Xceed.Grid.DataRow DataRowTemplateStandingsGroup;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle21;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle22;
		private Xceed.Grid.ColumnManagerRow columnManagerRow12;
		private Xceed.Grid.InsertionRow InsRowStandingsGroup;
		private Xceed.Grid.TextRow textRow5;
		/// <summary>
		/// The column13, 14 and 16, column4, 10 and 15, and column7 to 9 groups are created here,
		/// along with dataRow1 to 3 and columnManagerRow3, 5 and 6. InitializeComponent's own
		/// statements give these rows BeginInit but tie none of them to a grid.
		/// </summary>
		private Xceed.Grid.Column column13;
		private Xceed.Grid.Column column14;
		private Xceed.Grid.Column column16;
		private Xceed.Grid.DataRow dataRow3;
		private Xceed.Grid.DataCell dataCell12;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle9;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle10;
		private Xceed.Grid.ColumnManagerRow columnManagerRow6;
		private Xceed.Grid.Column column4;
		private Xceed.Grid.Column column10;
		private Xceed.Grid.Column column15;
		private Xceed.Grid.DataRow dataRow1;
		private Xceed.Grid.DataCell dataCell8;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle7;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle8;
		private Xceed.Grid.ColumnManagerRow columnManagerRow5;
		private Xceed.Grid.Column column7;
		private Xceed.Grid.Column column8;
		private Xceed.Grid.Column column9;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle3;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle4;
		private Xceed.Grid.ColumnManagerRow columnManagerRow3;
		/// <summary>
		/// Created with this.components, as every Timer and ContextMenuStrip on the form is, so
		/// disposing that container disposes them all. bgWorkerConnect is the one component here
		/// that is left out of it.
		/// </summary>
		private System.Windows.Forms.Timer tmrScorers;
		private System.Windows.Forms.Timer timerHeroes;
		private System.Windows.Forms.Timer timerTeamStats;
		/// <summary>
		/// Each context menu gets SuspendLayout along with the form's other containers, so item
		/// layout waits for ResumeLayout.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip CntxtMnuCredits;
		private System.Windows.Forms.ToolStripMenuItem MnuItemDeleteCredits;
		private System.Windows.Forms.ToolStripMenuItem MnuItemAddCredits;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem MnuItemCreditsClear;
		private System.Windows.Forms.ToolStripMenuItem MnuItemCreditsClearAll;
		private System.Windows.Forms.ContextMenuStrip CntxtMnuNames;
		private System.Windows.Forms.ToolStripMenuItem MnuItemSetAsName1;
		private System.Windows.Forms.ToolStripMenuItem MnuItemSetAsName2;
		private System.Windows.Forms.ToolStripMenuItem MnuItemSetAsName3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem MnuItemDeleteRow;
		private System.Windows.Forms.ToolStripMenuItem MnuItemAddRow;
		private System.Windows.Forms.Timer tmrNameInfo;
		private System.Windows.Forms.Timer TmrComingUpGroup;
		private System.Windows.Forms.ContextMenuStrip CntxtMnuComingUpGroup;
		private System.Windows.Forms.ToolStripMenuItem MnuItemDeleteComingUpGroup;
		private System.Windows.Forms.ToolStripMenuItem MnuItemAddComingUpGroup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem MnuItemDeleteAllComingUpGroup;
		private System.Windows.Forms.Timer TmrComingUpChanges;
		private System.Windows.Forms.Timer TmrTeamStatsChanges;
		private System.Windows.Forms.Timer TmrFullPageTitleChanged;
		private System.Windows.Forms.Timer TmrFullPageList;
		private System.Windows.Forms.ContextMenuStrip CntxtMnuFullPageGroup;
		private System.Windows.Forms.ToolStripMenuItem MnuItemDeleteGroup;
		private System.Windows.Forms.ToolStripMenuItem MnuItemAddGroup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem MnuItemGroupDeleteAll;
		private System.Windows.Forms.ContextMenuStrip CntxtMnuFullPageList;
		private System.Windows.Forms.ToolStripMenuItem MnuItemDeleteFullPageList;
		private System.Windows.Forms.ToolStripMenuItem MnuItemAddFullPageList;
		private System.Windows.Forms.ToolStripMenuItem MnuItemAdd5FullPageList;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem MnuItemFullPageListClear;
		private System.Windows.Forms.ToolStripMenuItem MnuItemFullPageListClearAll;
		private System.Windows.Forms.Timer TmrStandingsGroup;
		private System.Windows.Forms.ContextMenuStrip CntxtMnuStandingsGroup;
		private System.Windows.Forms.ToolStripMenuItem MnuItemDeleteStandingsGroup;
		private System.Windows.Forms.ToolStripMenuItem MnuItemAddStandingsGroup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem MnuItemDeleteAllStandingsGroup;
		private System.Windows.Forms.ContextMenuStrip CntxtMnuStandings;
		private System.Windows.Forms.ToolStripMenuItem MnuItemDeleteStandings;
		private System.Windows.Forms.ToolStripMenuItem MnuItemAddStandings;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem MnuItemClearAllStandings;
		private System.Windows.Forms.Timer TmrStandingsTextChanges;
		/// <summary>
		/// Created near the end, after TmrStandingsTextChanges, but it enters BeginInit together
		/// with dataRow1 and dataRow3.
		/// </summary>
		private Xceed.Grid.DataRow dataRow2;
		/// <summary>
		/// Tick goes to tmrInit_Tick. A Windows Forms Timer raises Tick on the UI thread, so its
		/// handler can touch controls directly.
		/// </summary>
		private System.Windows.Forms.Timer tmrInit;
		/// <summary>
		/// An Interval of 100 ms allows up to ten ticks a second. Ticks only run when the message
		/// loop is free, so counting ticks does not measure elapsed time: ten ticks can take longer
		/// than one second.
		/// </summary>
		private System.Windows.Forms.Timer timerClock;
		/// <summary>
		/// timerCard, timerSub and timerGoals each send Tick to a handler named after the timer
		/// plus _Tick. InitializeComponent gives these three no Interval.
		/// </summary>
		private System.Windows.Forms.Timer timerCard;
		private System.Windows.Forms.Timer timerSub;
		private System.Windows.Forms.Timer timerGoals;
		/// <summary>
		/// DoWork runs on a thread-pool thread, so bgWorkerConnect_DoWork cannot touch controls
		/// directly. RunWorkerCompleted comes back on the UI thread when RunWorkerAsync was called
		/// from that thread.
		/// </summary>
		private System.ComponentModel.BackgroundWorker bgWorkerConnect;
	}
}
