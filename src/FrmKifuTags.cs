/*
 * A modeless dialog for editing a game record's tags across four tab pages: game header with both
 * players' names, player details, event and location, and author. Each text box's TextChanged
 * handler passes the field to its Check_ method with false, and location and nationality boxes
 * then rebuild their name labels and flag labels through the *SetCRC helpers, which share
 * SetCRCLab and SetFlags. The name boxes on the player page copy their text into the header name
 * boxes. AllValuesCorrect runs the same checks with true and combines every result. Closing is
 * turned into hiding unless the main form's DoRestartB is set, and most Alt/Ctrl keystrokes are
 * passed on to the main form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;

using System.Windows.Forms;

namespace SelviTor
{
	public partial class FrmKifuTags : Form
	{
		/// <summary>
		/// Must be assigned before the dialog closes or sees an Alt or Ctrl keystroke, because both
		/// of those handlers cast it to FrmMain and dereference it.
		/// </summary>
		public Form frmMain;
		private Button OkBut;
		private Button CancelBut;
		private TabControl OptsTab;
		private TabPage tabPage1;
		private TextBox GPlayerNameTxt;
		private Label GPlayerLab;
		private TextBox SPlayerNameTxt;
		private Label SPlayerLab;
		private TabPage tabPage2;
		private Label AuthorEMailLab;
		private TextBox AuthorCountryTxt;
		private TextBox AuthorEMailTxt;
		private TextBox AuthorNameTxt;
		private Label AuthorNameLab;
		private Label AuthorCountryInfoLab;
		private TextBox TitleTxt;
		private Label TitleLab;
		private TextBox GameMovesTxt;
		private Label MovesLab;
		private TextBox GameResultTxt;
		private Label ResultLab;
		private TextBox GameTimeControlTxt;
		private Label TimeControlLab;
		private TextBox GameNameTxt;
		private Label GameNameLab;
		private TextBox CommentTxt;
		private Label CommentLab;
		private TextBox GameRoundTxt;
		private Label RoundLab;
		private TextBox GameCountryTxt;
		private Label GameCountryInfoLab;
		private TabPage tabPage3;
		private TextBox OpeningTxt;
		private Label OpeningLab;
		private TextBox GameDateTxt;
		private Label GameTypeLab;
		private Label DateLab;
		private Label EndTimeLab;
		private Label StartTimeLab;
		private TextBox GameEndTimeTxt;
		private TextBox GameStartTimeTxt;
		private TextBox GameTypeTxt;
		private Label GameHandicapInfoLab;
		private Label SPlayerRegionFlagLab;
		private Label SPlayerCountryFlagLab;
		private Label GPlayerCountryFlagLab;
		private Label GPlayerRegionFlagLab;
		private TabPage tabPage4;
		private Label PlayerNameLabMirror;
		private TextBox GPlayerNameTxtMirror;
		private Label GPlayerLabMirror;
		private TextBox SPlayerNameTxtMirror;
		private Label SPlayerLabMirror;
		private TextBox GPlayerCountryTxt;
		private TextBox SPlayerCountryTxt;
		private Label PlayerCountryLab;
		private Label PlayerCityLab;
		private TextBox GPlayerCityTxt;
		private TextBox SPlayerCityTxt;
		private Label GPlayerCountryFlagLabMirror;
		private Label GPlayerRegionFlagLabMirror;
		private Label SPlayerCountryFlagLabMirror;
		private Label SPlayerRegionFlagLabMirror;
		private Label PlayerFlagLab;
		private TextBox GPlayerRatingTxt;
		private TextBox SPlayerRatingTxt;
		private Label PlayerRatingLab;
		private Label SPlayerCountryLab;
		private Label SPlayerCityLab;
		private Label SPlayerRegionLab;
		private Label GPlayerCityLab;
		private Label GPlayerRegionLab;
		private Label GPlayerCountryLab;
		private Label AuthorCityInfoLab;
		private TextBox AuthorCityTxt;
		private TextBox GameCityTxt;
		private Label GameCityInfoLab;
		private Label PlayerGradeLab;
		private TextBox GPlayerGradeTxt;
		private TextBox SPlayerGradeTxt;
		private Label GPlayerCityFlagLabMirror;
		private Label SPlayerCityFlagLabMirror;
		private Label SPlayerCityFlagLab;
		private Label GPlayerCityFlagLab;
		private Label GPlayerGradeLab;
		private Label SPlayerGradeLab;
		private ToolTip toolTip1;
		private Label AuthorGradeLab;
		private TextBox AuthorGradeTxt;
		private TextBox AuthorRatingTxt;
		private Label AuthorRatingLab;
		private Label GameGradeLab;
		private TextBox GameGradeTxt;
		private TextBox GameRatingTxt;
		private Label GameRatingLab;
		private Label GameCountryFlagLab;
		private Label GameCityFlagLab;
		private Label GameRegionFlagLab;
		private Label GameCityLab;
		private Label GameRegionLab;
		private Label GameCountryLab;
		private Label AuthorCityLab;
		private Label AuthorRegionLab;
		private Label AuthorCountryLab;
		private Label AuthorCountryFlagLab;
		private Label AuthorCityFlagLab;
		private Label AuthorRegionFlagLab;
		private Label GameHandicapLab;
		private PictureBox SPlayerPhotoPBx;
		private PictureBox GPlayerPhotoPBx;
		private PictureBox AuthorPhotoPBx;
		private Label GameTimeControlLongTxt;
		private Label GPlayerNationalityFlagLab;
		private Label SPlayerNationalityFlagLab;
		private Label PlayerNationalityLab;
		private TextBox GPlayerNationalityTxt;
		private TextBox SPlayerNationalityTxt;
		private Label GameNationalityLab;
		private Label GameNationalityFlagLab;
		private TextBox GameNationalityTxt;
		private Label GameNationalityInfoLab;
		private Label AuthorNationalityLab;
		private Label AuthorNationalityFlagLab;
		private Label AuthorNationalityInfoLab;
		private TextBox AuthorNationalityTxt;
		private Label GPlayerNationalityLab;
		private Label SPlayerNationalityLab;
    private Label SourceLab;
    private TextBox GameSourceTxt;
    private IContainer components;
    private string CitySubDirMSStr;
    private string FlagsDirMSStr;
    private string PlayersDirMSStr;

    /// <summary>
    /// Owned components are disposed only on an explicit dispose; base.Dispose runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }

      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout of the form, the tab control and each page is suspended until every control is
    /// configured, then resumed page by page. Pages are added in the order 1, 4, 2, 3, which is
    /// their visible order. KeyPreview is set so FrmKifuTags_KeyDown sees keys before the focused
    /// box. The time-control box starts 30 pixels wide at the right end of the title row and is
    /// resized by its Enter and Leave handlers.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = 
        new ComponentResourceManager(typeof (FrmKifuTags));
      OkBut = new Button();
      CancelBut = new Button();
      OptsTab = new TabControl();
      tabPage1 = new TabPage();
      GPlayerNameTxt = new TextBox();
      SPlayerNameTxt = new TextBox();
      GPlayerGradeLab = new Label();
      SPlayerGradeLab = new Label();
      GPlayerCountryFlagLab = new Label();
      SPlayerCountryFlagLab = new Label();
      GPlayerRegionFlagLab = new Label();
      SPlayerRegionFlagLab = new Label();
      SourceLab = new Label();
      GameSourceTxt = new TextBox();
      GameHandicapLab = new Label();
      SPlayerCityFlagLab = new Label();
      GPlayerCityFlagLab = new Label();
      GameHandicapInfoLab = new Label();
      OpeningTxt = new TextBox();
      OpeningLab = new Label();
      CommentTxt = new TextBox();
      CommentLab = new Label();
      GameTimeControlTxt = new TextBox();
      TimeControlLab = new Label();
      GameMovesTxt = new TextBox();
      MovesLab = new Label();
      GameResultTxt = new TextBox();
      ResultLab = new Label();
      TitleTxt = new TextBox();
      TitleLab = new Label();
      GPlayerLab = new Label();
      SPlayerLab = new Label();
      GameTimeControlLongTxt = new Label();
      tabPage4 = new TabPage();
      GPlayerNationalityFlagLab = new Label();
      SPlayerNationalityFlagLab = new Label();
      GPlayerNationalityLab = new Label();
      SPlayerNationalityLab = new Label();
      PlayerNationalityLab = new Label();
      GPlayerNationalityTxt = new TextBox();
      SPlayerNationalityTxt = new TextBox();
      GPlayerPhotoPBx = new PictureBox();
      SPlayerPhotoPBx = new PictureBox();
      GPlayerCityFlagLabMirror = new Label();
      SPlayerCityFlagLabMirror = new Label();
      PlayerGradeLab = new Label();
      GPlayerGradeTxt = new TextBox();
      SPlayerGradeTxt = new TextBox();
      GPlayerCityLab = new Label();
      GPlayerRegionLab = new Label();
      GPlayerCountryLab = new Label();
      SPlayerCityLab = new Label();
      SPlayerRegionLab = new Label();
      SPlayerCountryLab = new Label();
      GPlayerRatingTxt = new TextBox();
      SPlayerRatingTxt = new TextBox();
      PlayerRatingLab = new Label();
      PlayerFlagLab = new Label();
      GPlayerCountryFlagLabMirror = new Label();
      GPlayerRegionFlagLabMirror = new Label();
      SPlayerCountryFlagLabMirror = new Label();
      SPlayerRegionFlagLabMirror = new Label();
      PlayerCityLab = new Label();
      GPlayerCityTxt = new TextBox();
      SPlayerCityTxt = new TextBox();
      PlayerCountryLab = new Label();
      PlayerNameLabMirror = new Label();
      GPlayerNameTxtMirror = new TextBox();
      GPlayerLabMirror = new Label();
      SPlayerNameTxtMirror = new TextBox();
      SPlayerLabMirror = new Label();
      GPlayerCountryTxt = new TextBox();
      SPlayerCountryTxt = new TextBox();
      tabPage2 = new TabPage();
      GameNationalityFlagLab = new Label();
      GameNationalityLab = new Label();
      GameNationalityTxt = new TextBox();
      GameNationalityInfoLab = new Label();
      GameCityLab = new Label();
      GameRegionLab = new Label();
      GameCountryLab = new Label();
      GameCountryFlagLab = new Label();
      GameCityFlagLab = new Label();
      GameRegionFlagLab = new Label();
      GameGradeLab = new Label();
      GameGradeTxt = new TextBox();
      GameRatingTxt = new TextBox();
      GameRatingLab = new Label();
      GameCityTxt = new TextBox();
      GameCityInfoLab = new Label();
      EndTimeLab = new Label();
      StartTimeLab = new Label();
      GameEndTimeTxt = new TextBox();
      GameStartTimeTxt = new TextBox();
      GameTypeTxt = new TextBox();
      GameDateTxt = new TextBox();
      GameTypeLab = new Label();
      DateLab = new Label();
      GameRoundTxt = new TextBox();
      RoundLab = new Label();
      GameCountryTxt = new TextBox();
      GameCountryInfoLab = new Label();
      GameNameTxt = new TextBox();
      GameNameLab = new Label();
      tabPage3 = new TabPage();
      AuthorNationalityFlagLab = new Label();
      AuthorNationalityLab = new Label();
      AuthorNationalityInfoLab = new Label();
      AuthorNationalityTxt = new TextBox();
      AuthorPhotoPBx = new PictureBox();
      AuthorCityLab = new Label();
      AuthorRegionLab = new Label();
      AuthorCountryLab = new Label();
      AuthorCountryFlagLab = new Label();
      AuthorCityFlagLab = new Label();
      AuthorRegionFlagLab = new Label();
      AuthorGradeLab = new Label();
      AuthorGradeTxt = new TextBox();
      AuthorRatingTxt = new TextBox();
      AuthorRatingLab = new Label();
      AuthorCityTxt = new TextBox();
      AuthorCityInfoLab = new Label();
      AuthorCountryInfoLab = new Label();
      AuthorEMailLab = new Label();
      AuthorCountryTxt = new TextBox();
      AuthorEMailTxt = new TextBox();
      AuthorNameTxt = new TextBox();
      AuthorNameLab = new Label();
      toolTip1 = new ToolTip(components);
      OptsTab.SuspendLayout();
      tabPage1.SuspendLayout();
      tabPage4.SuspendLayout();
      ((ISupportInitialize) (GPlayerPhotoPBx)).BeginInit();
      ((ISupportInitialize) (SPlayerPhotoPBx)).BeginInit();
      tabPage2.SuspendLayout();
      tabPage3.SuspendLayout();
      ((ISupportInitialize) (AuthorPhotoPBx)).BeginInit();
      SuspendLayout();
      //
      // OkBut
      //
      OkBut.Location = new Point(364, 499);
      OkBut.Name = "OkBut";
      OkBut.Size = new Size(102, 38);
      OkBut.TabIndex = 2;
      OkBut.Text = "OK";
      OkBut.UseVisualStyleBackColor = true;
      OkBut.Click += OkBut_Click;
      //
      // CancelBut
      //
      CancelBut.Location = new Point(481, 499);
      CancelBut.Name = "CancelBut";
      CancelBut.Size = new Size(102, 38);
      CancelBut.TabIndex = 3;
      CancelBut.Text = "Cancel";
      CancelBut.UseVisualStyleBackColor = true;
      CancelBut.Click += CancelBut_Click;
      //
      // OptsTab
      //
      OptsTab.Controls.Add(tabPage1);
      OptsTab.Controls.Add(tabPage4);
      OptsTab.Controls.Add(tabPage2);
      OptsTab.Controls.Add(tabPage3);
      OptsTab.Location = new Point(12, 12);
      OptsTab.Name = "OptsTab";
      OptsTab.SelectedIndex = 0;
      OptsTab.Size = new Size(571, 478);
      OptsTab.TabIndex = 4;
      //
      // tabPage1
      //
      tabPage1.Controls.Add(GPlayerNameTxt);
      tabPage1.Controls.Add(SPlayerNameTxt);
      tabPage1.Controls.Add(GPlayerGradeLab);
      tabPage1.Controls.Add(SPlayerGradeLab);
      tabPage1.Controls.Add(GPlayerCountryFlagLab);
      tabPage1.Controls.Add(SPlayerCountryFlagLab);
      tabPage1.Controls.Add(GPlayerRegionFlagLab);
      tabPage1.Controls.Add(SPlayerRegionFlagLab);
      tabPage1.Controls.Add(SourceLab);
      tabPage1.Controls.Add(GameSourceTxt);
      tabPage1.Controls.Add(GameHandicapLab);
      tabPage1.Controls.Add(SPlayerCityFlagLab);
      tabPage1.Controls.Add(GPlayerCityFlagLab);
      tabPage1.Controls.Add(GameHandicapInfoLab);
      tabPage1.Controls.Add(OpeningTxt);
      tabPage1.Controls.Add(OpeningLab);
      tabPage1.Controls.Add(CommentTxt);
      tabPage1.Controls.Add(CommentLab);
      tabPage1.Controls.Add(GameTimeControlTxt);
      tabPage1.Controls.Add(TimeControlLab);
      tabPage1.Controls.Add(GameMovesTxt);
      tabPage1.Controls.Add(MovesLab);
      tabPage1.Controls.Add(GameResultTxt);
      tabPage1.Controls.Add(ResultLab);
      tabPage1.Controls.Add(TitleTxt);
      tabPage1.Controls.Add(TitleLab);
      tabPage1.Controls.Add(GPlayerLab);
      tabPage1.Controls.Add(SPlayerLab);
      tabPage1.Controls.Add(GameTimeControlLongTxt);
      tabPage1.Location = new Point(4, 22);
      tabPage1.Margin = new Padding(5);
      tabPage1.Name = "tabPage1";
      tabPage1.Padding = new Padding(20);
      tabPage1.Size = new Size(563, 452);
      tabPage1.TabIndex = 0;
      tabPage1.Text = "tabPage1";
      tabPage1.UseVisualStyleBackColor = true;
      //
      // GPlayerNameTxt
      //
      GPlayerNameTxt.Location = new Point(124, 94);
      GPlayerNameTxt.Margin = new Padding(5);
      GPlayerNameTxt.Name = "GPlayerNameTxt";
      GPlayerNameTxt.Size = new Size(257, 20);
      GPlayerNameTxt.TabIndex = 3;
      GPlayerNameTxt.TextChanged += GPlayerNameTxt_TextChanged;
      //
      // SPlayerNameTxt
      //
      SPlayerNameTxt.Location = new Point(124, 64);
      SPlayerNameTxt.Margin = new Padding(5);
      SPlayerNameTxt.Name = "SPlayerNameTxt";
      SPlayerNameTxt.Size = new Size(257, 20);
      SPlayerNameTxt.TabIndex = 2;
      SPlayerNameTxt.TextChanged += SPlayerNameTxt_TextChanged;
      //
      // GPlayerGradeLab
      //
      GPlayerGradeLab.Location = new Point(381, 94);
      GPlayerGradeLab.Name = "GPlayerGradeLab";
      GPlayerGradeLab.Size = new Size(45, 20);
      GPlayerGradeLab.TabIndex = 62;
      GPlayerGradeLab.Text = "15 Dan";
      GPlayerGradeLab.TextAlign = ContentAlignment.MiddleRight;
      //
      // SPlayerGradeLab
      //
      SPlayerGradeLab.Location = new Point(381, 64);
      SPlayerGradeLab.Name = "SPlayerGradeLab";
      SPlayerGradeLab.Size = new Size(45, 20);
      SPlayerGradeLab.TabIndex = 61;
      SPlayerGradeLab.Text = "15 Kyu";
      SPlayerGradeLab.TextAlign = ContentAlignment.MiddleRight;
      //
      // GPlayerCountryFlagLab
      //
      GPlayerCountryFlagLab.Location = new Point(432, 94);
      GPlayerCountryFlagLab.Name = "GPlayerCountryFlagLab";
      GPlayerCountryFlagLab.Size = new Size(30, 20);
      GPlayerCountryFlagLab.TabIndex = 30;
      GPlayerCountryFlagLab.Text = "GDE";
      GPlayerCountryFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // SPlayerCountryFlagLab
      //
      SPlayerCountryFlagLab.Location = new Point(432, 64);
      SPlayerCountryFlagLab.Name = "SPlayerCountryFlagLab";
      SPlayerCountryFlagLab.Size = new Size(30, 20);
      SPlayerCountryFlagLab.TabIndex = 26;
      SPlayerCountryFlagLab.Text = "SDE";
      SPlayerCountryFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // GPlayerRegionFlagLab
      //
      GPlayerRegionFlagLab.Location = new Point(468, 94);
      GPlayerRegionFlagLab.Name = "GPlayerRegionFlagLab";
      GPlayerRegionFlagLab.Size = new Size(30, 20);
      GPlayerRegionFlagLab.TabIndex = 29;
      GPlayerRegionFlagLab.Text = "GBY";
      GPlayerRegionFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // SPlayerRegionFlagLab
      //
      SPlayerRegionFlagLab.Location = new Point(468, 64);
      SPlayerRegionFlagLab.Name = "SPlayerRegionFlagLab";
      SPlayerRegionFlagLab.Size = new Size(30, 20);
      SPlayerRegionFlagLab.TabIndex = 25;
      SPlayerRegionFlagLab.Text = "SBY";
      SPlayerRegionFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // SourceLab
      //
      SourceLab.AutoSize = true;
      SourceLab.Location = new Point(6, 397);
      SourceLab.Name = "SourceLab";
      SourceLab.Size = new Size(41, 13);
      SourceLab.TabIndex = 75;
      SourceLab.Text = "Source";
      //
      // GameSourceTxt
      //
      GameSourceTxt.Location = new Point(124, 394);
      GameSourceTxt.Margin = new Padding(5);
      GameSourceTxt.Name = "GameSourceTxt";
      GameSourceTxt.Size = new Size(410, 20);
      GameSourceTxt.TabIndex = 74;
      //
      // GameHandicapLab
      //
      GameHandicapLab.AutoSize = true;
      GameHandicapLab.Location = new Point(121, 157);
      GameHandicapLab.Name = "GameHandicapLab";
      GameHandicapLab.Size = new Size(61, 13);
      GameHandicapLab.TabIndex = 72;
      GameHandicapLab.Text = "*Handicap*";
      //
      // SPlayerCityFlagLab
      //
      SPlayerCityFlagLab.Location = new Point(504, 64);
      SPlayerCityFlagLab.Name = "SPlayerCityFlagLab";
      SPlayerCityFlagLab.Size = new Size(30, 20);
      SPlayerCityFlagLab.TabIndex = 60;
      SPlayerCityFlagLab.Text = "SR";
      SPlayerCityFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // GPlayerCityFlagLab
      //
      GPlayerCityFlagLab.Location = new Point(504, 94);
      GPlayerCityFlagLab.Name = "GPlayerCityFlagLab";
      GPlayerCityFlagLab.Size = new Size(30, 20);
      GPlayerCityFlagLab.TabIndex = 59;
      GPlayerCityFlagLab.Text = "GR";
      GPlayerCityFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // GameHandicapInfoLab
      //
      GameHandicapInfoLab.AutoSize = true;
      GameHandicapInfoLab.Location = new Point(6, 157);
      GameHandicapInfoLab.Name = "GameHandicapInfoLab";
      GameHandicapInfoLab.Size = new Size(81, 13);
      GameHandicapInfoLab.TabIndex = 20;
      GameHandicapInfoLab.Text = "GameHandicap";
      //
      // OpeningTxt
      //
      OpeningTxt.Location = new Point(124, 244);
      OpeningTxt.Margin = new Padding(5);
      OpeningTxt.Name = "OpeningTxt";
      OpeningTxt.Size = new Size(410, 20);
      OpeningTxt.TabIndex = 7;
      //
      // OpeningLab
      //
      OpeningLab.AutoSize = true;
      OpeningLab.Location = new Point(6, 247);
      OpeningLab.Name = "OpeningLab";
      OpeningLab.Size = new Size(47, 13);
      OpeningLab.TabIndex = 18;
      OpeningLab.Text = "Opening";
      //
      // CommentTxt
      //
      CommentTxt.Location = new Point(124, 274);
      CommentTxt.Margin = new Padding(5);
      CommentTxt.Multiline = true;
      CommentTxt.Name = "CommentTxt";
      CommentTxt.Size = new Size(410, 110);
      CommentTxt.TabIndex = 8;
      //
      // CommentLab
      //
      CommentLab.AutoSize = true;
      CommentLab.Location = new Point(6, 277);
      CommentLab.Name = "CommentLab";
      CommentLab.Size = new Size(51, 13);
      CommentLab.TabIndex = 16;
      CommentLab.Text = "Comment";
      //
      // GameTimeControlTxt
      //
      GameTimeControlTxt.Location = new Point(504, 124);
      GameTimeControlTxt.Margin = new Padding(5);
      GameTimeControlTxt.Name = "GameTimeControlTxt";
      GameTimeControlTxt.Size = new Size(30, 20);
      GameTimeControlTxt.TabIndex = 4;
      toolTip1.SetToolTip(GameTimeControlTxt, "'T'<digit>'h|m|s' 'B'<digit>'h|m|s' ");
      GameTimeControlTxt.TextChanged += GameTimeControlTxt_TextChanged;
      GameTimeControlTxt.Leave += GameTimeControlTxt_Leave;
      GameTimeControlTxt.Enter += GameTimeControlTxt_Enter;
      //
      // TimeControlLab
      //
      TimeControlLab.AutoSize = true;
      TimeControlLab.Location = new Point(6, 127);
      TimeControlLab.Name = "TimeControlLab";
      TimeControlLab.Size = new Size(63, 13);
      TimeControlLab.TabIndex = 14;
      TimeControlLab.Text = "TimeControl";
      //
      // GameMovesTxt
      //
      GameMovesTxt.Location = new Point(124, 214);
      GameMovesTxt.Margin = new Padding(5);
      GameMovesTxt.Name = "GameMovesTxt";
      GameMovesTxt.Size = new Size(78, 20);
      GameMovesTxt.TabIndex = 6;
      toolTip1.SetToolTip(GameMovesTxt, "n");
      GameMovesTxt.TextChanged += GameMovesTxt_TextChanged;
      //
      // MovesLab
      //
      MovesLab.AutoSize = true;
      MovesLab.Location = new Point(6, 217);
      MovesLab.Name = "MovesLab";
      MovesLab.Size = new Size(39, 13);
      MovesLab.TabIndex = 12;
      MovesLab.Text = "Moves";
      //
      // GameResultTxt
      //
      GameResultTxt.Location = new Point(124, 184);
      GameResultTxt.Margin = new Padding(5);
      GameResultTxt.Name = "GameResultTxt";
      GameResultTxt.Size = new Size(78, 20);
      GameResultTxt.TabIndex = 5;
      toolTip1.SetToolTip(GameResultTxt, "1-0\r\n0-1\r\n1/2-1/2");
      GameResultTxt.TextChanged += GameResultTxt_TextChanged;
      //
      // ResultLab
      //
      ResultLab.AutoSize = true;
      ResultLab.Location = new Point(6, 187);
      ResultLab.Name = "ResultLab";
      ResultLab.Size = new Size(37, 13);
      ResultLab.TabIndex = 10;
      ResultLab.Text = "Result";
      //
      // TitleTxt
      //
      TitleTxt.Location = new Point(124, 34);
      TitleTxt.Margin = new Padding(5);
      TitleTxt.Name = "TitleTxt";
      TitleTxt.Size = new Size(410, 20);
      TitleTxt.TabIndex = 1;
      //
      // TitleLab
      //
      TitleLab.AutoSize = true;
      TitleLab.Location = new Point(6, 37);
      TitleLab.Name = "TitleLab";
      TitleLab.Size = new Size(27, 13);
      TitleLab.TabIndex = 8;
      TitleLab.Text = "Title";
      //
      // GPlayerLab
      //
      GPlayerLab.AutoSize = true;
      GPlayerLab.Location = new Point(6, 97);
      GPlayerLab.Name = "GPlayerLab";
      GPlayerLab.Size = new Size(44, 13);
      GPlayerLab.TabIndex = 2;
      GPlayerLab.Text = "GPlayer";
      //
      // SPlayerLab
      //
      SPlayerLab.AutoSize = true;
      SPlayerLab.Location = new Point(6, 67);
      SPlayerLab.Name = "SPlayerLab";
      SPlayerLab.Size = new Size(43, 13);
      SPlayerLab.TabIndex = 0;
      SPlayerLab.Text = "SPlayer";
      //
      // GameTimeControlLongTxt
      //
      GameTimeControlLongTxt.AutoSize = true;
      GameTimeControlLongTxt.Location = new Point(121, 127);
      GameTimeControlLongTxt.Name = "GameTimeControlLongTxt";
      GameTimeControlLongTxt.Size = new Size(116, 13);
      GameTimeControlLongTxt.TabIndex = 73;
      GameTimeControlLongTxt.Text = "*TimeControlLongText*";
      //
      // tabPage4
      //
      tabPage4.Controls.Add(GPlayerNationalityFlagLab);
      tabPage4.Controls.Add(SPlayerNationalityFlagLab);
      tabPage4.Controls.Add(GPlayerNationalityLab);
      tabPage4.Controls.Add(SPlayerNationalityLab);
      tabPage4.Controls.Add(PlayerNationalityLab);
      tabPage4.Controls.Add(GPlayerNationalityTxt);
      tabPage4.Controls.Add(SPlayerNationalityTxt);
      tabPage4.Controls.Add(GPlayerPhotoPBx);
      tabPage4.Controls.Add(SPlayerPhotoPBx);
      tabPage4.Controls.Add(GPlayerCityFlagLabMirror);
      tabPage4.Controls.Add(SPlayerCityFlagLabMirror);
      tabPage4.Controls.Add(PlayerGradeLab);
      tabPage4.Controls.Add(GPlayerGradeTxt);
      tabPage4.Controls.Add(SPlayerGradeTxt);
      tabPage4.Controls.Add(GPlayerCityLab);
      tabPage4.Controls.Add(GPlayerRegionLab);
      tabPage4.Controls.Add(GPlayerCountryLab);
      tabPage4.Controls.Add(SPlayerCityLab);
      tabPage4.Controls.Add(SPlayerRegionLab);
      tabPage4.Controls.Add(SPlayerCountryLab);
      tabPage4.Controls.Add(GPlayerRatingTxt);
      tabPage4.Controls.Add(SPlayerRatingTxt);
      tabPage4.Controls.Add(PlayerRatingLab);
      tabPage4.Controls.Add(PlayerFlagLab);
      tabPage4.Controls.Add(GPlayerCountryFlagLabMirror);
      tabPage4.Controls.Add(GPlayerRegionFlagLabMirror);
      tabPage4.Controls.Add(SPlayerCountryFlagLabMirror);
      tabPage4.Controls.Add(SPlayerRegionFlagLabMirror);
      tabPage4.Controls.Add(PlayerCityLab);
      tabPage4.Controls.Add(GPlayerCityTxt);
      tabPage4.Controls.Add(SPlayerCityTxt);
      tabPage4.Controls.Add(PlayerCountryLab);
      tabPage4.Controls.Add(PlayerNameLabMirror);
      tabPage4.Controls.Add(GPlayerNameTxtMirror);
      tabPage4.Controls.Add(GPlayerLabMirror);
      tabPage4.Controls.Add(SPlayerNameTxtMirror);
      tabPage4.Controls.Add(SPlayerLabMirror);
      tabPage4.Controls.Add(GPlayerCountryTxt);
      tabPage4.Controls.Add(SPlayerCountryTxt);
      tabPage4.Location = new Point(4, 22);
      tabPage4.Name = "tabPage4";
      tabPage4.Padding = new Padding(3);
      tabPage4.Size = new Size(563, 452);
      tabPage4.TabIndex = 3;
      tabPage4.Text = "tabPage4";
      tabPage4.UseVisualStyleBackColor = true;
      //
      // GPlayerNationalityFlagLab
      //
      GPlayerNationalityFlagLab.Location = new Point(504, 63);
      GPlayerNationalityFlagLab.Name = "GPlayerNationalityFlagLab";
      GPlayerNationalityFlagLab.Size = new Size(30, 20);
      GPlayerNationalityFlagLab.TabIndex = 67;
      GPlayerNationalityFlagLab.Text = "GDE";
      GPlayerNationalityFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // SPlayerNationalityFlagLab
      //
      SPlayerNationalityFlagLab.Location = new Point(284, 63);
      SPlayerNationalityFlagLab.Name = "SPlayerNationalityFlagLab";
      SPlayerNationalityFlagLab.Size = new Size(30, 20);
      SPlayerNationalityFlagLab.TabIndex = 65;
      SPlayerNationalityFlagLab.Text = "SDE";
      SPlayerNationalityFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // GPlayerNationalityLab
      //
      GPlayerNationalityLab.AutoSize = true;
      GPlayerNationalityLab.Location = new Point(407, 67);
      GPlayerNationalityLab.Name = "GPlayerNationalityLab";
      GPlayerNationalityLab.Size = new Size(51, 13);
      GPlayerNationalityLab.TabIndex = 69;
      GPlayerNationalityLab.Text = "*Country*";
      //
      // SPlayerNationalityLab
      //
      SPlayerNationalityLab.AutoSize = true;
      SPlayerNationalityLab.Location = new Point(187, 67);
      SPlayerNationalityLab.Name = "SPlayerNationalityLab";
      SPlayerNationalityLab.Size = new Size(51, 13);
      SPlayerNationalityLab.TabIndex = 68;
      SPlayerNationalityLab.Text = "*Country*";
      //
      // PlayerNationalityLab
      //
      PlayerNationalityLab.AutoSize = true;
      PlayerNationalityLab.Location = new Point(6, 67);
      PlayerNationalityLab.Name = "PlayerNationalityLab";
      PlayerNationalityLab.Size = new Size(56, 13);
      PlayerNationalityLab.TabIndex = 63;
      PlayerNationalityLab.Text = "Nationality";
      //
      // GPlayerNationalityTxt
      //
      GPlayerNationalityTxt.Location = new Point(344, 64);
      GPlayerNationalityTxt.Margin = new Padding(5);
      GPlayerNationalityTxt.Name = "GPlayerNationalityTxt";
      GPlayerNationalityTxt.Size = new Size(55, 20);
      GPlayerNationalityTxt.TabIndex = 62;
      toolTip1.SetToolTip(GPlayerNationalityTxt, 
			    "ISO 3166-2:\r\n   cc\r\n   cc-d\r\n" + 
		      "   cc-dd\r\n   cc-ddd");
      GPlayerNationalityTxt.TextChanged += GPlayerNationalityTxt_TextChanged;
      GPlayerNationalityTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // SPlayerNationalityTxt
      //
      SPlayerNationalityTxt.Location = new Point(124, 64);
      SPlayerNationalityTxt.Margin = new Padding(5);
      SPlayerNationalityTxt.Name = "SPlayerNationalityTxt";
      SPlayerNationalityTxt.Size = new Size(55, 20);
      SPlayerNationalityTxt.TabIndex = 61;
      toolTip1.SetToolTip(SPlayerNationalityTxt, 
			    "ISO 3166-2:\r\n   cc\r\n   cc-d\r\n" + 
		      "   cc-dd\r\n   cc-ddd");
      SPlayerNationalityTxt.TextChanged += SPlayerNationalityTxt_TextChanged;
      SPlayerNationalityTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // GPlayerPhotoPBx
      //
      GPlayerPhotoPBx.BorderStyle = BorderStyle.Fixed3D;
      GPlayerPhotoPBx.Location = new Point(344, 271);
      GPlayerPhotoPBx.Name = "GPlayerPhotoPBx";
      GPlayerPhotoPBx.Size = new Size(143, 170);
      GPlayerPhotoPBx.SizeMode = PictureBoxSizeMode.CenterImage;
      GPlayerPhotoPBx.TabIndex = 60;
      GPlayerPhotoPBx.TabStop = false;
      //
      // SPlayerPhotoPBx
      //
      SPlayerPhotoPBx.BorderStyle = BorderStyle.Fixed3D;
      SPlayerPhotoPBx.Location = new Point(124, 271);
      SPlayerPhotoPBx.Name = "SPlayerPhotoPBx";
      SPlayerPhotoPBx.Size = new Size(143, 170);
      SPlayerPhotoPBx.SizeMode = PictureBoxSizeMode.CenterImage;
      SPlayerPhotoPBx.TabIndex = 59;
      SPlayerPhotoPBx.TabStop = false;
      //
      // GPlayerCityFlagLabMirror
      //
      GPlayerCityFlagLabMirror.Location = new Point(504, 123);
      GPlayerCityFlagLabMirror.Name = "GPlayerCityFlagLabMirror";
      GPlayerCityFlagLabMirror.Size = new Size(30, 20);
      GPlayerCityFlagLabMirror.TabIndex = 58;
      GPlayerCityFlagLabMirror.Text = "GR";
      GPlayerCityFlagLabMirror.TextAlign = ContentAlignment.MiddleCenter;
      //
      // SPlayerCityFlagLabMirror
      //
      SPlayerCityFlagLabMirror.Location = new Point(284, 123);
      SPlayerCityFlagLabMirror.Name = "SPlayerCityFlagLabMirror";
      SPlayerCityFlagLabMirror.Size = new Size(30, 20);
      SPlayerCityFlagLabMirror.TabIndex = 57;
      SPlayerCityFlagLabMirror.Text = "SR";
      SPlayerCityFlagLabMirror.TextAlign = ContentAlignment.MiddleCenter;
      //
      // PlayerGradeLab
      //
      PlayerGradeLab.AutoSize = true;
      PlayerGradeLab.Location = new Point(6, 157);
      PlayerGradeLab.Name = "PlayerGradeLab";
      PlayerGradeLab.Size = new Size(36, 13);
      PlayerGradeLab.TabIndex = 56;
      PlayerGradeLab.Text = "Grade";
      //
      // GPlayerGradeTxt
      //
      GPlayerGradeTxt.Location = new Point(344, 154);
      GPlayerGradeTxt.Margin = new Padding(5);
      GPlayerGradeTxt.Name = "GPlayerGradeTxt";
      GPlayerGradeTxt.Size = new Size(190, 20);
      GPlayerGradeTxt.TabIndex = 9;
      toolTip1.SetToolTip(GPlayerGradeTxt, "Integer k|d|p [-source] [ , ...]");
      GPlayerGradeTxt.TextChanged += GPlayerGradeTxt_TextChanged;
      //
      // SPlayerGradeTxt
      //
      SPlayerGradeTxt.Location = new Point(124, 154);
      SPlayerGradeTxt.Margin = new Padding(5);
      SPlayerGradeTxt.Name = "SPlayerGradeTxt";
      SPlayerGradeTxt.Size = new Size(190, 20);
      SPlayerGradeTxt.TabIndex = 4;
      toolTip1.SetToolTip(SPlayerGradeTxt, "Integer k|d|p [-source] [ , ...]");
      SPlayerGradeTxt.TextChanged += SPlayerGradeTxt_TextChanged;
      //
      // GPlayerCityLab
      //
      GPlayerCityLab.AutoSize = true;
      GPlayerCityLab.Location = new Point(342, 249);
      GPlayerCityLab.Name = "GPlayerCityLab";
      GPlayerCityLab.Size = new Size(32, 13);
      GPlayerCityLab.TabIndex = 53;
      GPlayerCityLab.Text = "*City*";
      //
      // GPlayerRegionLab
      //
      GPlayerRegionLab.AutoSize = true;
      GPlayerRegionLab.Location = new Point(342, 229);
      GPlayerRegionLab.Name = "GPlayerRegionLab";
      GPlayerRegionLab.Size = new Size(49, 13);
      GPlayerRegionLab.TabIndex = 52;
      GPlayerRegionLab.Text = "*Region*";
      //
      // GPlayerCountryLab
      //
      GPlayerCountryLab.AutoSize = true;
      GPlayerCountryLab.Location = new Point(342, 209);
      GPlayerCountryLab.Name = "GPlayerCountryLab";
      GPlayerCountryLab.Size = new Size(51, 13);
      GPlayerCountryLab.TabIndex = 51;
      GPlayerCountryLab.Text = "*Country*";
      //
      // SPlayerCityLab
      //
      SPlayerCityLab.AutoSize = true;
      SPlayerCityLab.Location = new Point(121, 249);
      SPlayerCityLab.Name = "SPlayerCityLab";
      SPlayerCityLab.Size = new Size(32, 13);
      SPlayerCityLab.TabIndex = 50;
      SPlayerCityLab.Text = "*City*";
      //
      // SPlayerRegionLab
      //
      SPlayerRegionLab.AutoSize = true;
      SPlayerRegionLab.Location = new Point(121, 229);
      SPlayerRegionLab.Name = "SPlayerRegionLab";
      SPlayerRegionLab.Size = new Size(49, 13);
      SPlayerRegionLab.TabIndex = 49;
      SPlayerRegionLab.Text = "*Region*";
      //
      // SPlayerCountryLab
      //
      SPlayerCountryLab.AutoSize = true;
      SPlayerCountryLab.Location = new Point(121, 209);
      SPlayerCountryLab.Name = "SPlayerCountryLab";
      SPlayerCountryLab.Size = new Size(51, 13);
      SPlayerCountryLab.TabIndex = 48;
      SPlayerCountryLab.Text = "*Country*";
      //
      // GPlayerRatingTxt
      //
      GPlayerRatingTxt.Location = new Point(344, 184);
      GPlayerRatingTxt.Margin = new Padding(5);
      GPlayerRatingTxt.Name = "GPlayerRatingTxt";
      GPlayerRatingTxt.Size = new Size(190, 20);
      GPlayerRatingTxt.TabIndex = 10;
      toolTip1.SetToolTip(GPlayerRatingTxt, "Integer [-source] [ , ...]");
      GPlayerRatingTxt.TextChanged += GPlayerRatingTxt_TextChanged;
      //
      // SPlayerRatingTxt
      //
      SPlayerRatingTxt.Location = new Point(124, 184);
      SPlayerRatingTxt.Margin = new Padding(5);
      SPlayerRatingTxt.Name = "SPlayerRatingTxt";
      SPlayerRatingTxt.Size = new Size(190, 20);
      SPlayerRatingTxt.TabIndex = 5;
      toolTip1.SetToolTip(SPlayerRatingTxt, "Integer [-source] [ , ...]");
      SPlayerRatingTxt.TextChanged += SPlayerRatingTxt_TextChanged;
      //
      // PlayerRatingLab
      //
      PlayerRatingLab.AutoSize = true;
      PlayerRatingLab.Location = new Point(6, 187);
      PlayerRatingLab.Name = "PlayerRatingLab";
      PlayerRatingLab.Size = new Size(38, 13);
      PlayerRatingLab.TabIndex = 45;
      PlayerRatingLab.Text = "Rating";
      //
      // PlayerFlagLab
      //
      PlayerFlagLab.AutoSize = true;
      PlayerFlagLab.Location = new Point(6, 217);
      PlayerFlagLab.Name = "PlayerFlagLab";
      PlayerFlagLab.Size = new Size(27, 13);
      PlayerFlagLab.TabIndex = 44;
      PlayerFlagLab.Text = "Flag";
      PlayerFlagLab.Visible = false;
      //
      // GPlayerCountryFlagLabMirror
      //
      GPlayerCountryFlagLabMirror.Location = new Point(504, 93);
      GPlayerCountryFlagLabMirror.Name = "GPlayerCountryFlagLabMirror";
      GPlayerCountryFlagLabMirror.Size = new Size(30, 20);
      GPlayerCountryFlagLabMirror.TabIndex = 43;
      GPlayerCountryFlagLabMirror.Text = "GDE";
      GPlayerCountryFlagLabMirror.TextAlign = ContentAlignment.MiddleCenter;
      //
      // GPlayerRegionFlagLabMirror
      //
      GPlayerRegionFlagLabMirror.Location = new Point(463, 93);
      GPlayerRegionFlagLabMirror.Name = "GPlayerRegionFlagLabMirror";
      GPlayerRegionFlagLabMirror.Size = new Size(30, 20);
      GPlayerRegionFlagLabMirror.TabIndex = 42;
      GPlayerRegionFlagLabMirror.Text = "GBY";
      GPlayerRegionFlagLabMirror.TextAlign = ContentAlignment.MiddleCenter;
      //
      // SPlayerCountryFlagLabMirror
      //
      SPlayerCountryFlagLabMirror.Location = new Point(284, 93);
      SPlayerCountryFlagLabMirror.Name = "SPlayerCountryFlagLabMirror";
      SPlayerCountryFlagLabMirror.Size = new Size(30, 20);
      SPlayerCountryFlagLabMirror.TabIndex = 41;
      SPlayerCountryFlagLabMirror.Text = "SDE";
      SPlayerCountryFlagLabMirror.TextAlign = ContentAlignment.MiddleCenter;
      //
      // SPlayerRegionFlagLabMirror
      //
      SPlayerRegionFlagLabMirror.Location = new Point(248, 93);
      SPlayerRegionFlagLabMirror.Name = "SPlayerRegionFlagLabMirror";
      SPlayerRegionFlagLabMirror.Size = new Size(30, 20);
      SPlayerRegionFlagLabMirror.TabIndex = 40;
      SPlayerRegionFlagLabMirror.Text = "SBY";
      SPlayerRegionFlagLabMirror.TextAlign = ContentAlignment.MiddleCenter;
      //
      // PlayerCityLab
      //
      PlayerCityLab.AutoSize = true;
      PlayerCityLab.Location = new Point(6, 127);
      PlayerCityLab.Name = "PlayerCityLab";
      PlayerCityLab.Size = new Size(24, 13);
      PlayerCityLab.TabIndex = 39;
      PlayerCityLab.Text = "City";
      //
      // GPlayerCityTxt
      //
      GPlayerCityTxt.Location = new Point(345, 124);
      GPlayerCityTxt.Margin = new Padding(5);
      GPlayerCityTxt.Name = "GPlayerCityTxt";
      GPlayerCityTxt.Size = new Size(55, 20);
      GPlayerCityTxt.TabIndex = 8;
      toolTip1.SetToolTip(GPlayerCityTxt, "LOCODE\r\n   x\r\n   xx\r\n   xxx");
      GPlayerCityTxt.TextChanged += GPlayerCityTxt_TextChanged;
      GPlayerCityTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // SPlayerCityTxt
      //
      SPlayerCityTxt.Location = new Point(124, 124);
      SPlayerCityTxt.Margin = new Padding(5);
      SPlayerCityTxt.Name = "SPlayerCityTxt";
      SPlayerCityTxt.Size = new Size(55, 20);
      SPlayerCityTxt.TabIndex = 3;
      toolTip1.SetToolTip(SPlayerCityTxt, "LOCODE\r\n   x\r\n   xx\r\n   xxx");
      SPlayerCityTxt.TextChanged += SPlayerCityTxt_TextChanged;
      SPlayerCityTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // PlayerCountryLab
      //
      PlayerCountryLab.AutoSize = true;
      PlayerCountryLab.Location = new Point(6, 97);
      PlayerCountryLab.Name = "PlayerCountryLab";
      PlayerCountryLab.Size = new Size(43, 13);
      PlayerCountryLab.TabIndex = 36;
      PlayerCountryLab.Text = "Country";
      //
      // PlayerNameLabMirror
      //
      PlayerNameLabMirror.AutoSize = true;
      PlayerNameLabMirror.Location = new Point(6, 37);
      PlayerNameLabMirror.Name = "PlayerNameLabMirror";
      PlayerNameLabMirror.Size = new Size(35, 13);
      PlayerNameLabMirror.TabIndex = 35;
      PlayerNameLabMirror.Text = "Name";
      //
      // GPlayerNameTxtMirror
      //
      GPlayerNameTxtMirror.Location = new Point(344, 34);
      GPlayerNameTxtMirror.Margin = new Padding(5);
      GPlayerNameTxtMirror.Name = "GPlayerNameTxtMirror";
      GPlayerNameTxtMirror.Size = new Size(190, 20);
      GPlayerNameTxtMirror.TabIndex = 6;
      GPlayerNameTxtMirror.TextChanged += GPlayerNameTxtMirror_TextChanged;
      //
      // GPlayerLabMirror
      //
      GPlayerLabMirror.AutoSize = true;
      GPlayerLabMirror.Location = new Point(341, 16);
      GPlayerLabMirror.Name = "GPlayerLabMirror";
      GPlayerLabMirror.Size = new Size(44, 13);
      GPlayerLabMirror.TabIndex = 33;
      GPlayerLabMirror.Text = "GPlayer";
      //
      // SPlayerNameTxtMirror
      //
      SPlayerNameTxtMirror.Location = new Point(124, 34);
      SPlayerNameTxtMirror.Margin = new Padding(5);
      SPlayerNameTxtMirror.Name = "SPlayerNameTxtMirror";
      SPlayerNameTxtMirror.Size = new Size(190, 20);
      SPlayerNameTxtMirror.TabIndex = 1;
      SPlayerNameTxtMirror.TextChanged += SPlayerNameTxtMirror_TextChanged;
      //
      // SPlayerLabMirror
      //
      SPlayerLabMirror.AutoSize = true;
      SPlayerLabMirror.Location = new Point(121, 16);
      SPlayerLabMirror.Name = "SPlayerLabMirror";
      SPlayerLabMirror.Size = new Size(43, 13);
      SPlayerLabMirror.TabIndex = 31;
      SPlayerLabMirror.Text = "SPlayer";
      //
      // GPlayerCountryTxt
      //
      GPlayerCountryTxt.Location = new Point(344, 94);
      GPlayerCountryTxt.Margin = new Padding(5);
      GPlayerCountryTxt.Name = "GPlayerCountryTxt";
      GPlayerCountryTxt.Size = new Size(55, 20);
      GPlayerCountryTxt.TabIndex = 7;
      toolTip1.SetToolTip(GPlayerCountryTxt, 
			    "ISO 3166-2:\r\n   cc\r\n   cc-d\r\n   " + 
		      "cc-dd\r\n   cc-ddd");
      GPlayerCountryTxt.TextChanged += GPlayerCountryTxt_TextChanged;
      GPlayerCountryTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // SPlayerCountryTxt
      //
      SPlayerCountryTxt.Location = new Point(124, 94);
      SPlayerCountryTxt.Margin = new Padding(5);
      SPlayerCountryTxt.Name = "SPlayerCountryTxt";
      SPlayerCountryTxt.Size = new Size(55, 20);
      SPlayerCountryTxt.TabIndex = 2;
      toolTip1.SetToolTip(SPlayerCountryTxt, 
			    "ISO 3166-2:\r\n   cc\r\n   cc-d\r\n   " + 
		      "cc-dd\r\n   cc-ddd");
      SPlayerCountryTxt.TextChanged += SPlayerCountryTxt_TextChanged;
      SPlayerCountryTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // tabPage2
      //
      tabPage2.Controls.Add(GameNationalityFlagLab);
      tabPage2.Controls.Add(GameNationalityLab);
      tabPage2.Controls.Add(GameNationalityTxt);
      tabPage2.Controls.Add(GameNationalityInfoLab);
      tabPage2.Controls.Add(GameCityLab);
      tabPage2.Controls.Add(GameRegionLab);
      tabPage2.Controls.Add(GameCountryLab);
      tabPage2.Controls.Add(GameCountryFlagLab);
      tabPage2.Controls.Add(GameCityFlagLab);
      tabPage2.Controls.Add(GameRegionFlagLab);
      tabPage2.Controls.Add(GameGradeLab);
      tabPage2.Controls.Add(GameGradeTxt);
      tabPage2.Controls.Add(GameRatingTxt);
      tabPage2.Controls.Add(GameRatingLab);
      tabPage2.Controls.Add(GameCityTxt);
      tabPage2.Controls.Add(GameCityInfoLab);
      tabPage2.Controls.Add(EndTimeLab);
      tabPage2.Controls.Add(StartTimeLab);
      tabPage2.Controls.Add(GameEndTimeTxt);
      tabPage2.Controls.Add(GameStartTimeTxt);
      tabPage2.Controls.Add(GameTypeTxt);
      tabPage2.Controls.Add(GameDateTxt);
      tabPage2.Controls.Add(GameTypeLab);
      tabPage2.Controls.Add(DateLab);
      tabPage2.Controls.Add(GameRoundTxt);
      tabPage2.Controls.Add(RoundLab);
      tabPage2.Controls.Add(GameCountryTxt);
      tabPage2.Controls.Add(GameCountryInfoLab);
      tabPage2.Controls.Add(GameNameTxt);
      tabPage2.Controls.Add(GameNameLab);
      tabPage2.Location = new Point(4, 22);
      tabPage2.Name = "tabPage2";
      tabPage2.Padding = new Padding(20);
      tabPage2.Size = new Size(563, 452);
      tabPage2.TabIndex = 1;
      tabPage2.Text = "tabPage2";
      tabPage2.UseVisualStyleBackColor = true;
      //
      // GameNationalityFlagLab
      //
      GameNationalityFlagLab.Location = new Point(504, 63);
      GameNationalityFlagLab.Name = "GameNationalityFlagLab";
      GameNationalityFlagLab.Size = new Size(30, 20);
      GameNationalityFlagLab.TabIndex = 70;
      GameNationalityFlagLab.Text = "DE";
      GameNationalityFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // GameNationalityLab
      //
      GameNationalityLab.AutoSize = true;
      GameNationalityLab.Location = new Point(187, 67);
      GameNationalityLab.Name = "GameNationalityLab";
      GameNationalityLab.Size = new Size(51, 13);
      GameNationalityLab.TabIndex = 71;
      GameNationalityLab.Text = "*Country*";
      //
      // GameNationalityTxt
      //
      GameNationalityTxt.Location = new Point(124, 64);
      GameNationalityTxt.Margin = new Padding(5);
      GameNationalityTxt.Name = "GameNationalityTxt";
      GameNationalityTxt.Size = new Size(55, 20);
      GameNationalityTxt.TabIndex = 68;
      toolTip1.SetToolTip(GameNationalityTxt, 
			    "ISO 3166-2:\r\n   cc\r\n   cc-d\r\n   cc-dd\r\n   c" + 
		      "c-ddd");
      GameNationalityTxt.TextChanged += GameNationalityTxt_TextChanged;
      GameNationalityTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // GameNationalityInfoLab
      //
      GameNationalityInfoLab.AutoSize = true;
      GameNationalityInfoLab.Location = new Point(6, 67);
      GameNationalityInfoLab.Name = "GameNationalityInfoLab";
      GameNationalityInfoLab.Size = new Size(56, 13);
      GameNationalityInfoLab.TabIndex = 69;
      GameNationalityInfoLab.Text = "Nationality";
      //
      // GameCityLab
      //
      GameCityLab.AutoSize = true;
      GameCityLab.Location = new Point(187, 127);
      GameCityLab.Name = "GameCityLab";
      GameCityLab.Size = new Size(32, 13);
      GameCityLab.TabIndex = 67;
      GameCityLab.Text = "*City*";
      //
      // GameRegionLab
      //
      GameRegionLab.AutoSize = true;
      GameRegionLab.Location = new Point(291, 97);
      GameRegionLab.Name = "GameRegionLab";
      GameRegionLab.Size = new Size(49, 13);
      GameRegionLab.TabIndex = 66;
      GameRegionLab.Text = "*Region*";
      GameRegionLab.Visible = false;
      //
      // GameCountryLab
      //
      GameCountryLab.AutoSize = true;
      GameCountryLab.Location = new Point(187, 97);
      GameCountryLab.Name = "GameCountryLab";
      GameCountryLab.Size = new Size(51, 13);
      GameCountryLab.TabIndex = 65;
      GameCountryLab.Text = "*Country*";
      //
      // GameCountryFlagLab
      //
      GameCountryFlagLab.Location = new Point(504, 93);
      GameCountryFlagLab.Name = "GameCountryFlagLab";
      GameCountryFlagLab.Size = new Size(30, 20);
      GameCountryFlagLab.TabIndex = 62;
      GameCountryFlagLab.Text = "DE";
      GameCountryFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // GameCityFlagLab
      //
      GameCityFlagLab.Location = new Point(504, 123);
      GameCityFlagLab.Name = "GameCityFlagLab";
      GameCityFlagLab.Size = new Size(30, 20);
      GameCityFlagLab.TabIndex = 63;
      GameCityFlagLab.Text = "REG";
      GameCityFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // GameRegionFlagLab
      //
      GameRegionFlagLab.Location = new Point(468, 93);
      GameRegionFlagLab.Name = "GameRegionFlagLab";
      GameRegionFlagLab.Size = new Size(30, 20);
      GameRegionFlagLab.TabIndex = 61;
      GameRegionFlagLab.Text = "BY";
      GameRegionFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // GameGradeLab
      //
      GameGradeLab.AutoSize = true;
      GameGradeLab.Location = new Point(6, 157);
      GameGradeLab.Name = "GameGradeLab";
      GameGradeLab.Size = new Size(36, 13);
      GameGradeLab.TabIndex = 64;
      GameGradeLab.Text = "Grade";
      //
      // GameGradeTxt
      //
      GameGradeTxt.Location = new Point(124, 154);
      GameGradeTxt.Margin = new Padding(5);
      GameGradeTxt.Name = "GameGradeTxt";
      GameGradeTxt.Size = new Size(410, 20);
      GameGradeTxt.TabIndex = 61;
      toolTip1.SetToolTip(GameGradeTxt, "Integer k|d|p [-source] [ , ...]");
      GameGradeTxt.TextChanged += GameGradeTxt_TextChanged;
      //
      // GameRatingTxt
      //
      GameRatingTxt.Location = new Point(124, 184);
      GameRatingTxt.Margin = new Padding(5);
      GameRatingTxt.Name = "GameRatingTxt";
      GameRatingTxt.Size = new Size(410, 20);
      GameRatingTxt.TabIndex = 62;
      toolTip1.SetToolTip(GameRatingTxt, "Integer [-source] [ , ...]");
      GameRatingTxt.TextChanged += GameRatingTxt_TextChanged;
      //
      // GameRatingLab
      //
      GameRatingLab.AutoSize = true;
      GameRatingLab.Location = new Point(6, 187);
      GameRatingLab.Name = "GameRatingLab";
      GameRatingLab.Size = new Size(38, 13);
      GameRatingLab.TabIndex = 63;
      GameRatingLab.Text = "Rating";
      //
      // GameCityTxt
      //
      GameCityTxt.Location = new Point(124, 124);
      GameCityTxt.Margin = new Padding(5);
      GameCityTxt.Name = "GameCityTxt";
      GameCityTxt.Size = new Size(55, 20);
      GameCityTxt.TabIndex = 3;
      toolTip1.SetToolTip(GameCityTxt, "LOCODE\r\n   x\r\n   xx\r\n   xxx");
      GameCityTxt.TextChanged += GameCityTxt_TextChanged;
      GameCityTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // GameCityInfoLab
      //
      GameCityInfoLab.AutoSize = true;
      GameCityInfoLab.Location = new Point(6, 127);
      GameCityInfoLab.Name = "GameCityInfoLab";
      GameCityInfoLab.Size = new Size(24, 13);
      GameCityInfoLab.TabIndex = 32;
      GameCityInfoLab.Text = "City";
      //
      // EndTimeLab
      //
      EndTimeLab.AutoSize = true;
      EndTimeLab.Location = new Point(6, 367);
      EndTimeLab.Name = "EndTimeLab";
      EndTimeLab.Size = new Size(49, 13);
      EndTimeLab.TabIndex = 31;
      EndTimeLab.Text = "EndTime";
      //
      // StartTimeLab
      //
      StartTimeLab.AutoSize = true;
      StartTimeLab.Location = new Point(6, 337);
      StartTimeLab.Name = "StartTimeLab";
      StartTimeLab.Size = new Size(52, 13);
      StartTimeLab.TabIndex = 30;
      StartTimeLab.Text = "StartTime";
      //
      // GameEndTimeTxt
      //
      GameEndTimeTxt.Location = new Point(124, 364);
      GameEndTimeTxt.Margin = new Padding(5);
      GameEndTimeTxt.Name = "GameEndTimeTxt";
      GameEndTimeTxt.Size = new Size(166, 20);
      GameEndTimeTxt.TabIndex = 8;
      toolTip1.SetToolTip(GameEndTimeTxt, 
			    "ISO 8601:\r\n   hh:mm\r\n   hh:mm:ss\r\n   " + 
		      "YYYY hh:mm\r\n   YYYY hh:mm:ss\r\n   YYYY-MM hh:mm\r\n" + 
		      "   YYYY-MM hh:mm:ss\r\n   YYYY-MM-DD hh:mm\r\n   " + 
		      "YYYY-MM-DD hh:mm:ss");
      GameEndTimeTxt.TextChanged += GameEndTimeTxt_TextChanged;
      //
      // GameStartTimeTxt
      //
      GameStartTimeTxt.Location = new Point(124, 334);
      GameStartTimeTxt.Margin = new Padding(5);
      GameStartTimeTxt.Name = "GameStartTimeTxt";
      GameStartTimeTxt.Size = new Size(166, 20);
      GameStartTimeTxt.TabIndex = 7;
      toolTip1.SetToolTip(GameStartTimeTxt, 
			    "ISO 8601:\r\n   hh:mm\r\n   hh:mm:ss\r\n   " + 
		      "YYYY hh:mm\r\n   YYYY hh:mm:ss\r\n   YYYY-MM hh:mm\r\n" + 
		      "   YYYY-MM hh:mm:ss\r\n   YYYY-MM-DD hh:mm\r\n   " + 
		      "YYYY-MM-DD hh:mm:ss");
      GameStartTimeTxt.TextChanged += GameStartTimeTxt_TextChanged;
      //
      // GameTypeTxt
      //
      GameTypeTxt.Location = new Point(124, 214);
      GameTypeTxt.Margin = new Padding(5);
      GameTypeTxt.Name = "GameTypeTxt";
      GameTypeTxt.Size = new Size(410, 20);
      GameTypeTxt.TabIndex = 4;
      //
      // GameDateTxt
      //
      GameDateTxt.Location = new Point(124, 304);
      GameDateTxt.Margin = new Padding(5);
      GameDateTxt.Name = "GameDateTxt";
      GameDateTxt.Size = new Size(166, 20);
      GameDateTxt.TabIndex = 6;
      toolTip1.SetToolTip(GameDateTxt, 
			    "ISO 8601:\r\n   YYYY-MM-DD\r\n   YYYY-MM\r\n   YYYY");
      GameDateTxt.TextChanged += GameDateTxt_TextChanged;
      //
      // GameTypeLab
      //
      GameTypeLab.AutoSize = true;
      GameTypeLab.Location = new Point(6, 217);
      GameTypeLab.Name = "GameTypeLab";
      GameTypeLab.Size = new Size(59, 13);
      GameTypeLab.TabIndex = 25;
      GameTypeLab.Text = "GameType";
      //
      // DateLab
      //
      DateLab.AutoSize = true;
      DateLab.Location = new Point(6, 307);
      DateLab.Name = "DateLab";
      DateLab.Size = new Size(30, 13);
      DateLab.TabIndex = 24;
      DateLab.Text = "Date";
      //
      // GameRoundTxt
      //
      GameRoundTxt.Location = new Point(124, 244);
      GameRoundTxt.Margin = new Padding(5);
      GameRoundTxt.Name = "GameRoundTxt";
      GameRoundTxt.Size = new Size(166, 20);
      GameRoundTxt.TabIndex = 5;
      toolTip1.SetToolTip(GameRoundTxt, "n\r\nn/n");
      GameRoundTxt.TextChanged += GameRoundTxt_TextChanged;
      //
      // RoundLab
      //
      RoundLab.AutoSize = true;
      RoundLab.Location = new Point(6, 247);
      RoundLab.Name = "RoundLab";
      RoundLab.Size = new Size(39, 13);
      RoundLab.TabIndex = 22;
      RoundLab.Text = "Round";
      //
      // GameCountryTxt
      //
      GameCountryTxt.Location = new Point(124, 94);
      GameCountryTxt.Margin = new Padding(5);
      GameCountryTxt.Name = "GameCountryTxt";
      GameCountryTxt.Size = new Size(55, 20);
      GameCountryTxt.TabIndex = 2;
      toolTip1.SetToolTip(GameCountryTxt, 
			    "ISO 3166-2:\r\n   cc\r\n   cc-d\r\n" + 
		      "   cc-dd\r\n   cc-ddd");
      GameCountryTxt.TextChanged += GameCountryTxt_TextChanged;
      GameCountryTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // GameCountryInfoLab
      //
      GameCountryInfoLab.AutoSize = true;
      GameCountryInfoLab.Location = new Point(6, 97);
      GameCountryInfoLab.Name = "GameCountryInfoLab";
      GameCountryInfoLab.Size = new Size(43, 13);
      GameCountryInfoLab.TabIndex = 20;
      GameCountryInfoLab.Text = "Country";
      //
      // GameNameTxt
      //
      GameNameTxt.Location = new Point(124, 34);
      GameNameTxt.Margin = new Padding(5);
      GameNameTxt.Name = "GameNameTxt";
      GameNameTxt.Size = new Size(410, 20);
      GameNameTxt.TabIndex = 1;
      //
      // GameNameLab
      //
      GameNameLab.AutoSize = true;
      GameNameLab.Location = new Point(6, 37);
      GameNameLab.Name = "GameNameLab";
      GameNameLab.Size = new Size(35, 13);
      GameNameLab.TabIndex = 18;
      GameNameLab.Text = "Event";
      //
      // tabPage3
      //
      tabPage3.Controls.Add(AuthorNationalityFlagLab);
      tabPage3.Controls.Add(AuthorNationalityLab);
      tabPage3.Controls.Add(AuthorNationalityInfoLab);
      tabPage3.Controls.Add(AuthorNationalityTxt);
      tabPage3.Controls.Add(AuthorPhotoPBx);
      tabPage3.Controls.Add(AuthorCityLab);
      tabPage3.Controls.Add(AuthorRegionLab);
      tabPage3.Controls.Add(AuthorCountryLab);
      tabPage3.Controls.Add(AuthorCountryFlagLab);
      tabPage3.Controls.Add(AuthorCityFlagLab);
      tabPage3.Controls.Add(AuthorRegionFlagLab);
      tabPage3.Controls.Add(AuthorGradeLab);
      tabPage3.Controls.Add(AuthorGradeTxt);
      tabPage3.Controls.Add(AuthorRatingTxt);
      tabPage3.Controls.Add(AuthorRatingLab);
      tabPage3.Controls.Add(AuthorCityTxt);
      tabPage3.Controls.Add(AuthorCityInfoLab);
      tabPage3.Controls.Add(AuthorCountryInfoLab);
      tabPage3.Controls.Add(AuthorEMailLab);
      tabPage3.Controls.Add(AuthorCountryTxt);
      tabPage3.Controls.Add(AuthorEMailTxt);
      tabPage3.Controls.Add(AuthorNameTxt);
      tabPage3.Controls.Add(AuthorNameLab);
      tabPage3.Location = new Point(4, 22);
      tabPage3.Margin = new Padding(10);
      tabPage3.Name = "tabPage3";
      tabPage3.Padding = new Padding(20);
      tabPage3.Size = new Size(563, 452);
      tabPage3.TabIndex = 2;
      tabPage3.Text = "tabPage3";
      tabPage3.UseVisualStyleBackColor = true;
      //
      // AuthorNationalityFlagLab
      //
      AuthorNationalityFlagLab.Location = new Point(504, 63);
      AuthorNationalityFlagLab.Name = "AuthorNationalityFlagLab";
      AuthorNationalityFlagLab.Size = new Size(30, 20);
      AuthorNationalityFlagLab.TabIndex = 77;
      AuthorNationalityFlagLab.Text = "DE";
      AuthorNationalityFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // AuthorNationalityLab
      //
      AuthorNationalityLab.AutoSize = true;
      AuthorNationalityLab.Location = new Point(187, 67);
      AuthorNationalityLab.Name = "AuthorNationalityLab";
      AuthorNationalityLab.Size = new Size(51, 13);
      AuthorNationalityLab.TabIndex = 78;
      AuthorNationalityLab.Text = "*Country*";
      //
      // AuthorNationalityInfoLab
      //
      AuthorNationalityInfoLab.AutoSize = true;
      AuthorNationalityInfoLab.Location = new Point(6, 67);
      AuthorNationalityInfoLab.Name = "AuthorNationalityInfoLab";
      AuthorNationalityInfoLab.Size = new Size(56, 13);
      AuthorNationalityInfoLab.TabIndex = 76;
      AuthorNationalityInfoLab.Text = "Nationality";
      //
      // AuthorNationalityTxt
      //
      AuthorNationalityTxt.Location = new Point(124, 64);
      AuthorNationalityTxt.Margin = new Padding(5);
      AuthorNationalityTxt.Name = "AuthorNationalityTxt";
      AuthorNationalityTxt.Size = new Size(55, 20);
      AuthorNationalityTxt.TabIndex = 75;
      toolTip1.SetToolTip(AuthorNationalityTxt, 
			    "ISO 3166-2:\r\n   cc\r\n   cc-d\r\n   cc-dd\r\n   c" + 
		      "c-ddd");
      AuthorNationalityTxt.TextChanged += AuthorNationalityTxt_TextChanged;
      AuthorNationalityTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // AuthorPhotoPBx
      //
      AuthorPhotoPBx.BorderStyle = BorderStyle.Fixed3D;
      AuthorPhotoPBx.Location = new Point(124, 271);
      AuthorPhotoPBx.Name = "AuthorPhotoPBx";
      AuthorPhotoPBx.Size = new Size(143, 170);
      AuthorPhotoPBx.SizeMode = PictureBoxSizeMode.CenterImage;
      AuthorPhotoPBx.TabIndex = 74;
      AuthorPhotoPBx.TabStop = false;
      //
      // AuthorCityLab
      //
      AuthorCityLab.AutoSize = true;
      AuthorCityLab.Location = new Point(187, 127);
      AuthorCityLab.Name = "AuthorCityLab";
      AuthorCityLab.Size = new Size(32, 13);
      AuthorCityLab.TabIndex = 73;
      AuthorCityLab.Text = "*City*";
      //
      // AuthorRegionLab
      //
      AuthorRegionLab.AutoSize = true;
      AuthorRegionLab.Location = new Point(291, 97);
      AuthorRegionLab.Name = "AuthorRegionLab";
      AuthorRegionLab.Size = new Size(49, 13);
      AuthorRegionLab.TabIndex = 72;
      AuthorRegionLab.Text = "*Region*";
      //
      // AuthorCountryLab
      //
      AuthorCountryLab.AutoSize = true;
      AuthorCountryLab.Location = new Point(187, 97);
      AuthorCountryLab.Name = "AuthorCountryLab";
      AuthorCountryLab.Size = new Size(51, 13);
      AuthorCountryLab.TabIndex = 71;
      AuthorCountryLab.Text = "*Country*";
      //
      // AuthorCountryFlagLab
      //
      AuthorCountryFlagLab.Location = new Point(504, 93);
      AuthorCountryFlagLab.Name = "AuthorCountryFlagLab";
      AuthorCountryFlagLab.Size = new Size(30, 20);
      AuthorCountryFlagLab.TabIndex = 69;
      AuthorCountryFlagLab.Text = "DE";
      AuthorCountryFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // AuthorCityFlagLab
      //
      AuthorCityFlagLab.Location = new Point(504, 123);
      AuthorCityFlagLab.Name = "AuthorCityFlagLab";
      AuthorCityFlagLab.Size = new Size(30, 20);
      AuthorCityFlagLab.TabIndex = 70;
      AuthorCityFlagLab.Text = "REG";
      AuthorCityFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // AuthorRegionFlagLab
      //
      AuthorRegionFlagLab.Location = new Point(468, 93);
      AuthorRegionFlagLab.Name = "AuthorRegionFlagLab";
      AuthorRegionFlagLab.Size = new Size(30, 20);
      AuthorRegionFlagLab.TabIndex = 68;
      AuthorRegionFlagLab.Text = "BY";
      AuthorRegionFlagLab.TextAlign = ContentAlignment.MiddleCenter;
      //
      // AuthorGradeLab
      //
      AuthorGradeLab.AutoSize = true;
      AuthorGradeLab.Location = new Point(6, 157);
      AuthorGradeLab.Name = "AuthorGradeLab";
      AuthorGradeLab.Size = new Size(36, 13);
      AuthorGradeLab.TabIndex = 60;
      AuthorGradeLab.Text = "Grade";
      //
      // AuthorGradeTxt
      //
      AuthorGradeTxt.Location = new Point(124, 154);
      AuthorGradeTxt.Margin = new Padding(5);
      AuthorGradeTxt.Name = "AuthorGradeTxt";
      AuthorGradeTxt.Size = new Size(410, 20);
      AuthorGradeTxt.TabIndex = 57;
      toolTip1.SetToolTip(AuthorGradeTxt, "Integer k|d|p [-source] [ , ...]");
      AuthorGradeTxt.TextChanged += AuthorGradeTxt_TextChanged;
      //
      // AuthorRatingTxt
      //
      AuthorRatingTxt.Location = new Point(124, 184);
      AuthorRatingTxt.Margin = new Padding(5);
      AuthorRatingTxt.Name = "AuthorRatingTxt";
      AuthorRatingTxt.Size = new Size(410, 20);
      AuthorRatingTxt.TabIndex = 58;
      toolTip1.SetToolTip(AuthorRatingTxt, "Integer [-source] [ , ...]");
      AuthorRatingTxt.TextChanged += AuthorRatingTxt_TextChanged;
      //
      // AuthorRatingLab
      //
      AuthorRatingLab.AutoSize = true;
      AuthorRatingLab.Location = new Point(6, 187);
      AuthorRatingLab.Name = "AuthorRatingLab";
      AuthorRatingLab.Size = new Size(38, 13);
      AuthorRatingLab.TabIndex = 59;
      AuthorRatingLab.Text = "Rating";
      //
      // AuthorCityTxt
      //
      AuthorCityTxt.Location = new Point(124, 124);
      AuthorCityTxt.Margin = new Padding(5);
      AuthorCityTxt.Name = "AuthorCityTxt";
      AuthorCityTxt.Size = new Size(55, 20);
      AuthorCityTxt.TabIndex = 3;
      toolTip1.SetToolTip(AuthorCityTxt, "LOCODE\r\n   x\r\n   xx\r\n   xxx");
      AuthorCityTxt.TextChanged += AuthorCityTxt_TextChanged;
      AuthorCityTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // AuthorCityInfoLab
      //
      AuthorCityInfoLab.AutoSize = true;
      AuthorCityInfoLab.Location = new Point(6, 127);
      AuthorCityInfoLab.Name = "AuthorCityInfoLab";
      AuthorCityInfoLab.Size = new Size(24, 13);
      AuthorCityInfoLab.TabIndex = 40;
      AuthorCityInfoLab.Text = "City";
      //
      // AuthorCountryInfoLab
      //
      AuthorCountryInfoLab.AutoSize = true;
      AuthorCountryInfoLab.Location = new Point(6, 97);
      AuthorCountryInfoLab.Name = "AuthorCountryInfoLab";
      AuthorCountryInfoLab.Size = new Size(43, 13);
      AuthorCountryInfoLab.TabIndex = 7;
      AuthorCountryInfoLab.Text = "Country";
      //
      // AuthorEMailLab
      //
      AuthorEMailLab.AutoSize = true;
      AuthorEMailLab.Location = new Point(6, 217);
      AuthorEMailLab.Name = "AuthorEMailLab";
      AuthorEMailLab.Size = new Size(33, 13);
      AuthorEMailLab.TabIndex = 6;
      AuthorEMailLab.Text = "EMail";
      //
      // AuthorCountryTxt
      //
      AuthorCountryTxt.Location = new Point(124, 94);
      AuthorCountryTxt.Margin = new Padding(5);
      AuthorCountryTxt.Name = "AuthorCountryTxt";
      AuthorCountryTxt.Size = new Size(55, 20);
      AuthorCountryTxt.TabIndex = 2;
      toolTip1.SetToolTip(AuthorCountryTxt, 
			    "ISO 3166-2:\r\n   cc\r\n   cc-d\r\n   cc-dd\r\n   c" + 
		      "c-ddd");
      AuthorCountryTxt.TextChanged += AuthorCountryTxt_TextChanged;
      AuthorCountryTxt.KeyDown += CountryCityObj_KeyDown;
      //
      // AuthorEMailTxt
      //
      AuthorEMailTxt.Location = new Point(124, 214);
      AuthorEMailTxt.Margin = new Padding(5);
      AuthorEMailTxt.Name = "AuthorEMailTxt";
      AuthorEMailTxt.Size = new Size(410, 20);
      AuthorEMailTxt.TabIndex = 4;
      AuthorEMailTxt.TextChanged += AuthorEMailTxt_TextChanged;
      //
      // AuthorNameTxt
      //
      AuthorNameTxt.Location = new Point(124, 34);
      AuthorNameTxt.Margin = new Padding(5);
      AuthorNameTxt.Name = "AuthorNameTxt";
      AuthorNameTxt.Size = new Size(410, 20);
      AuthorNameTxt.TabIndex = 1;
      AuthorNameTxt.TextChanged += AuthorNameTxt_TextChanged;
      //
      // AuthorNameLab
      //
      AuthorNameLab.AutoSize = true;
      AuthorNameLab.Location = new Point(6, 37);
      AuthorNameLab.Name = "AuthorNameLab";
      AuthorNameLab.Size = new Size(35, 13);
      AuthorNameLab.TabIndex = 1;
      AuthorNameLab.Text = "Name";
      //
      // FrmKifuTags
      //
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(596, 546);
      Controls.Add(OptsTab);
      Controls.Add(CancelBut);
      Controls.Add(OkBut);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      Icon = ((Icon) (resources.GetObject("$this.Icon")));
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FrmKifuTags";
      ShowIcon = false;
      ShowInTaskbar = false;
      Text = "FrmKifuTags";
      FormClosing += FrmKifuTags_FormClosing;
      KeyDown += FrmKifuTags_KeyDown;
      OptsTab.ResumeLayout(false);
      tabPage1.ResumeLayout(false);
      tabPage1.PerformLayout();
      tabPage4.ResumeLayout(false);
      tabPage4.PerformLayout();
      ((ISupportInitialize) (GPlayerPhotoPBx)).EndInit();
      ((ISupportInitialize) (SPlayerPhotoPBx)).EndInit();
      tabPage2.ResumeLayout(false);
      tabPage2.PerformLayout();
      tabPage3.ResumeLayout(false);
      tabPage3.PerformLayout();
      ((ISupportInitialize) (AuthorPhotoPBx)).EndInit();
      ResumeLayout(false);

    }

    // =================================

    public FrmKifuTags()
    {
      InitializeComponent();
    }

		// =================================

		private void SetPlayerNameObjectWidth()
		{
			// Lays out the header row from right to left, starting at the city flag column. A
			// column moves the cursor left only when either player's label in it shows text or an
			// image; a flag column is 30 wide plus a 6 gap, and the grade column is 45 plus 6.
			// With the designer values: 504, then 468 for region, 432 for country, 381 for grade,
			// and name width 381 - 124 = 257.
			int sx = SPlayerCityFlagLab.Left;
			if ((SPlayerCityFlagLab.Text != "") || 
				(SPlayerCityFlagLab.Image != null) || 
				(GPlayerCityFlagLab.Text != "") || 
				(GPlayerCityFlagLab.Image != null))
			{
				sx += - 36;
			}
			SPlayerRegionFlagLab.Left = sx;
			GPlayerRegionFlagLab.Left = sx;
			if ((SPlayerRegionFlagLab.Text != "") || 
				(SPlayerRegionFlagLab.Image != null) || 
				(GPlayerRegionFlagLab.Text != "") || 
				(GPlayerRegionFlagLab.Image != null))
			{
				sx += - 36;
			}
			SPlayerCountryFlagLab.Left = sx;
			GPlayerCountryFlagLab.Left = sx;
			if ((SPlayerCountryFlagLab.Text != "") || 
				(SPlayerCountryFlagLab.Image != null) || 
				(GPlayerCountryFlagLab.Text != "") || 
				(GPlayerCountryFlagLab.Image != null))
			{
				sx += - 51;
			}
			else
			{
				// With no country flags, the grade label shifts right by 30 - 45 = -15, so its
				// right edge sits where the country column's right edge would be: 432 - 15 = 417,
				// and 417 + 45 = 462 = 432 + 30.
				sx += SPlayerCountryFlagLab.Width - SPlayerGradeLab.Width;
			}
			SPlayerGradeLab.Left = sx;
			GPlayerGradeLab.Left = sx;
			if ((SPlayerGradeLab.Text != "") || 
				(SPlayerGradeLab.Image != null) || 
				(GPlayerGradeLab.Text != "") || 
				(GPlayerGradeLab.Image != null))
			{
				sx += - SPlayerNameTxt.Left;
			}
			else
			{
				// With no grades, the name boxes stretch to the grade column's right edge instead
				// of stopping at its left edge.
				sx += SPlayerGradeLab.Width - SPlayerNameTxt.Left;
			}
			SPlayerNameTxt.Width = sx;
			GPlayerNameTxt.Width = sx;
		}

		// =================================

		private void GPlayerSetCRC()
		{
		  // Sets the country, region and city labels from the country and city boxes, then the
		  // header flags, which also receive the nationality box.
		  SetCRCLab(GPlayerCountryTxt, GPlayerCityTxt, GPlayerCountryLab, 
		  			GPlayerRegionLab, GPlayerCityLab);
		  SetFlags(GPlayerNationalityTxt, GPlayerCountryTxt, GPlayerCityTxt, 
		  			GPlayerCountryFlagLab, GPlayerRegionFlagLab, 
		  			GPlayerCityFlagLab);
		  // The player page's flag labels get the same country and city but no nationality box, so
		  // they can differ from the header flags.
		  SetFlags(null, GPlayerCountryTxt, GPlayerCityTxt, 
		  			GPlayerCountryFlagLabMirror, GPlayerRegionFlagLabMirror, 
		  			GPlayerCityFlagLabMirror);
		  // Nationality has its own label and single flag, driven by the nationality box alone.
		  SetCRCLab(GPlayerNationalityTxt, null, GPlayerNationalityLab, null, null);
		  SetFlags(null, GPlayerNationalityTxt, null, 
		            GPlayerNationalityFlagLab, null, null);
		}

		/// <summary>
		/// Same sequence as GPlayerSetCRC, applied to the other player's controls.
		/// </summary>
		private void SPlayerSetCRC()
		{
		  SetCRCLab(SPlayerCountryTxt, SPlayerCityTxt, SPlayerCountryLab, 
		  			SPlayerRegionLab, SPlayerCityLab);
		  SetFlags(SPlayerNationalityTxt, SPlayerCountryTxt, SPlayerCityTxt, 
		  			SPlayerCountryFlagLab, SPlayerRegionFlagLab, 
		  			SPlayerCityFlagLab);
		  SetFlags(null, SPlayerCountryTxt, SPlayerCityTxt, 
		  			SPlayerCountryFlagLabMirror, SPlayerRegionFlagLabMirror, 
		  			SPlayerCityFlagLabMirror);
		  SetCRCLab(SPlayerNationalityTxt, null, SPlayerNationalityLab, null, null);
		  SetFlags(null, SPlayerNationalityTxt, null, 
		           	SPlayerNationalityFlagLab, null, null);
		}

		/// <summary>
		/// Unlike the player version, there are no copied flags and no nationality update here;
		/// GameNationalityTxt_TextChanged handles nationality itself.
		/// </summary>
		private void GameSetCRC()
		{
		  SetCRCLab(GameCountryTxt, GameCityTxt, GameCountryLab, GameRegionLab, 
		  			GameCityLab);
		  SetFlags(GameNationalityTxt, GameCountryTxt, GameCityTxt, 
		  			GameCountryFlagLab, GameRegionFlagLab, GameCityFlagLab);
		  // The dash separator is added only when both a country code and a region name are
		  // present, so a region shown alone gets no leading dash.
		  if ((GameCountryTxt.Text != "") && (GameRegionLab.Text != ""))
		  {
		    GameRegionLab.Text = "-  " + GameRegionLab.Text;
		  }
		  // The region text follows directly after the country label; if it would run into the
		  // region flag column it is hidden rather than clipped. For example, with the country
		  // label at 187 and 51 wide, a region label 240 wide ends at 478, past 468, and is
		  // hidden.
		  GameRegionLab.Left = GameCountryLab.Left + GameCountryLab.Width;
		  if ((GameRegionLab.Left + GameRegionLab.Width) > 
		  			GameRegionFlagLab.Left)
		  {
		    GameRegionLab.Visible = false;
		  }
		  else
		  {
		    GameRegionLab.Visible = true;
		  }
		}

		/// <summary>
		/// Same layout rule as GameSetCRC, applied to the author page.
		/// </summary>
		private void AuthorSetCRC()
		{
		  SetCRCLab(AuthorCountryTxt, AuthorCityTxt, AuthorCountryLab, 
		  			AuthorRegionLab, AuthorCityLab);
		  SetFlags(AuthorNationalityTxt, AuthorCountryTxt, AuthorCityTxt, 
		  			AuthorCountryFlagLab, AuthorRegionFlagLab, AuthorCityFlagLab);
		  if ((AuthorCountryTxt.Text != "") && (AuthorRegionLab.Text != ""))
		  {
		    AuthorRegionLab.Text = "-  " + AuthorRegionLab.Text;
		  }
		  AuthorRegionLab.Left = AuthorCountryLab.Left + AuthorCountryLab.Width;
		  if ((AuthorRegionLab.Left + AuthorRegionLab.Width) > 
		  			AuthorRegionFlagLab.Left)
		  {
		    AuthorRegionLab.Visible = false;
		  }
		  else
		  {
		    AuthorRegionLab.Visible = true;
		  }
		}

		private bool AllValuesCorrect()
		{
		  // Starts true and is ANDed with each check in turn. Every check is still called after a
		  // failure, so each field is checked on every pass, not just up to the first bad one.
		  // Title, names, opening, comment, source, event name and game type are not checked.
		  bool flag = true;

      bool flag1 = Check_ISO3166_2(AuthorCountryTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_ISO3166_2(SPlayerCountryTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_ISO3166_2(GPlayerCountryTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_ISO3166_2(GameCountryTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Nationality(AuthorNationalityTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Nationality(SPlayerNationalityTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Nationality(GPlayerNationalityTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Nationality(GameNationalityTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_LOCODE(AuthorCityTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_LOCODE(SPlayerCityTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_LOCODE(GPlayerCityTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_LOCODE(GameCityTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Grade(SPlayerGradeTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Grade(GPlayerGradeTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Rating(SPlayerRatingTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Rating(GPlayerRatingTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      // The non-short-circuit & keeps all four checks running even when an earlier one returns
      // false.
      flag1 = Check_Grade(AuthorGradeTxt, true) & Check_Rating(AuthorRatingTxt, true)
        & Check_Grade(GameGradeTxt, true) & Check_Rating(GameRatingTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_EMail(AuthorEMailTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Date(GameDateTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_TimeWithDate(GameStartTimeTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_TimeWithDate(GameEndTimeTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Result(GameResultTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_MoveCount(GameMovesTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_Round(GameRoundTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
      flag1 = Check_GameTime(GameTimeControlTxt, true);

		  if ((flag) && (flag1))
		  {
		    flag = true;
		  }
		  else
		  {
		    flag = false;
		  }
		  // True only if every check above returned true.
		  return flag;
		}

		#region "UI-Events"

		private void CancelBut_Click(object sender, EventArgs e)
		{
			// KifuTags2Form(false) runs before Close, and Close goes through
			// FrmKifuTags_FormClosing, so in normal use Cancel only hides the dialog.
			KifuTags2Form(false);
			this.Refresh();
			Close();
		}

		private void GameHandicapTxt_Enter(object sender, EventArgs e)
		{
			// Focus is passed straight on to the moves box, so a control using this handler can't
			// keep focus.
			GameMovesTxt.Focus();
		}

    private void FrmKifuTags_FormClosing(object sender, 
      FormClosingEventArgs e)
    {
      // Unless the main form is restarting, the close is cancelled and the form is hidden. The
      // same instance and its field values stay alive for the next time it is shown.
      if (((FrmMain)(frmMain)).DoRestartB != true)
      {
        e.Cancel = true;
	      this.Hide();
	    }
    }

    private void FrmKifuTags_KeyDown(object sender, KeyEventArgs e)
    {
      // Plain keys and Shift-only keys are ignored here. Ctrl+C, Ctrl+V, Ctrl+P and Ctrl+A,
      // without Alt or Shift, stay with the focused box. Ctrl+Alt without Shift also stays, which
      // covers AltGr characters on Windows. Anything else, such as Ctrl+S or Ctrl+Shift+C, goes to
      // the main form's key handler.
      if (e.Alt || e.Control)
      {
        if (!((e.Alt != true) && (e.Control == true) && 
        	(e.Shift != true) && (e.KeyCode == System.Windows.Forms.Keys.C)))
        {
          if (!((e.Alt != true) && (e.Control == true) && 
          	(e.Shift != true) && (e.KeyCode == System.Windows.Forms.Keys.V)))
          {
            if (!((e.Alt != true) && (e.Control == true) && 
            	(e.Shift != true) && (e.KeyCode == System.Windows.Forms.Keys.P)))
            {
              if (!((e.Alt != true) && (e.Control == true) && 
              	(e.Shift != true) && (e.KeyCode == System.Windows.Forms.Keys.A)))
              {
                if (!((e.Alt == true) && (e.Control == true) && 
                	(e.Shift != true)))
                {
                  ((FrmMain)(frmMain)).FrmMain_KeyDown(sender, e);
                  // Keeps the focused box from also receiving the character for a keystroke the
                  // main form has handled.
                  e.SuppressKeyPress = true;
                }
              }
            }
          }
        }
      }
    }
		
		private void SPlayerCountryTxt_TextChanged(object sender, EventArgs e)
		{
			// The check runs before the labels and flags are rebuilt, so they follow the new text
			// even when it fails the check.
			Check_ISO3166_2(SPlayerCountryTxt, false);
			SPlayerSetCRC();
		}

		private void GPlayerCountryTxt_TextChanged(object sender, EventArgs e)
		{
			Check_ISO3166_2(GPlayerCountryTxt, false);
			GPlayerSetCRC();
		}

		private void SPlayerNameTxtMirror_TextChanged(object sender, EventArgs e)
		{
			// Copies only from the player page into the header box; this handler doesn't copy back
			// the other way.
			SPlayerNameTxt.Text = SPlayerNameTxtMirror.Text;
		}

	
		private void GPlayerNameTxtMirror_TextChanged(object sender, EventArgs e)
		{
			GPlayerNameTxt.Text = GPlayerNameTxtMirror.Text;
		}

		
		private void SPlayerCityTxt_TextChanged(object sender, EventArgs e)
		{
			// Each city edit rebuilds the whole location and flag set for that player, the same as
			// a country edit.
			Check_LOCODE(SPlayerCityTxt, false);
			SPlayerSetCRC();
		}

		private void GPlayerCityTxt_TextChanged(object sender, EventArgs e)
		{
			Check_LOCODE(GPlayerCityTxt, false);
			GPlayerSetCRC();
		}

		private void GameDateTxt_TextChanged(object sender, EventArgs e)
		{
			// These handlers only check the field and update no other control.
			Check_Date(GameDateTxt, false);
		}

		private void GameStartTimeTxt_TextChanged(object sender, EventArgs e)
		{
			Check_TimeWithDate(GameStartTimeTxt, false);
		}

		private void GameEndTimeTxt_TextChanged(object sender, EventArgs e)
		{
			Check_TimeWithDate(GameEndTimeTxt, false);
		}

		private void GameCountryTxt_TextChanged(object sender, EventArgs e)
		{
			Check_ISO3166_2(GameCountryTxt, false);
			GameSetCRC();
		}

		private void GameCityTxt_TextChanged(object sender, EventArgs e)
		{
			Check_LOCODE(GameCityTxt, false);
			GameSetCRC();
		}

		private void AuthorCountryTxt_TextChanged(object sender, EventArgs e)
		{
			Check_ISO3166_2(AuthorCountryTxt, false);
			AuthorSetCRC();
		}

		private void AuthorCityTxt_TextChanged(object sender, EventArgs e)
		{
			Check_LOCODE(AuthorCityTxt, false);
			AuthorSetCRC();
		}

		private void AuthorEMailTxt_TextChanged(object sender, EventArgs e)
		{
			Check_EMail(AuthorEMailTxt, false);
		}

		private void GameResultTxt_TextChanged(object sender, EventArgs e)
		{
			Check_Result(GameResultTxt, false);
		}

		private void GameMovesTxt_TextChanged(object sender, EventArgs e)
		{
			Check_MoveCount(GameMovesTxt, false);
		}

		private void GameRoundTxt_TextChanged(object sender, EventArgs e)
		{
			Check_Round(GameRoundTxt, false);
		}

		private void SPlayerRatingTxt_TextChanged(object sender, EventArgs e)
		{
			Check_Rating(SPlayerRatingTxt, false);
		}

		private void GPlayerRatingTxt_TextChanged(object sender, EventArgs e)
		{
			Check_Rating(GPlayerRatingTxt, false);
		}

		private void AuthorGradeTxt_TextChanged(object sender, EventArgs e)
		{
			Check_Grade(AuthorGradeTxt, false);
		}

		private void AuthorRatingTxt_TextChanged(object sender, EventArgs e)
		{
			Check_Rating(AuthorRatingTxt, false);
		}

		private void GameGradeTxt_TextChanged(object sender, EventArgs e)
		{
			Check_Grade(GameGradeTxt, false);
		}

		private void GameRatingTxt_TextChanged(object sender, EventArgs e)
		{
			Check_Rating(GameRatingTxt, false);
		}

		private void GameTimeControlTxt_Enter(object sender, EventArgs e)
		{
			// On entry the box takes the title box's position and width, giving room to type a
			// full time-control string.
			GameTimeControlTxt.Left = TitleTxt.Left;
			GameTimeControlTxt.Width = TitleTxt.Width;
		}

		private void GameTimeControlTxt_Leave(object sender, EventArgs e)
		{
			// On leaving, it shrinks back to 30 pixels, right-aligned with the title box: 124 +
			// 410 - 30 = 504, the designer position.
			GameTimeControlTxt.Width = 30;
			GameTimeControlTxt.Left = (TitleTxt.Left + TitleTxt.Width) - 
				GameTimeControlTxt.Width;
		}

		private void SPlayerNationalityTxt_TextChanged(object sender, 
					EventArgs e)
		{
			Check_Nationality(SPlayerNationalityTxt, false);
			// Nationality feeds the header flags, so the whole player location set is rebuilt, not
			// just the nationality label.
			SPlayerSetCRC();
		}

		private void GPlayerNationalityTxt_TextChanged(object sender, 
					EventArgs e)
		{
			Check_Nationality(GPlayerNationalityTxt, false);
			GPlayerSetCRC();
		}

		private void GameNationalityTxt_TextChanged(object sender, EventArgs e)
		{
			// Game and author nationality update only their own label and flag, because GameSetCRC
			// and AuthorSetCRC don't set those.
			Check_Nationality(GameNationalityTxt, false);
		  SetCRCLab(GameNationalityTxt, null, GameNationalityLab, null, null);
		  SetFlags(null, GameNationalityTxt, null, 
   					GameNationalityFlagLab, null, null);
		}

		private void AuthorNationalityTxt_TextChanged(object sender, EventArgs e)
		{
			// Same pattern as the game nationality handler, applied to the author page.
			Check_Nationality(AuthorNationalityTxt, false);
		  SetCRCLab(AuthorNationalityTxt, null, AuthorNationalityLab, null, null);
		  SetFlags(null, AuthorNationalityTxt, null, 
		           AuthorNationalityFlagLab, null, null);
		}

		#endregion "UI-Events"
		
  }
}
