/*
 * Builds and runs the options dialog: a tab control whose pages hold check boxes, combo boxes,
 * track bars and text fields, each wired in InitializeComponent to a change handler. The form
 * keeps a reference to the main window in frmMain. OkBut_Click casts it to FrmMain to reload its
 * INI settings, to apply the kifu arrow mode when that box is checked, and to show the next kifu
 * move before closing. Handlers that write settings back, such as select all/none and pattern
 * storing, act only while AllowRefreshB is true, and it starts false. Clicking one of the eight
 * kifu font text boxes checks its radio button, and GetSelectedFontLine turns that radio button
 * into a line number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmOptions : Form
    {
        /// <summary>
        /// Must be set by the caller to a FrmMain instance before OK is pressed, because
        /// OkBut_Click and ReadfrmMainReadINI cast it to FrmMain without checking; any other Form
        /// type makes the cast throw.
        /// </summary>
        public Form frmMain;


        #region Komponenten

        private System.Windows.Forms.Label KingStyleLab;
        private System.Windows.Forms.Label AnimationSpeedLab;
        /// <summary>
        /// Designer range is 0 to 500 with a tick every 10. The labels put Faster at the left end
        /// and Slower at the right end.
        /// </summary>
        private System.Windows.Forms.TrackBar AnimationSpeedTB;
        private System.Windows.Forms.Label AnimationSpeedSlowerLab;
        private System.Windows.Forms.Label AnimationSpeedFasterLab;
        private System.Windows.Forms.CheckBox CommentArrowModeCkBx;
        private System.Windows.Forms.CheckBox KifuArrowModeCkBx;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox Engine1HideMenu;
        private System.Windows.Forms.CheckBox Engine1WithDiagram;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox Engine2HideMenu;
        private System.Windows.Forms.CheckBox Engine2WithDiagram;
        private System.Windows.Forms.Label ExtensionsLab;
        private System.Windows.Forms.CheckedListBox ExtensionsCLB;
        private System.Windows.Forms.Button SelNoneBut;
        private System.Windows.Forms.Button SelAllBut;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.RichTextBox CommentFormat;
        private System.Windows.Forms.Button CommentFontBut;
        private System.Windows.Forms.Button CommentBackColBut;
        private System.Windows.Forms.Button CommentForeColBut;
        private System.Windows.Forms.CheckBox KifuArrowModeByFileCkBx;
        private System.Windows.Forms.CheckBox CommentArrowModeByFileCkBx;
        private System.Windows.Forms.CheckBox KingStyleByFileCkBx;
        private System.Windows.Forms.CheckBox Engine1AutoStart;
        private System.Windows.Forms.CheckBox Engine2AutoStart;
        private System.Windows.Forms.CheckBox ConfirmDeleteVariationBut;
        private System.Windows.Forms.CheckBox ConfirmDeleteMoveBut;
        private System.Windows.Forms.CheckBox ConfirmReformatComment;
        private System.Windows.Forms.CheckBox AutoEndGameBut;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.CheckBox SoundSpeech;
        private System.Windows.Forms.CheckBox SoundPiece;
        private System.Windows.Forms.ComboBox SpeachStyleCBx;
        private System.Windows.Forms.Label SpeachStyleLab;
        private System.Windows.Forms.PictureBox photoPBx;
        private System.Windows.Forms.CheckBox ShowKifuNextVariationCkBx;
        private System.Windows.Forms.CheckBox ShowKifuNextCkBx;
        private System.Windows.Forms.CheckBox ShowKifuMainVariationCkBx;
        private System.Windows.Forms.CheckBox ShowKifuMainCkBx;
        private System.Windows.Forms.CheckBox ShowKifuLastCkBx;
        private System.Windows.Forms.Label ArrowsLab;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.ComboBox KifuThemeCoBx;
        private System.Windows.Forms.Label KifuThemeLab;
        private System.Windows.Forms.TextBox KifuSenteFontTXT;
        private System.Windows.Forms.TextBox KifuSelectionSenteCommentFontTXT;
        private System.Windows.Forms.TextBox KifuSelectionGoteCommentFontTXT;
        private System.Windows.Forms.TextBox KifuSelectionGoteFontTXT;
        private System.Windows.Forms.TextBox KifuSelectionSenteFontTXT;
        private System.Windows.Forms.TextBox KifuGoteCommentFontTXT;
        private System.Windows.Forms.TextBox KifuSenteCommentFontTXT;
        /// <summary>
        /// The eight font-line radio buttons sit directly on tabPage7, so checking one unchecks the
        /// others. Each is checked by clicking the text box beside it, and GetSelectedFontLine
        /// numbers them 1 to 8.
        /// </summary>
        private System.Windows.Forms.RadioButton FontSelection1RBut;
        private System.Windows.Forms.RadioButton FontSelection8RBut;
        private System.Windows.Forms.RadioButton FontSelection7RBut;
        private System.Windows.Forms.RadioButton FontSelection6RBut;
        private System.Windows.Forms.RadioButton FontSelection5RBut;
        private System.Windows.Forms.RadioButton FontSelection4RBut;
        private System.Windows.Forms.RadioButton FontSelection3RBut;
        private System.Windows.Forms.RadioButton FontSelection2RBut;
        private System.Windows.Forms.Button KifuBackColBut;
        private System.Windows.Forms.Button KifuForeColBut;
        private System.Windows.Forms.Button KifuFontBut;
        private System.Windows.Forms.Label SetupStartpositionLab;
        private System.Windows.Forms.ComboBox SetupStartpositionCoBx;
        private System.Windows.Forms.CheckBox ControlArrowModeCkBx;
        private System.Windows.Forms.Label NotationStyleLab;
        private System.Windows.Forms.ComboBox NotationStyleCoBx;
        private System.Windows.Forms.CheckBox AutoKifuReloadCkBx;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.CheckBox KifuHideMenu;
        private System.Windows.Forms.Label LanguageLab;
        private System.Windows.Forms.Button OkBut;
        private System.Windows.Forms.ListBox languageBox;
        /// <summary>
        /// Range is 0 to 5 with LargeChange 1, so one page step moves a single notch. The left
        /// label reads PriorityIdle and the right one PriorityRealtime; Engine2PriorityTB has the
        /// same setup.
        /// </summary>
        private System.Windows.Forms.TrackBar Engine1PriorityTB;
        private System.Windows.Forms.TrackBar Engine2PriorityTB;
        private System.Windows.Forms.Label Engine1PriorityLab;
        private System.Windows.Forms.Label Engine1PriorityRealtimeLab;
        private System.Windows.Forms.Label Engine1PriorityIdleLab;
        private System.Windows.Forms.Label Engine2PriorityRealtimeLab;
        private System.Windows.Forms.Label Engine2PriorityLab;
        private System.Windows.Forms.Label Engine2PriorityIdleLab;
        private System.Windows.Forms.TabPage tabPage9;
        /// <summary>
        /// Each of the four Shogi22680 group boxes holds its own radio buttons, so a choice is
        /// exclusive only within its row. Every group has its own ID text box for the By ID option.
        /// </summary>
        private System.Windows.Forms.GroupBox Shogi22680SR1;
        private System.Windows.Forms.RadioButton Shogi22680SR1Random;
        private System.Windows.Forms.RadioButton Shogi22680SR1Standard;
        private System.Windows.Forms.RadioButton Shogi22680SR1ByID;
        private System.Windows.Forms.GroupBox Shogi22680GR2;
        private System.Windows.Forms.TextBox Shogi22680GR2ID;
        private System.Windows.Forms.RadioButton Shogi22680GR2ByID;
        private System.Windows.Forms.RadioButton Shogi22680GR2SymA;
        private System.Windows.Forms.RadioButton Shogi22680GR2SymP;
        private System.Windows.Forms.RadioButton Shogi22680GR2Random;
        private System.Windows.Forms.RadioButton Shogi22680GR2Standard;
        private System.Windows.Forms.GroupBox Shogi22680SR2;
        private System.Windows.Forms.TextBox Shogi22680SR2ID;
        private System.Windows.Forms.RadioButton Shogi22680SR2ByID;
        private System.Windows.Forms.RadioButton Shogi22680SR2Random;
        private System.Windows.Forms.RadioButton Shogi22680SR2Standard;
        private System.Windows.Forms.GroupBox Shogi22680GR1;
        private System.Windows.Forms.TextBox Shogi22680GR1ID;
        private System.Windows.Forms.RadioButton Shogi22680GR1ByID;
        private System.Windows.Forms.RadioButton Shogi22680GR1SymA;
        private System.Windows.Forms.RadioButton Shogi22680GR1SymP;
        private System.Windows.Forms.RadioButton Shogi22680GR1Random;
        private System.Windows.Forms.RadioButton Shogi22680GR1Standard;
        private System.Windows.Forms.TextBox Shogi22680SR1ID;
        private System.Windows.Forms.CheckBox Engine1PlayGote;
        private System.Windows.Forms.CheckBox Engine1PlaySente;
        private System.Windows.Forms.CheckBox Engine2PlayGote;
        private System.Windows.Forms.CheckBox Engine2PlaySente;
        
        private System.Windows.Forms.CheckBox Engine1ShowOponentArrowNext;
        private System.Windows.Forms.CheckBox Engine1ShowOponentArrowMain;
        private System.Windows.Forms.CheckBox Engine1ShowMyArrowNext;
        private System.Windows.Forms.CheckBox Engine1ShowMyArrowMain;

        private System.Windows.Forms.CheckBox Engine2ShowOponentArrowNext;
        private System.Windows.Forms.CheckBox Engine2ShowOponentArrowMain;
        private System.Windows.Forms.CheckBox Engine2ShowMyArrowNext;
        private System.Windows.Forms.CheckBox Engine2ShowMyArrowMain;

        private System.Windows.Forms.CheckBox Engine1PassiveCalculating;
        private System.Windows.Forms.CheckBox Engine2PassiveCalculating;
        private System.Windows.Forms.CheckBox OneLineModeBut;

        private System.Windows.Forms.CheckBox Engine1MateSearchForTsume;
        private System.Windows.Forms.CheckBox Engine2MateSearchForTsume;

        private System.Windows.Forms.CheckBox GrabbPieceAnimateBut;
        private System.Windows.Forms.CheckBox GrabbPieceAlwaysBut;
        private System.Windows.Forms.CheckBox AutofocusBut;
        private System.Windows.Forms.CheckBox AutoSetOpeningNameCBx;
        private System.Windows.Forms.CheckBox AutoSetMoveCountCBx;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TextBox DBSourceTXT;
        private System.Windows.Forms.Label DBSourceLab;
        private System.Windows.Forms.TextBox DBOutUSFTXT;
        private System.Windows.Forms.Label DBOutUSFLab;
        private System.Windows.Forms.TextBox DBOutTxtTXT;
        private System.Windows.Forms.Label DBOutTxtLab;
        private System.Windows.Forms.RichTextBox PatternRTB;
        private System.Windows.Forms.TextBox PatternNameTXT;
        private System.Windows.Forms.ComboBox PatternNumberCoBx;
        /// <summary>
        /// The piece-move and command gesture radio sets sit in separate inner group boxes, so one
        /// option can be chosen in each set independently.
        /// </summary>
        private GroupBox MouseGestureGBx;
        private GroupBox MouseGestureCommandGBx;
        private RadioButton MouseGestureCommand2;
        private RadioButton MouseGestureCommand1;
        private RadioButton MouseGestureCommand0;
        private GroupBox MouseGesturePieceMoveGBx;
        private RadioButton MouseGesturePieceMove1;
        private RadioButton MouseGesturePieceMove0;
        private RadioButton MouseGesturePieceMove3;
        private RadioButton MouseGesturePieceMove2;
        private TabPage tabPage11;
        private RichTextBox ShortKeyListRTB;
        private TextBox ShortKeyTXT;
        private TextBox ShortKeyParTXT;
        private ComboBox ShortKeyCMDCBx;
        private CheckBox commentHideMenu;
        private CheckBox AutoMoveKifuReloadCkBx;
        private TabPage tabPage12;
        private PictureBox svgPBx;
        private ComboBox SVGStyleCBx;
        private Label SVGStyleLab;
        private CheckBox SVG_SVGCBx;
        private CheckBox SVG_XHTMLCBx;
        private CheckBox Engine1MateSearchForAnalyze;
        private CheckBox Engine2MateSearchForAnalyze;
        private TextBox KifuGoteFontTXT;
        private ComboBox KingStyleCoBx;
        private CheckBox UseFullMenuCkBx;
        private TabPage tabPageLearning;
        private CheckBox ShowWeakFieldsCkBx;
        private CheckBox OpponentMovesCkBx;
        private CheckBox PossibleMovesPreviewCkBx;
        private CheckBox Preview2ClickMovesCkBx;
        private CheckBox Preview1ClickMovesCkBx;
        private CheckBox ShowFieldAttackCkBx;
        private CheckBox PossibleMovesCkBx;
        private CheckBox ShowThreatenedPiecesCkBx;
        private CheckBox ShowAsianRuleChasesCkBx;
        private CheckBox AllowIllegalPositionCBx;
        private CheckBox ShowBookMovesCkBx;
        private CheckBox AddBookInfoToCommentCkBx;
        private CheckBox AttackDevenceMovesCkBx;
        private CheckBox OneClickSourceFieldBut;
        private CheckBox ShowToDoublePosCkBx;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// When true, both OkBut_Click and ReadfrmMainReadINI skip the main window's ReadINI(false)
        /// call.
        /// </summary>
        public bool WithOutReadingINI = false;
        /// <summary>
        /// Guards the select all/none buttons and the pattern text handlers; while it is false,
        /// clicks and text changes in those controls store nothing.
        /// </summary>
        private bool AllowRefreshB = false;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;

        #endregion




        /// <summary>
        /// Only builds the controls and wires their events; frmMain stays null here, so the creator
        /// has to assign it after construction.
        /// </summary>
        public FrmOptions()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on an explicit Dispose (disposing true); the
            // base form disposes the child controls either way.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Methoden



        /// <summary>
        /// Checks the radio buttons in order 1 to 8 and returns the number of the first checked
        /// one. For example, clicking KifuGoteFontTXT checks FontSelection2RBut, so this returns 2.
        /// It returns 0 when none is checked, which is the state right after InitializeComponent
        /// because no radio button is checked there.
        /// </summary>
        int GetSelectedFontLine()
        {
            if (FontSelection1RBut.Checked)
            {
                return 1;
            }
            else if (FontSelection2RBut.Checked)
            {
                return 2;
            }
            else if (FontSelection3RBut.Checked)
            {
                return 3;
            }
            else if (FontSelection4RBut.Checked)
            {
                return 4;
            }
            else if (FontSelection5RBut.Checked)
            {
                return 5;
            }
            else if (FontSelection6RBut.Checked)
            {
                return 6;
            }
            else if (FontSelection7RBut.Checked)
            {
                return 7;
            }
            else if (FontSelection8RBut.Checked)
            {
                return 8;
            }
            return 0;
        }
        /// <summary>
        /// Applies the same WithOutReadingINI guard as OkBut_Click, so the main window reloads its
        /// INI with argument false only when reading is allowed.
        /// </summary>
        void ReadfrmMainReadINI()
        {
            if (WithOutReadingINI == false)
            {
                ((FrmMain)frmMain).ReadINI(false);
            }
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptions));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.UseFullMenuCkBx = new System.Windows.Forms.CheckBox();
            this.SelNoneBut = new System.Windows.Forms.Button();
            this.SelAllBut = new System.Windows.Forms.Button();
            this.ExtensionsLab = new System.Windows.Forms.Label();
            this.ExtensionsCLB = new System.Windows.Forms.CheckedListBox();
            this.languageBox = new System.Windows.Forms.ListBox();
            this.LanguageLab = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.OneClickSourceFieldBut = new System.Windows.Forms.CheckBox();
            this.AutofocusBut = new System.Windows.Forms.CheckBox();
            this.GrabbPieceAnimateBut = new System.Windows.Forms.CheckBox();
            this.GrabbPieceAlwaysBut = new System.Windows.Forms.CheckBox();
            this.ControlArrowModeCkBx = new System.Windows.Forms.CheckBox();
            this.SetupStartpositionCoBx = new System.Windows.Forms.ComboBox();
            this.SetupStartpositionLab = new System.Windows.Forms.Label();
            this.ShowKifuNextVariationCkBx = new System.Windows.Forms.CheckBox();
            this.ShowKifuNextCkBx = new System.Windows.Forms.CheckBox();
            this.ShowKifuMainVariationCkBx = new System.Windows.Forms.CheckBox();
            this.ShowKifuMainCkBx = new System.Windows.Forms.CheckBox();
            this.ShowKifuLastCkBx = new System.Windows.Forms.CheckBox();
            this.ArrowsLab = new System.Windows.Forms.Label();
            this.KingStyleByFileCkBx = new System.Windows.Forms.CheckBox();
            this.KifuArrowModeByFileCkBx = new System.Windows.Forms.CheckBox();
            this.CommentArrowModeByFileCkBx = new System.Windows.Forms.CheckBox();
            this.CommentArrowModeCkBx = new System.Windows.Forms.CheckBox();
            this.KifuArrowModeCkBx = new System.Windows.Forms.CheckBox();
            this.AnimationSpeedSlowerLab = new System.Windows.Forms.Label();
            this.AnimationSpeedFasterLab = new System.Windows.Forms.Label();
            this.AnimationSpeedLab = new System.Windows.Forms.Label();
            this.AnimationSpeedTB = new System.Windows.Forms.TrackBar();
            this.KingStyleLab = new System.Windows.Forms.Label();
            this.KingStyleCoBx = new System.Windows.Forms.ComboBox();
            this.OneLineModeBut = new System.Windows.Forms.CheckBox();
            this.tabPageLearning = new System.Windows.Forms.TabPage();
            this.AttackDevenceMovesCkBx = new System.Windows.Forms.CheckBox();
            this.AddBookInfoToCommentCkBx = new System.Windows.Forms.CheckBox();
            this.ShowBookMovesCkBx = new System.Windows.Forms.CheckBox();
            this.ShowAsianRuleChasesCkBx = new System.Windows.Forms.CheckBox();
            this.ShowThreatenedPiecesCkBx = new System.Windows.Forms.CheckBox();
            this.ShowWeakFieldsCkBx = new System.Windows.Forms.CheckBox();
            this.OpponentMovesCkBx = new System.Windows.Forms.CheckBox();
            this.PossibleMovesPreviewCkBx = new System.Windows.Forms.CheckBox();
            this.Preview2ClickMovesCkBx = new System.Windows.Forms.CheckBox();
            this.Preview1ClickMovesCkBx = new System.Windows.Forms.CheckBox();
            this.ShowFieldAttackCkBx = new System.Windows.Forms.CheckBox();
            this.PossibleMovesCkBx = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.Engine1MateSearchForAnalyze = new System.Windows.Forms.CheckBox();
            this.Engine1MateSearchForTsume = new System.Windows.Forms.CheckBox();
            this.Engine1PassiveCalculating = new System.Windows.Forms.CheckBox();
            this.Engine1ShowOponentArrowNext = new System.Windows.Forms.CheckBox();
            this.Engine1ShowOponentArrowMain = new System.Windows.Forms.CheckBox();
            this.Engine1ShowMyArrowNext = new System.Windows.Forms.CheckBox();
            this.Engine1ShowMyArrowMain = new System.Windows.Forms.CheckBox();
            this.Engine1PlayGote = new System.Windows.Forms.CheckBox();
            this.Engine1PlaySente = new System.Windows.Forms.CheckBox();
            this.Engine1PriorityLab = new System.Windows.Forms.Label();
            this.Engine1PriorityRealtimeLab = new System.Windows.Forms.Label();
            this.Engine1PriorityIdleLab = new System.Windows.Forms.Label();
            this.Engine1PriorityTB = new System.Windows.Forms.TrackBar();
            this.Engine1AutoStart = new System.Windows.Forms.CheckBox();
            this.Engine1HideMenu = new System.Windows.Forms.CheckBox();
            this.Engine1WithDiagram = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.Engine2MateSearchForAnalyze = new System.Windows.Forms.CheckBox();
            this.Engine2MateSearchForTsume = new System.Windows.Forms.CheckBox();
            this.Engine2PassiveCalculating = new System.Windows.Forms.CheckBox();
            this.Engine2ShowOponentArrowNext = new System.Windows.Forms.CheckBox();
            this.Engine2ShowOponentArrowMain = new System.Windows.Forms.CheckBox();
            this.Engine2ShowMyArrowNext = new System.Windows.Forms.CheckBox();
            this.Engine2ShowMyArrowMain = new System.Windows.Forms.CheckBox();
            this.Engine2PlayGote = new System.Windows.Forms.CheckBox();
            this.Engine2PlaySente = new System.Windows.Forms.CheckBox();
            this.Engine2PriorityRealtimeLab = new System.Windows.Forms.Label();
            this.Engine2PriorityLab = new System.Windows.Forms.Label();
            this.Engine2PriorityIdleLab = new System.Windows.Forms.Label();
            this.Engine2PriorityTB = new System.Windows.Forms.TrackBar();
            this.Engine2AutoStart = new System.Windows.Forms.CheckBox();
            this.Engine2HideMenu = new System.Windows.Forms.CheckBox();
            this.Engine2WithDiagram = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.commentHideMenu = new System.Windows.Forms.CheckBox();
            this.CommentBackColBut = new System.Windows.Forms.Button();
            this.CommentForeColBut = new System.Windows.Forms.Button();
            this.CommentFontBut = new System.Windows.Forms.Button();
            this.CommentFormat = new System.Windows.Forms.RichTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.photoPBx = new System.Windows.Forms.PictureBox();
            this.SpeachStyleCBx = new System.Windows.Forms.ComboBox();
            this.SpeachStyleLab = new System.Windows.Forms.Label();
            this.SoundSpeech = new System.Windows.Forms.CheckBox();
            this.SoundPiece = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.KifuHideMenu = new System.Windows.Forms.CheckBox();
            this.NotationStyleLab = new System.Windows.Forms.Label();
            this.NotationStyleCoBx = new System.Windows.Forms.ComboBox();
            this.KifuBackColBut = new System.Windows.Forms.Button();
            this.KifuForeColBut = new System.Windows.Forms.Button();
            this.KifuFontBut = new System.Windows.Forms.Button();
            this.FontSelection8RBut = new System.Windows.Forms.RadioButton();
            this.FontSelection7RBut = new System.Windows.Forms.RadioButton();
            this.FontSelection6RBut = new System.Windows.Forms.RadioButton();
            this.FontSelection5RBut = new System.Windows.Forms.RadioButton();
            this.FontSelection4RBut = new System.Windows.Forms.RadioButton();
            this.FontSelection3RBut = new System.Windows.Forms.RadioButton();
            this.FontSelection2RBut = new System.Windows.Forms.RadioButton();
            this.FontSelection1RBut = new System.Windows.Forms.RadioButton();
            this.KifuSelectionGoteCommentFontTXT = new System.Windows.Forms.TextBox();
            this.KifuSelectionGoteFontTXT = new System.Windows.Forms.TextBox();
            this.KifuSelectionSenteFontTXT = new System.Windows.Forms.TextBox();
            this.KifuGoteCommentFontTXT = new System.Windows.Forms.TextBox();
            this.KifuSenteCommentFontTXT = new System.Windows.Forms.TextBox();
            this.KifuGoteFontTXT = new System.Windows.Forms.TextBox();
            this.KifuSelectionSenteCommentFontTXT = new System.Windows.Forms.TextBox();
            this.KifuSenteFontTXT = new System.Windows.Forms.TextBox();
            this.KifuThemeCoBx = new System.Windows.Forms.ComboBox();
            this.KifuThemeLab = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.AllowIllegalPositionCBx = new System.Windows.Forms.CheckBox();
            this.AutoMoveKifuReloadCkBx = new System.Windows.Forms.CheckBox();
            this.MouseGestureGBx = new System.Windows.Forms.GroupBox();
            this.MouseGestureCommandGBx = new System.Windows.Forms.GroupBox();
            this.MouseGestureCommand2 = new System.Windows.Forms.RadioButton();
            this.MouseGestureCommand1 = new System.Windows.Forms.RadioButton();
            this.MouseGestureCommand0 = new System.Windows.Forms.RadioButton();
            this.MouseGesturePieceMoveGBx = new System.Windows.Forms.GroupBox();
            this.MouseGesturePieceMove3 = new System.Windows.Forms.RadioButton();
            this.MouseGesturePieceMove2 = new System.Windows.Forms.RadioButton();
            this.MouseGesturePieceMove1 = new System.Windows.Forms.RadioButton();
            this.MouseGesturePieceMove0 = new System.Windows.Forms.RadioButton();
            this.AutoSetMoveCountCBx = new System.Windows.Forms.CheckBox();
            this.AutoSetOpeningNameCBx = new System.Windows.Forms.CheckBox();
            this.AutoKifuReloadCkBx = new System.Windows.Forms.CheckBox();
            this.AutoEndGameBut = new System.Windows.Forms.CheckBox();
            this.ConfirmReformatComment = new System.Windows.Forms.CheckBox();
            this.ConfirmDeleteVariationBut = new System.Windows.Forms.CheckBox();
            this.ConfirmDeleteMoveBut = new System.Windows.Forms.CheckBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.Shogi22680GR2 = new System.Windows.Forms.GroupBox();
            this.Shogi22680GR2ID = new System.Windows.Forms.TextBox();
            this.Shogi22680GR2ByID = new System.Windows.Forms.RadioButton();
            this.Shogi22680GR2SymA = new System.Windows.Forms.RadioButton();
            this.Shogi22680GR2SymP = new System.Windows.Forms.RadioButton();
            this.Shogi22680GR2Random = new System.Windows.Forms.RadioButton();
            this.Shogi22680GR2Standard = new System.Windows.Forms.RadioButton();
            this.Shogi22680SR2 = new System.Windows.Forms.GroupBox();
            this.Shogi22680SR2ID = new System.Windows.Forms.TextBox();
            this.Shogi22680SR2ByID = new System.Windows.Forms.RadioButton();
            this.Shogi22680SR2Random = new System.Windows.Forms.RadioButton();
            this.Shogi22680SR2Standard = new System.Windows.Forms.RadioButton();
            this.Shogi22680GR1 = new System.Windows.Forms.GroupBox();
            this.Shogi22680GR1ID = new System.Windows.Forms.TextBox();
            this.Shogi22680GR1ByID = new System.Windows.Forms.RadioButton();
            this.Shogi22680GR1SymA = new System.Windows.Forms.RadioButton();
            this.Shogi22680GR1SymP = new System.Windows.Forms.RadioButton();
            this.Shogi22680GR1Random = new System.Windows.Forms.RadioButton();
            this.Shogi22680GR1Standard = new System.Windows.Forms.RadioButton();
            this.Shogi22680SR1 = new System.Windows.Forms.GroupBox();
            this.Shogi22680SR1ID = new System.Windows.Forms.TextBox();
            this.Shogi22680SR1ByID = new System.Windows.Forms.RadioButton();
            this.Shogi22680SR1Random = new System.Windows.Forms.RadioButton();
            this.Shogi22680SR1Standard = new System.Windows.Forms.RadioButton();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.PatternNumberCoBx = new System.Windows.Forms.ComboBox();
            this.PatternNameTXT = new System.Windows.Forms.TextBox();
            this.PatternRTB = new System.Windows.Forms.RichTextBox();
            this.DBOutUSFTXT = new System.Windows.Forms.TextBox();
            this.DBOutUSFLab = new System.Windows.Forms.Label();
            this.DBOutTxtTXT = new System.Windows.Forms.TextBox();
            this.DBOutTxtLab = new System.Windows.Forms.Label();
            this.DBSourceTXT = new System.Windows.Forms.TextBox();
            this.DBSourceLab = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.ShortKeyParTXT = new System.Windows.Forms.TextBox();
            this.ShortKeyCMDCBx = new System.Windows.Forms.ComboBox();
            this.ShortKeyTXT = new System.Windows.Forms.TextBox();
            this.ShortKeyListRTB = new System.Windows.Forms.RichTextBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.SVG_XHTMLCBx = new System.Windows.Forms.CheckBox();
            this.SVG_SVGCBx = new System.Windows.Forms.CheckBox();
            this.SVGStyleCBx = new System.Windows.Forms.ComboBox();
            this.SVGStyleLab = new System.Windows.Forms.Label();
            this.svgPBx = new System.Windows.Forms.PictureBox();
            this.OkBut = new System.Windows.Forms.Button();
            this.ShowToDoublePosCkBx = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnimationSpeedTB)).BeginInit();
            this.tabPageLearning.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Engine1PriorityTB)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Engine2PriorityTB)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoPBx)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.MouseGestureGBx.SuspendLayout();
            this.MouseGestureCommandGBx.SuspendLayout();
            this.MouseGesturePieceMoveGBx.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.Shogi22680GR2.SuspendLayout();
            this.Shogi22680SR2.SuspendLayout();
            this.Shogi22680GR1.SuspendLayout();
            this.Shogi22680SR1.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgPBx)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPageLearning);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(631, 352);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.UseFullMenuCkBx);
            this.tabPage1.Controls.Add(this.SelNoneBut);
            this.tabPage1.Controls.Add(this.SelAllBut);
            this.tabPage1.Controls.Add(this.ExtensionsLab);
            this.tabPage1.Controls.Add(this.ExtensionsCLB);
            this.tabPage1.Controls.Add(this.languageBox);
            this.tabPage1.Controls.Add(this.LanguageLab);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(623, 326);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // UseFullMenuCkBx
            // 
            this.UseFullMenuCkBx.AutoSize = true;
            this.UseFullMenuCkBx.Location = new System.Drawing.Point(9, 294);
            this.UseFullMenuCkBx.Name = "UseFullMenuCkBx";
            this.UseFullMenuCkBx.Size = new System.Drawing.Size(88, 17);
            this.UseFullMenuCkBx.TabIndex = 34;
            this.UseFullMenuCkBx.Text = "UseFullMenu";
            this.UseFullMenuCkBx.UseVisualStyleBackColor = true;
            this.UseFullMenuCkBx.CheckedChanged += new System.EventHandler(this.UseFullMenuCkBx_CheckedChanged);
            // 
            // SelNoneBut
            // 
            this.SelNoneBut.Location = new System.Drawing.Point(392, 282);
            this.SelNoneBut.Name = "SelNoneBut";
            this.SelNoneBut.Size = new System.Drawing.Size(102, 38);
            this.SelNoneBut.TabIndex = 5;
            this.SelNoneBut.Text = "Select None";
            this.SelNoneBut.UseVisualStyleBackColor = true;
            this.SelNoneBut.Click += new System.EventHandler(this.SelNoneBut_Click);
            // 
            // SelAllBut
            // 
            this.SelAllBut.Location = new System.Drawing.Point(500, 282);
            this.SelAllBut.Name = "SelAllBut";
            this.SelAllBut.Size = new System.Drawing.Size(102, 38);
            this.SelAllBut.TabIndex = 4;
            this.SelAllBut.Text = "Select All";
            this.SelAllBut.UseVisualStyleBackColor = true;
            this.SelAllBut.Click += new System.EventHandler(this.SelAllBut_Click);
            // 
            // ExtensionsLab
            // 
            this.ExtensionsLab.AutoSize = true;
            this.ExtensionsLab.Location = new System.Drawing.Point(389, 12);
            this.ExtensionsLab.Name = "ExtensionsLab";
            this.ExtensionsLab.Size = new System.Drawing.Size(58, 13);
            this.ExtensionsLab.TabIndex = 3;
            this.ExtensionsLab.Text = "Extensions";
            // 
            // ExtensionsCLB
            // 
            this.ExtensionsCLB.CheckOnClick = true;
            this.ExtensionsCLB.FormattingEnabled = true;
            this.ExtensionsCLB.Location = new System.Drawing.Point(392, 33);
            this.ExtensionsCLB.Name = "ExtensionsCLB";
            this.ExtensionsCLB.Size = new System.Drawing.Size(210, 229);
            this.ExtensionsCLB.TabIndex = 2;
            this.ExtensionsCLB.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ExtensionsCLB_ItemCheck);
            // 
            // languageBox
            // 
            this.languageBox.FormattingEnabled = true;
            this.languageBox.Location = new System.Drawing.Point(9, 28);
            this.languageBox.Name = "languageBox";
            this.languageBox.Size = new System.Drawing.Size(210, 251);
            this.languageBox.TabIndex = 1;
            this.languageBox.SelectedIndexChanged += new System.EventHandler(this.languageBox_SelectedIndexChanged);
            // 
            // LanguageLab
            // 
            this.LanguageLab.AutoSize = true;
            this.LanguageLab.Location = new System.Drawing.Point(6, 12);
            this.LanguageLab.Name = "LanguageLab";
            this.LanguageLab.Size = new System.Drawing.Size(55, 13);
            this.LanguageLab.TabIndex = 0;
            this.LanguageLab.Text = "Language";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ShowToDoublePosCkBx);
            this.tabPage2.Controls.Add(this.OneClickSourceFieldBut);
            this.tabPage2.Controls.Add(this.AutofocusBut);
            this.tabPage2.Controls.Add(this.GrabbPieceAnimateBut);
            this.tabPage2.Controls.Add(this.GrabbPieceAlwaysBut);
            this.tabPage2.Controls.Add(this.ControlArrowModeCkBx);
            this.tabPage2.Controls.Add(this.SetupStartpositionCoBx);
            this.tabPage2.Controls.Add(this.SetupStartpositionLab);
            this.tabPage2.Controls.Add(this.ShowKifuNextVariationCkBx);
            this.tabPage2.Controls.Add(this.ShowKifuNextCkBx);
            this.tabPage2.Controls.Add(this.ShowKifuMainVariationCkBx);
            this.tabPage2.Controls.Add(this.ShowKifuMainCkBx);
            this.tabPage2.Controls.Add(this.ShowKifuLastCkBx);
            this.tabPage2.Controls.Add(this.ArrowsLab);
            this.tabPage2.Controls.Add(this.KingStyleByFileCkBx);
            this.tabPage2.Controls.Add(this.KifuArrowModeByFileCkBx);
            this.tabPage2.Controls.Add(this.CommentArrowModeByFileCkBx);
            this.tabPage2.Controls.Add(this.CommentArrowModeCkBx);
            this.tabPage2.Controls.Add(this.KifuArrowModeCkBx);
            this.tabPage2.Controls.Add(this.AnimationSpeedSlowerLab);
            this.tabPage2.Controls.Add(this.AnimationSpeedFasterLab);
            this.tabPage2.Controls.Add(this.AnimationSpeedLab);
            this.tabPage2.Controls.Add(this.AnimationSpeedTB);
            this.tabPage2.Controls.Add(this.KingStyleLab);
            this.tabPage2.Controls.Add(this.KingStyleCoBx);
            this.tabPage2.Controls.Add(this.OneLineModeBut);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(623, 326);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // OneClickSourceFieldBut
            // 
            this.OneClickSourceFieldBut.AutoSize = true;
            this.OneClickSourceFieldBut.Location = new System.Drawing.Point(234, 124);
            this.OneClickSourceFieldBut.Name = "OneClickSourceFieldBut";
            this.OneClickSourceFieldBut.Size = new System.Drawing.Size(125, 17);
            this.OneClickSourceFieldBut.TabIndex = 31;
            this.OneClickSourceFieldBut.Text = "OneClickSourceField";
            this.OneClickSourceFieldBut.UseVisualStyleBackColor = true;
            this.OneClickSourceFieldBut.CheckedChanged += new System.EventHandler(this.OneClickSourceFieldBut_CheckedChanged);
            // 
            // AutofocusBut
            // 
            this.AutofocusBut.AutoSize = true;
            this.AutofocusBut.Location = new System.Drawing.Point(234, 40);
            this.AutofocusBut.Name = "AutofocusBut";
            this.AutofocusBut.Size = new System.Drawing.Size(74, 17);
            this.AutofocusBut.TabIndex = 30;
            this.AutofocusBut.Text = "Autofocus";
            this.AutofocusBut.UseVisualStyleBackColor = true;
            this.AutofocusBut.CheckedChanged += new System.EventHandler(this.AutofocusBut_CheckedChanged);
            // 
            // GrabbPieceAnimateBut
            // 
            this.GrabbPieceAnimateBut.AutoSize = true;
            this.GrabbPieceAnimateBut.Location = new System.Drawing.Point(234, 101);
            this.GrabbPieceAnimateBut.Name = "GrabbPieceAnimateBut";
            this.GrabbPieceAnimateBut.Size = new System.Drawing.Size(120, 17);
            this.GrabbPieceAnimateBut.TabIndex = 29;
            this.GrabbPieceAnimateBut.Text = "GrabbPieceAnimate";
            this.GrabbPieceAnimateBut.UseVisualStyleBackColor = true;
            this.GrabbPieceAnimateBut.CheckedChanged += new System.EventHandler(this.GrabbPieceAnimateBut_CheckedChanged);
            // 
            // GrabbPieceAlwaysBut
            // 
            this.GrabbPieceAlwaysBut.AutoSize = true;
            this.GrabbPieceAlwaysBut.Location = new System.Drawing.Point(234, 79);
            this.GrabbPieceAlwaysBut.Name = "GrabbPieceAlwaysBut";
            this.GrabbPieceAlwaysBut.Size = new System.Drawing.Size(115, 17);
            this.GrabbPieceAlwaysBut.TabIndex = 28;
            this.GrabbPieceAlwaysBut.Text = "GrabbPieceAlways";
            this.GrabbPieceAlwaysBut.UseVisualStyleBackColor = true;
            this.GrabbPieceAlwaysBut.CheckedChanged += new System.EventHandler(this.GrabbPieceAlwaysBut_CheckedChanged);
            // 
            // ControlArrowModeCkBx
            // 
            this.ControlArrowModeCkBx.AutoSize = true;
            this.ControlArrowModeCkBx.Location = new System.Drawing.Point(18, 17);
            this.ControlArrowModeCkBx.Name = "ControlArrowModeCkBx";
            this.ControlArrowModeCkBx.Size = new System.Drawing.Size(122, 17);
            this.ControlArrowModeCkBx.TabIndex = 25;
            this.ControlArrowModeCkBx.Text = "Control: Arrow Mode";
            this.ControlArrowModeCkBx.UseVisualStyleBackColor = true;
            this.ControlArrowModeCkBx.CheckedChanged += new System.EventHandler(this.ControlArrowModeCkBx_CheckedChanged);
            // 
            // SetupStartpositionCoBx
            // 
            this.SetupStartpositionCoBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SetupStartpositionCoBx.FormattingEnabled = true;
            this.SetupStartpositionCoBx.Location = new System.Drawing.Point(437, 222);
            this.SetupStartpositionCoBx.Name = "SetupStartpositionCoBx";
            this.SetupStartpositionCoBx.Size = new System.Drawing.Size(124, 21);
            this.SetupStartpositionCoBx.TabIndex = 24;
            this.SetupStartpositionCoBx.SelectedIndexChanged += new System.EventHandler(this.SetupStartpositionCoBx_SelectedIndexChanged);
            // 
            // SetupStartpositionLab
            // 
            this.SetupStartpositionLab.AutoSize = true;
            this.SetupStartpositionLab.Location = new System.Drawing.Point(434, 206);
            this.SetupStartpositionLab.Name = "SetupStartpositionLab";
            this.SetupStartpositionLab.Size = new System.Drawing.Size(93, 13);
            this.SetupStartpositionLab.TabIndex = 23;
            this.SetupStartpositionLab.Text = "SetupStartposition";
            // 
            // ShowKifuNextVariationCkBx
            // 
            this.ShowKifuNextVariationCkBx.AutoSize = true;
            this.ShowKifuNextVariationCkBx.Location = new System.Drawing.Point(437, 128);
            this.ShowKifuNextVariationCkBx.Name = "ShowKifuNextVariationCkBx";
            this.ShowKifuNextVariationCkBx.Size = new System.Drawing.Size(134, 17);
            this.ShowKifuNextVariationCkBx.TabIndex = 22;
            this.ShowKifuNextVariationCkBx.Text = "ShowKifuNextVariation";
            this.ShowKifuNextVariationCkBx.UseVisualStyleBackColor = true;
            this.ShowKifuNextVariationCkBx.CheckedChanged += new System.EventHandler(this.ShowKifuNextVariationCkBx_CheckedChanged);
            // 
            // ShowKifuNextCkBx
            // 
            this.ShowKifuNextCkBx.AutoSize = true;
            this.ShowKifuNextCkBx.Location = new System.Drawing.Point(437, 105);
            this.ShowKifuNextCkBx.Name = "ShowKifuNextCkBx";
            this.ShowKifuNextCkBx.Size = new System.Drawing.Size(93, 17);
            this.ShowKifuNextCkBx.TabIndex = 21;
            this.ShowKifuNextCkBx.Text = "ShowKifuNext";
            this.ShowKifuNextCkBx.UseVisualStyleBackColor = true;
            this.ShowKifuNextCkBx.CheckedChanged += new System.EventHandler(this.ShowKifuNextCkBx_CheckedChanged);
            // 
            // ShowKifuMainVariationCkBx
            // 
            this.ShowKifuMainVariationCkBx.AutoSize = true;
            this.ShowKifuMainVariationCkBx.Location = new System.Drawing.Point(437, 82);
            this.ShowKifuMainVariationCkBx.Name = "ShowKifuMainVariationCkBx";
            this.ShowKifuMainVariationCkBx.Size = new System.Drawing.Size(135, 17);
            this.ShowKifuMainVariationCkBx.TabIndex = 20;
            this.ShowKifuMainVariationCkBx.Text = "ShowKifuMainVariation";
            this.ShowKifuMainVariationCkBx.UseVisualStyleBackColor = true;
            this.ShowKifuMainVariationCkBx.CheckedChanged += new System.EventHandler(this.ShowKifuMainVariationCkBx_CheckedChanged);
            // 
            // ShowKifuMainCkBx
            // 
            this.ShowKifuMainCkBx.AutoSize = true;
            this.ShowKifuMainCkBx.Location = new System.Drawing.Point(437, 59);
            this.ShowKifuMainCkBx.Name = "ShowKifuMainCkBx";
            this.ShowKifuMainCkBx.Size = new System.Drawing.Size(94, 17);
            this.ShowKifuMainCkBx.TabIndex = 19;
            this.ShowKifuMainCkBx.Text = "ShowKifuMain";
            this.ShowKifuMainCkBx.UseVisualStyleBackColor = true;
            this.ShowKifuMainCkBx.CheckedChanged += new System.EventHandler(this.ShowKifuMainCkBx_CheckedChanged);
            // 
            // ShowKifuLastCkBx
            // 
            this.ShowKifuLastCkBx.AutoSize = true;
            this.ShowKifuLastCkBx.Location = new System.Drawing.Point(437, 36);
            this.ShowKifuLastCkBx.Name = "ShowKifuLastCkBx";
            this.ShowKifuLastCkBx.Size = new System.Drawing.Size(91, 17);
            this.ShowKifuLastCkBx.TabIndex = 18;
            this.ShowKifuLastCkBx.Text = "ShowKifuLast";
            this.ShowKifuLastCkBx.UseVisualStyleBackColor = true;
            this.ShowKifuLastCkBx.CheckedChanged += new System.EventHandler(this.ShowKifuLastCkBx_CheckedChanged);
            // 
            // ArrowsLab
            // 
            this.ArrowsLab.AutoSize = true;
            this.ArrowsLab.Location = new System.Drawing.Point(434, 17);
            this.ArrowsLab.Name = "ArrowsLab";
            this.ArrowsLab.Size = new System.Drawing.Size(39, 13);
            this.ArrowsLab.TabIndex = 17;
            this.ArrowsLab.Text = "Arrows";
            // 
            // KingStyleByFileCkBx
            // 
            this.KingStyleByFileCkBx.AutoSize = true;
            this.KingStyleByFileCkBx.Location = new System.Drawing.Point(32, 209);
            this.KingStyleByFileCkBx.Name = "KingStyleByFileCkBx";
            this.KingStyleByFileCkBx.Size = new System.Drawing.Size(98, 17);
            this.KingStyleByFileCkBx.TabIndex = 12;
            this.KingStyleByFileCkBx.Text = "Change by Kifu";
            this.KingStyleByFileCkBx.UseVisualStyleBackColor = true;
            this.KingStyleByFileCkBx.CheckedChanged += new System.EventHandler(this.KingStyleByFileCkBx_CheckedChanged);
            // 
            // KifuArrowModeByFileCkBx
            // 
            this.KifuArrowModeByFileCkBx.AutoSize = true;
            this.KifuArrowModeByFileCkBx.Location = new System.Drawing.Point(39, 109);
            this.KifuArrowModeByFileCkBx.Name = "KifuArrowModeByFileCkBx";
            this.KifuArrowModeByFileCkBx.Size = new System.Drawing.Size(98, 17);
            this.KifuArrowModeByFileCkBx.TabIndex = 11;
            this.KifuArrowModeByFileCkBx.Text = "Change by Kifu";
            this.KifuArrowModeByFileCkBx.UseVisualStyleBackColor = true;
            this.KifuArrowModeByFileCkBx.CheckedChanged += new System.EventHandler(this.KifuArrowModeByFileCkBx_CheckedChanged);
            // 
            // CommentArrowModeByFileCkBx
            // 
            this.CommentArrowModeByFileCkBx.AutoSize = true;
            this.CommentArrowModeByFileCkBx.Location = new System.Drawing.Point(39, 63);
            this.CommentArrowModeByFileCkBx.Name = "CommentArrowModeByFileCkBx";
            this.CommentArrowModeByFileCkBx.Size = new System.Drawing.Size(98, 17);
            this.CommentArrowModeByFileCkBx.TabIndex = 10;
            this.CommentArrowModeByFileCkBx.Text = "Change by Kifu";
            this.CommentArrowModeByFileCkBx.UseVisualStyleBackColor = true;
            this.CommentArrowModeByFileCkBx.CheckedChanged += new System.EventHandler(this.CommentArrowModeByFileCkBx_CheckedChanged);
            // 
            // CommentArrowModeCkBx
            // 
            this.CommentArrowModeCkBx.AutoSize = true;
            this.CommentArrowModeCkBx.Location = new System.Drawing.Point(18, 40);
            this.CommentArrowModeCkBx.Name = "CommentArrowModeCkBx";
            this.CommentArrowModeCkBx.Size = new System.Drawing.Size(133, 17);
            this.CommentArrowModeCkBx.TabIndex = 9;
            this.CommentArrowModeCkBx.Text = "Comment: Arrow Mode";
            this.CommentArrowModeCkBx.UseVisualStyleBackColor = true;
            this.CommentArrowModeCkBx.CheckedChanged += new System.EventHandler(this.CommentArrowModeCkBx_CheckedChanged);
            // 
            // KifuArrowModeCkBx
            // 
            this.KifuArrowModeCkBx.AutoSize = true;
            this.KifuArrowModeCkBx.Location = new System.Drawing.Point(18, 86);
            this.KifuArrowModeCkBx.Name = "KifuArrowModeCkBx";
            this.KifuArrowModeCkBx.Size = new System.Drawing.Size(107, 17);
            this.KifuArrowModeCkBx.TabIndex = 8;
            this.KifuArrowModeCkBx.Text = "Kifu: Arrow Mode";
            this.KifuArrowModeCkBx.UseVisualStyleBackColor = true;
            this.KifuArrowModeCkBx.CheckedChanged += new System.EventHandler(this.KifuArrowModeCkBx_CheckedChanged);
            // 
            // AnimationSpeedSlowerLab
            // 
            this.AnimationSpeedSlowerLab.Location = new System.Drawing.Point(360, 262);
            this.AnimationSpeedSlowerLab.Name = "AnimationSpeedSlowerLab";
            this.AnimationSpeedSlowerLab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AnimationSpeedSlowerLab.Size = new System.Drawing.Size(246, 13);
            this.AnimationSpeedSlowerLab.TabIndex = 7;
            this.AnimationSpeedSlowerLab.Text = "Slower";
            this.AnimationSpeedSlowerLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnimationSpeedFasterLab
            // 
            this.AnimationSpeedFasterLab.AutoSize = true;
            this.AnimationSpeedFasterLab.Location = new System.Drawing.Point(15, 262);
            this.AnimationSpeedFasterLab.Name = "AnimationSpeedFasterLab";
            this.AnimationSpeedFasterLab.Size = new System.Drawing.Size(36, 13);
            this.AnimationSpeedFasterLab.TabIndex = 6;
            this.AnimationSpeedFasterLab.Text = "Faster";
            // 
            // AnimationSpeedLab
            // 
            this.AnimationSpeedLab.AutoSize = true;
            this.AnimationSpeedLab.Location = new System.Drawing.Point(15, 249);
            this.AnimationSpeedLab.Name = "AnimationSpeedLab";
            this.AnimationSpeedLab.Size = new System.Drawing.Size(87, 13);
            this.AnimationSpeedLab.TabIndex = 5;
            this.AnimationSpeedLab.Text = "Animation Speed";
            // 
            // AnimationSpeedTB
            // 
            this.AnimationSpeedTB.Location = new System.Drawing.Point(18, 278);
            this.AnimationSpeedTB.Maximum = 500;
            this.AnimationSpeedTB.Name = "AnimationSpeedTB";
            this.AnimationSpeedTB.Size = new System.Drawing.Size(588, 42);
            this.AnimationSpeedTB.TabIndex = 4;
            this.AnimationSpeedTB.TickFrequency = 10;
            this.AnimationSpeedTB.Scroll += new System.EventHandler(this.AnimationSpeedTB_Scroll);
            // 
            // KingStyleLab
            // 
            this.KingStyleLab.AutoSize = true;
            this.KingStyleLab.Location = new System.Drawing.Point(15, 166);
            this.KingStyleLab.Name = "KingStyleLab";
            this.KingStyleLab.Size = new System.Drawing.Size(51, 13);
            this.KingStyleLab.TabIndex = 3;
            this.KingStyleLab.Text = "KingStyle";
            // 
            // KingStyleCoBx
            // 
            this.KingStyleCoBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KingStyleCoBx.FormattingEnabled = true;
            this.KingStyleCoBx.Location = new System.Drawing.Point(18, 182);
            this.KingStyleCoBx.Name = "KingStyleCoBx";
            this.KingStyleCoBx.Size = new System.Drawing.Size(130, 21);
            this.KingStyleCoBx.TabIndex = 2;
            this.KingStyleCoBx.SelectedIndexChanged += new System.EventHandler(this.KingStyleCoBx_SelectedIndexChanged);
            // 
            // OneLineModeBut
            // 
            this.OneLineModeBut.AutoSize = true;
            this.OneLineModeBut.Location = new System.Drawing.Point(234, 17);
            this.OneLineModeBut.Name = "OneLineModeBut";
            this.OneLineModeBut.Size = new System.Drawing.Size(93, 17);
            this.OneLineModeBut.TabIndex = 27;
            this.OneLineModeBut.Text = "OneLineMode";
            this.OneLineModeBut.UseVisualStyleBackColor = true;
            this.OneLineModeBut.Visible = false;
            this.OneLineModeBut.CheckedChanged += new System.EventHandler(this.OneLineModeBut_CheckedChanged);
            // 
            // tabPageLearning
            // 
            this.tabPageLearning.Controls.Add(this.AttackDevenceMovesCkBx);
            this.tabPageLearning.Controls.Add(this.AddBookInfoToCommentCkBx);
            this.tabPageLearning.Controls.Add(this.ShowBookMovesCkBx);
            this.tabPageLearning.Controls.Add(this.ShowAsianRuleChasesCkBx);
            this.tabPageLearning.Controls.Add(this.ShowThreatenedPiecesCkBx);
            this.tabPageLearning.Controls.Add(this.ShowWeakFieldsCkBx);
            this.tabPageLearning.Controls.Add(this.OpponentMovesCkBx);
            this.tabPageLearning.Controls.Add(this.PossibleMovesPreviewCkBx);
            this.tabPageLearning.Controls.Add(this.Preview2ClickMovesCkBx);
            this.tabPageLearning.Controls.Add(this.Preview1ClickMovesCkBx);
            this.tabPageLearning.Controls.Add(this.ShowFieldAttackCkBx);
            this.tabPageLearning.Controls.Add(this.PossibleMovesCkBx);
            this.tabPageLearning.Location = new System.Drawing.Point(4, 22);
            this.tabPageLearning.Name = "tabPageLearning";
            this.tabPageLearning.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLearning.Size = new System.Drawing.Size(623, 326);
            this.tabPageLearning.TabIndex = 12;
            this.tabPageLearning.Text = "Learning";
            this.tabPageLearning.UseVisualStyleBackColor = true;
            // 
            // AttackDevenceMovesCkBx
            // 
            this.AttackDevenceMovesCkBx.AutoSize = true;
            this.AttackDevenceMovesCkBx.Location = new System.Drawing.Point(31, 139);
            this.AttackDevenceMovesCkBx.Name = "AttackDevenceMovesCkBx";
            this.AttackDevenceMovesCkBx.Size = new System.Drawing.Size(171, 17);
            this.AttackDevenceMovesCkBx.TabIndex = 47;
            this.AttackDevenceMovesCkBx.Text = "Show Attack/Devence Moves";
            this.AttackDevenceMovesCkBx.UseVisualStyleBackColor = true;
            this.AttackDevenceMovesCkBx.CheckedChanged += new System.EventHandler(this.AttackDevenceMovesCkBx_CheckedChanged);
            // 
            // AddBookInfoToCommentCkBx
            // 
            this.AddBookInfoToCommentCkBx.AutoSize = true;
            this.AddBookInfoToCommentCkBx.Location = new System.Drawing.Point(31, 254);
            this.AddBookInfoToCommentCkBx.Name = "AddBookInfoToCommentCkBx";
            this.AddBookInfoToCommentCkBx.Size = new System.Drawing.Size(145, 17);
            this.AddBookInfoToCommentCkBx.TabIndex = 46;
            this.AddBookInfoToCommentCkBx.Text = "AddBookInfoToComment";
            this.AddBookInfoToCommentCkBx.UseVisualStyleBackColor = true;
            this.AddBookInfoToCommentCkBx.CheckedChanged += new System.EventHandler(this.AddBookInfoToCommentCkBx_CheckedChanged);
            // 
            // ShowBookMovesCkBx
            // 
            this.ShowBookMovesCkBx.AutoSize = true;
            this.ShowBookMovesCkBx.Location = new System.Drawing.Point(31, 231);
            this.ShowBookMovesCkBx.Name = "ShowBookMovesCkBx";
            this.ShowBookMovesCkBx.Size = new System.Drawing.Size(110, 17);
            this.ShowBookMovesCkBx.TabIndex = 45;
            this.ShowBookMovesCkBx.Text = "ShowBookMoves";
            this.ShowBookMovesCkBx.UseVisualStyleBackColor = true;
            this.ShowBookMovesCkBx.CheckedChanged += new System.EventHandler(this.ShowBookMovesCkBx_CheckedChanged);
            // 
            // ShowAsianRuleChasesCkBx
            // 
            this.ShowAsianRuleChasesCkBx.AutoSize = true;
            this.ShowAsianRuleChasesCkBx.Location = new System.Drawing.Point(342, 47);
            this.ShowAsianRuleChasesCkBx.Name = "ShowAsianRuleChasesCkBx";
            this.ShowAsianRuleChasesCkBx.Size = new System.Drawing.Size(145, 17);
            this.ShowAsianRuleChasesCkBx.TabIndex = 44;
            this.ShowAsianRuleChasesCkBx.Text = "Show Asian Rule Chases";
            this.ShowAsianRuleChasesCkBx.UseVisualStyleBackColor = true;
            this.ShowAsianRuleChasesCkBx.CheckedChanged += new System.EventHandler(this.ShowAsianRuleChasesCkBx_CheckedChanged);
            // 
            // ShowThreatenedPiecesCkBx
            // 
            this.ShowThreatenedPiecesCkBx.AutoSize = true;
            this.ShowThreatenedPiecesCkBx.Location = new System.Drawing.Point(342, 24);
            this.ShowThreatenedPiecesCkBx.Name = "ShowThreatenedPiecesCkBx";
            this.ShowThreatenedPiecesCkBx.Size = new System.Drawing.Size(146, 17);
            this.ShowThreatenedPiecesCkBx.TabIndex = 43;
            this.ShowThreatenedPiecesCkBx.Text = "Show Threatened Pieces";
            this.ShowThreatenedPiecesCkBx.UseVisualStyleBackColor = true;
            this.ShowThreatenedPiecesCkBx.CheckedChanged += new System.EventHandler(this.ShowThreatenedPiecesCkBx_CheckedChanged);
            // 
            // ShowWeakFieldsCkBx
            // 
            this.ShowWeakFieldsCkBx.AutoSize = true;
            this.ShowWeakFieldsCkBx.Location = new System.Drawing.Point(31, 208);
            this.ShowWeakFieldsCkBx.Name = "ShowWeakFieldsCkBx";
            this.ShowWeakFieldsCkBx.Size = new System.Drawing.Size(115, 17);
            this.ShowWeakFieldsCkBx.TabIndex = 42;
            this.ShowWeakFieldsCkBx.Text = "Show Weak Fields";
            this.ShowWeakFieldsCkBx.UseVisualStyleBackColor = true;
            this.ShowWeakFieldsCkBx.CheckedChanged += new System.EventHandler(this.ShowWeakFieldsCkBx_CheckedChanged);
            // 
            // OpponentMovesCkBx
            // 
            this.OpponentMovesCkBx.AutoSize = true;
            this.OpponentMovesCkBx.Location = new System.Drawing.Point(31, 116);
            this.OpponentMovesCkBx.Name = "OpponentMovesCkBx";
            this.OpponentMovesCkBx.Size = new System.Drawing.Size(138, 17);
            this.OpponentMovesCkBx.TabIndex = 41;
            this.OpponentMovesCkBx.Text = "Show Opponent Moves";
            this.OpponentMovesCkBx.UseVisualStyleBackColor = true;
            this.OpponentMovesCkBx.CheckedChanged += new System.EventHandler(this.OpponentMovesCkBx_CheckedChanged);
            // 
            // PossibleMovesPreviewCkBx
            // 
            this.PossibleMovesPreviewCkBx.AutoSize = true;
            this.PossibleMovesPreviewCkBx.Location = new System.Drawing.Point(31, 47);
            this.PossibleMovesPreviewCkBx.Name = "PossibleMovesPreviewCkBx";
            this.PossibleMovesPreviewCkBx.Size = new System.Drawing.Size(141, 17);
            this.PossibleMovesPreviewCkBx.TabIndex = 40;
            this.PossibleMovesPreviewCkBx.Text = "Possible Moves Preview";
            this.PossibleMovesPreviewCkBx.UseVisualStyleBackColor = true;
            this.PossibleMovesPreviewCkBx.CheckedChanged += new System.EventHandler(this.PossibleMovesPreviewCkBx_CheckedChanged);
            // 
            // Preview2ClickMovesCkBx
            // 
            this.Preview2ClickMovesCkBx.AutoSize = true;
            this.Preview2ClickMovesCkBx.Location = new System.Drawing.Point(31, 93);
            this.Preview2ClickMovesCkBx.Name = "Preview2ClickMovesCkBx";
            this.Preview2ClickMovesCkBx.Size = new System.Drawing.Size(134, 17);
            this.Preview2ClickMovesCkBx.TabIndex = 39;
            this.Preview2ClickMovesCkBx.Text = "Preview 2-Click-Moves";
            this.Preview2ClickMovesCkBx.UseVisualStyleBackColor = true;
            this.Preview2ClickMovesCkBx.CheckedChanged += new System.EventHandler(this.Preview2ClickMovesCkBx_CheckedChanged);
            // 
            // Preview1ClickMovesCkBx
            // 
            this.Preview1ClickMovesCkBx.AutoSize = true;
            this.Preview1ClickMovesCkBx.Location = new System.Drawing.Point(31, 70);
            this.Preview1ClickMovesCkBx.Name = "Preview1ClickMovesCkBx";
            this.Preview1ClickMovesCkBx.Size = new System.Drawing.Size(134, 17);
            this.Preview1ClickMovesCkBx.TabIndex = 38;
            this.Preview1ClickMovesCkBx.Text = "Preview 1-Click-Moves";
            this.Preview1ClickMovesCkBx.UseVisualStyleBackColor = true;
            this.Preview1ClickMovesCkBx.CheckedChanged += new System.EventHandler(this.Preview1ClickMovesCkBx_CheckedChanged);
            // 
            // ShowFieldAttackCkBx
            // 
            this.ShowFieldAttackCkBx.AutoSize = true;
            this.ShowFieldAttackCkBx.Location = new System.Drawing.Point(31, 185);
            this.ShowFieldAttackCkBx.Name = "ShowFieldAttackCkBx";
            this.ShowFieldAttackCkBx.Size = new System.Drawing.Size(112, 17);
            this.ShowFieldAttackCkBx.TabIndex = 37;
            this.ShowFieldAttackCkBx.Text = "Show Field Attack";
            this.ShowFieldAttackCkBx.UseVisualStyleBackColor = true;
            this.ShowFieldAttackCkBx.CheckedChanged += new System.EventHandler(this.ShowFieldAttackCkBx_CheckedChanged);
            // 
            // PossibleMovesCkBx
            // 
            this.PossibleMovesCkBx.AutoSize = true;
            this.PossibleMovesCkBx.Location = new System.Drawing.Point(31, 24);
            this.PossibleMovesCkBx.Name = "PossibleMovesCkBx";
            this.PossibleMovesCkBx.Size = new System.Drawing.Size(130, 17);
            this.PossibleMovesCkBx.TabIndex = 36;
            this.PossibleMovesCkBx.Text = "Show Possible Moves";
            this.PossibleMovesCkBx.UseVisualStyleBackColor = true;
            this.PossibleMovesCkBx.CheckedChanged += new System.EventHandler(this.PossibleMovesCkBx_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Engine1MateSearchForAnalyze);
            this.tabPage3.Controls.Add(this.Engine1MateSearchForTsume);
            this.tabPage3.Controls.Add(this.Engine1PassiveCalculating);
            this.tabPage3.Controls.Add(this.Engine1ShowOponentArrowNext);
            this.tabPage3.Controls.Add(this.Engine1ShowOponentArrowMain);
            this.tabPage3.Controls.Add(this.Engine1ShowMyArrowNext);
            this.tabPage3.Controls.Add(this.Engine1ShowMyArrowMain);
            this.tabPage3.Controls.Add(this.Engine1PlayGote);
            this.tabPage3.Controls.Add(this.Engine1PlaySente);
            this.tabPage3.Controls.Add(this.Engine1PriorityLab);
            this.tabPage3.Controls.Add(this.Engine1PriorityRealtimeLab);
            this.tabPage3.Controls.Add(this.Engine1PriorityIdleLab);
            this.tabPage3.Controls.Add(this.Engine1PriorityTB);
            this.tabPage3.Controls.Add(this.Engine1AutoStart);
            this.tabPage3.Controls.Add(this.Engine1HideMenu);
            this.tabPage3.Controls.Add(this.Engine1WithDiagram);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(623, 326);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // Engine1MateSearchForAnalyze
            // 
            this.Engine1MateSearchForAnalyze.AutoSize = true;
            this.Engine1MateSearchForAnalyze.Location = new System.Drawing.Point(320, 196);
            this.Engine1MateSearchForAnalyze.Name = "Engine1MateSearchForAnalyze";
            this.Engine1MateSearchForAnalyze.Size = new System.Drawing.Size(136, 17);
            this.Engine1MateSearchForAnalyze.TabIndex = 27;
            this.Engine1MateSearchForAnalyze.Text = "MateSearchForAnalyze";
            this.Engine1MateSearchForAnalyze.UseVisualStyleBackColor = true;
            this.Engine1MateSearchForAnalyze.CheckedChanged += new System.EventHandler(this.Engine1MateSearchForAnalyze_CheckedChanged);
            // 
            // Engine1MateSearchForTsume
            // 
            this.Engine1MateSearchForTsume.AutoSize = true;
            this.Engine1MateSearchForTsume.Location = new System.Drawing.Point(320, 173);
            this.Engine1MateSearchForTsume.Name = "Engine1MateSearchForTsume";
            this.Engine1MateSearchForTsume.Size = new System.Drawing.Size(131, 17);
            this.Engine1MateSearchForTsume.TabIndex = 26;
            this.Engine1MateSearchForTsume.Text = "MateSearchForTsume";
            this.Engine1MateSearchForTsume.UseVisualStyleBackColor = true;
            this.Engine1MateSearchForTsume.CheckedChanged += new System.EventHandler(this.Engine1MateSearchForTsume_CheckedChanged);
            // 
            // Engine1PassiveCalculating
            // 
            this.Engine1PassiveCalculating.AutoSize = true;
            this.Engine1PassiveCalculating.Location = new System.Drawing.Point(320, 86);
            this.Engine1PassiveCalculating.Name = "Engine1PassiveCalculating";
            this.Engine1PassiveCalculating.Size = new System.Drawing.Size(115, 17);
            this.Engine1PassiveCalculating.TabIndex = 25;
            this.Engine1PassiveCalculating.Text = "PassiveCalculating";
            this.Engine1PassiveCalculating.UseVisualStyleBackColor = true;
            this.Engine1PassiveCalculating.CheckedChanged += new System.EventHandler(this.Engine1PassiveCalculating_CheckedChanged);
            // 
            // Engine1ShowOponentArrowNext
            // 
            this.Engine1ShowOponentArrowNext.AutoSize = true;
            this.Engine1ShowOponentArrowNext.Location = new System.Drawing.Point(320, 132);
            this.Engine1ShowOponentArrowNext.Name = "Engine1ShowOponentArrowNext";
            this.Engine1ShowOponentArrowNext.Size = new System.Drawing.Size(143, 17);
            this.Engine1ShowOponentArrowNext.TabIndex = 19;
            this.Engine1ShowOponentArrowNext.Text = "ShowOponentArrowNext";
            this.Engine1ShowOponentArrowNext.UseVisualStyleBackColor = true;
            this.Engine1ShowOponentArrowNext.CheckedChanged += new System.EventHandler(this.Engine1ShowOponentArrowNext_CheckedChanged);
            // 
            // Engine1ShowOponentArrowMain
            // 
            this.Engine1ShowOponentArrowMain.AutoSize = true;
            this.Engine1ShowOponentArrowMain.Location = new System.Drawing.Point(320, 109);
            this.Engine1ShowOponentArrowMain.Name = "Engine1ShowOponentArrowMain";
            this.Engine1ShowOponentArrowMain.Size = new System.Drawing.Size(144, 17);
            this.Engine1ShowOponentArrowMain.TabIndex = 18;
            this.Engine1ShowOponentArrowMain.Text = "ShowOponentArrowMain";
            this.Engine1ShowOponentArrowMain.UseVisualStyleBackColor = true;
            this.Engine1ShowOponentArrowMain.CheckedChanged += new System.EventHandler(this.Engine1ShowOponentArrowMain_CheckedChanged);
            // 
            // Engine1ShowMyArrowNext
            // 
            this.Engine1ShowMyArrowNext.AutoSize = true;
            this.Engine1ShowMyArrowNext.Location = new System.Drawing.Point(320, 51);
            this.Engine1ShowMyArrowNext.Name = "Engine1ShowMyArrowNext";
            this.Engine1ShowMyArrowNext.Size = new System.Drawing.Size(116, 17);
            this.Engine1ShowMyArrowNext.TabIndex = 17;
            this.Engine1ShowMyArrowNext.Text = "ShowMyArrowNext";
            this.Engine1ShowMyArrowNext.UseVisualStyleBackColor = true;
            this.Engine1ShowMyArrowNext.CheckedChanged += new System.EventHandler(this.Engine1ShowMyArrowNext_CheckedChanged);
            // 
            // Engine1ShowMyArrowMain
            // 
            this.Engine1ShowMyArrowMain.AutoSize = true;
            this.Engine1ShowMyArrowMain.Location = new System.Drawing.Point(320, 28);
            this.Engine1ShowMyArrowMain.Name = "Engine1ShowMyArrowMain";
            this.Engine1ShowMyArrowMain.Size = new System.Drawing.Size(117, 17);
            this.Engine1ShowMyArrowMain.TabIndex = 16;
            this.Engine1ShowMyArrowMain.Text = "ShowMyArrowMain";
            this.Engine1ShowMyArrowMain.UseVisualStyleBackColor = true;
            this.Engine1ShowMyArrowMain.CheckedChanged += new System.EventHandler(this.Engine1ShowMyArrowMain_CheckedChanged);
            // 
            // Engine1PlayGote
            // 
            this.Engine1PlayGote.AutoSize = true;
            this.Engine1PlayGote.Location = new System.Drawing.Point(182, 51);
            this.Engine1PlayGote.Name = "Engine1PlayGote";
            this.Engine1PlayGote.Size = new System.Drawing.Size(72, 17);
            this.Engine1PlayGote.TabIndex = 15;
            this.Engine1PlayGote.Text = "Play Gote";
            this.Engine1PlayGote.UseVisualStyleBackColor = true;
            this.Engine1PlayGote.Visible = false;
            this.Engine1PlayGote.CheckedChanged += new System.EventHandler(this.Engine1PlayGote_CheckedChanged);
            // 
            // Engine1PlaySente
            // 
            this.Engine1PlaySente.AutoSize = true;
            this.Engine1PlaySente.Location = new System.Drawing.Point(182, 28);
            this.Engine1PlaySente.Name = "Engine1PlaySente";
            this.Engine1PlaySente.Size = new System.Drawing.Size(77, 17);
            this.Engine1PlaySente.TabIndex = 14;
            this.Engine1PlaySente.Text = "Play Sente";
            this.Engine1PlaySente.UseVisualStyleBackColor = true;
            this.Engine1PlaySente.Visible = false;
            this.Engine1PlaySente.CheckedChanged += new System.EventHandler(this.Engine1PlaySente_CheckedChanged);
            // 
            // Engine1PriorityLab
            // 
            this.Engine1PriorityLab.AutoSize = true;
            this.Engine1PriorityLab.Location = new System.Drawing.Point(21, 249);
            this.Engine1PriorityLab.Name = "Engine1PriorityLab";
            this.Engine1PriorityLab.Size = new System.Drawing.Size(38, 13);
            this.Engine1PriorityLab.TabIndex = 13;
            this.Engine1PriorityLab.Text = "Priority";
            // 
            // Engine1PriorityRealtimeLab
            // 
            this.Engine1PriorityRealtimeLab.Location = new System.Drawing.Point(319, 262);
            this.Engine1PriorityRealtimeLab.Name = "Engine1PriorityRealtimeLab";
            this.Engine1PriorityRealtimeLab.Size = new System.Drawing.Size(284, 13);
            this.Engine1PriorityRealtimeLab.TabIndex = 12;
            this.Engine1PriorityRealtimeLab.Text = "PriorityRealtime";
            this.Engine1PriorityRealtimeLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Engine1PriorityIdleLab
            // 
            this.Engine1PriorityIdleLab.AutoSize = true;
            this.Engine1PriorityIdleLab.Location = new System.Drawing.Point(21, 262);
            this.Engine1PriorityIdleLab.Name = "Engine1PriorityIdleLab";
            this.Engine1PriorityIdleLab.Size = new System.Drawing.Size(55, 13);
            this.Engine1PriorityIdleLab.TabIndex = 11;
            this.Engine1PriorityIdleLab.Text = "PriorityIdle";
            // 
            // Engine1PriorityTB
            // 
            this.Engine1PriorityTB.AutoSize = false;
            this.Engine1PriorityTB.LargeChange = 1;
            this.Engine1PriorityTB.Location = new System.Drawing.Point(15, 278);
            this.Engine1PriorityTB.Maximum = 5;
            this.Engine1PriorityTB.Name = "Engine1PriorityTB";
            this.Engine1PriorityTB.Size = new System.Drawing.Size(588, 42);
            this.Engine1PriorityTB.TabIndex = 10;
            this.Engine1PriorityTB.Scroll += new System.EventHandler(this.Engine1PriorityTB_Scroll);
            // 
            // Engine1AutoStart
            // 
            this.Engine1AutoStart.AutoSize = true;
            this.Engine1AutoStart.Location = new System.Drawing.Point(24, 74);
            this.Engine1AutoStart.Name = "Engine1AutoStart";
            this.Engine1AutoStart.Size = new System.Drawing.Size(68, 17);
            this.Engine1AutoStart.TabIndex = 2;
            this.Engine1AutoStart.Text = "Autostart";
            this.Engine1AutoStart.UseVisualStyleBackColor = true;
            this.Engine1AutoStart.CheckedChanged += new System.EventHandler(this.Engine1AutoStart_CheckedChanged);
            // 
            // Engine1HideMenu
            // 
            this.Engine1HideMenu.AutoSize = true;
            this.Engine1HideMenu.Location = new System.Drawing.Point(24, 51);
            this.Engine1HideMenu.Name = "Engine1HideMenu";
            this.Engine1HideMenu.Size = new System.Drawing.Size(78, 17);
            this.Engine1HideMenu.TabIndex = 1;
            this.Engine1HideMenu.Text = "Hide Menu";
            this.Engine1HideMenu.UseVisualStyleBackColor = true;
            this.Engine1HideMenu.CheckedChanged += new System.EventHandler(this.Engine1HideMenu_CheckedChanged);
            // 
            // Engine1WithDiagram
            // 
            this.Engine1WithDiagram.AutoSize = true;
            this.Engine1WithDiagram.Location = new System.Drawing.Point(24, 28);
            this.Engine1WithDiagram.Name = "Engine1WithDiagram";
            this.Engine1WithDiagram.Size = new System.Drawing.Size(90, 17);
            this.Engine1WithDiagram.TabIndex = 0;
            this.Engine1WithDiagram.Text = "With Diagram";
            this.Engine1WithDiagram.UseVisualStyleBackColor = true;
            this.Engine1WithDiagram.CheckedChanged += new System.EventHandler(this.Engine1WithDiagram_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.Engine2MateSearchForAnalyze);
            this.tabPage4.Controls.Add(this.Engine2MateSearchForTsume);
            this.tabPage4.Controls.Add(this.Engine2PassiveCalculating);
            this.tabPage4.Controls.Add(this.Engine2ShowOponentArrowNext);
            this.tabPage4.Controls.Add(this.Engine2ShowOponentArrowMain);
            this.tabPage4.Controls.Add(this.Engine2ShowMyArrowNext);
            this.tabPage4.Controls.Add(this.Engine2ShowMyArrowMain);
            this.tabPage4.Controls.Add(this.Engine2PlayGote);
            this.tabPage4.Controls.Add(this.Engine2PlaySente);
            this.tabPage4.Controls.Add(this.Engine2PriorityRealtimeLab);
            this.tabPage4.Controls.Add(this.Engine2PriorityLab);
            this.tabPage4.Controls.Add(this.Engine2PriorityIdleLab);
            this.tabPage4.Controls.Add(this.Engine2PriorityTB);
            this.tabPage4.Controls.Add(this.Engine2AutoStart);
            this.tabPage4.Controls.Add(this.Engine2HideMenu);
            this.tabPage4.Controls.Add(this.Engine2WithDiagram);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(623, 326);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // Engine2MateSearchForAnalyze
            // 
            this.Engine2MateSearchForAnalyze.AutoSize = true;
            this.Engine2MateSearchForAnalyze.Location = new System.Drawing.Point(320, 196);
            this.Engine2MateSearchForAnalyze.Name = "Engine2MateSearchForAnalyze";
            this.Engine2MateSearchForAnalyze.Size = new System.Drawing.Size(136, 17);
            this.Engine2MateSearchForAnalyze.TabIndex = 28;
            this.Engine2MateSearchForAnalyze.Text = "MateSearchForAnalyze";
            this.Engine2MateSearchForAnalyze.UseVisualStyleBackColor = true;
            this.Engine2MateSearchForAnalyze.CheckedChanged += new System.EventHandler(this.Engine2MateSearchForAnalyze_CheckedChanged);
            // 
            // Engine2MateSearchForTsume
            // 
            this.Engine2MateSearchForTsume.AutoSize = true;
            this.Engine2MateSearchForTsume.Location = new System.Drawing.Point(320, 173);
            this.Engine2MateSearchForTsume.Name = "Engine2MateSearchForTsume";
            this.Engine2MateSearchForTsume.Size = new System.Drawing.Size(131, 17);
            this.Engine2MateSearchForTsume.TabIndex = 27;
            this.Engine2MateSearchForTsume.Text = "MateSearchForTsume";
            this.Engine2MateSearchForTsume.UseVisualStyleBackColor = true;
            this.Engine2MateSearchForTsume.CheckedChanged += new System.EventHandler(this.Engine2MateSearchForTsume_CheckedChanged);
            // 
            // Engine2PassiveCalculating
            // 
            this.Engine2PassiveCalculating.AutoSize = true;
            this.Engine2PassiveCalculating.Location = new System.Drawing.Point(320, 86);
            this.Engine2PassiveCalculating.Name = "Engine2PassiveCalculating";
            this.Engine2PassiveCalculating.Size = new System.Drawing.Size(115, 17);
            this.Engine2PassiveCalculating.TabIndex = 24;
            this.Engine2PassiveCalculating.Text = "PassiveCalculating";
            this.Engine2PassiveCalculating.UseVisualStyleBackColor = true;
            this.Engine2PassiveCalculating.CheckedChanged += new System.EventHandler(this.Engine2PassiveCalculating_CheckedChanged);
            // 
            // Engine2ShowOponentArrowNext
            // 
            this.Engine2ShowOponentArrowNext.AutoSize = true;
            this.Engine2ShowOponentArrowNext.Location = new System.Drawing.Point(320, 132);
            this.Engine2ShowOponentArrowNext.Name = "Engine2ShowOponentArrowNext";
            this.Engine2ShowOponentArrowNext.Size = new System.Drawing.Size(143, 17);
            this.Engine2ShowOponentArrowNext.TabIndex = 23;
            this.Engine2ShowOponentArrowNext.Text = "ShowOponentArrowNext";
            this.Engine2ShowOponentArrowNext.UseVisualStyleBackColor = true;
            this.Engine2ShowOponentArrowNext.CheckedChanged += new System.EventHandler(this.Engine2ShowOponentArrowNext_CheckedChanged);
            // 
            // Engine2ShowOponentArrowMain
            // 
            this.Engine2ShowOponentArrowMain.AutoSize = true;
            this.Engine2ShowOponentArrowMain.Location = new System.Drawing.Point(320, 109);
            this.Engine2ShowOponentArrowMain.Name = "Engine2ShowOponentArrowMain";
            this.Engine2ShowOponentArrowMain.Size = new System.Drawing.Size(144, 17);
            this.Engine2ShowOponentArrowMain.TabIndex = 22;
            this.Engine2ShowOponentArrowMain.Text = "ShowOponentArrowMain";
            this.Engine2ShowOponentArrowMain.UseVisualStyleBackColor = true;
            this.Engine2ShowOponentArrowMain.CheckedChanged += new System.EventHandler(this.Engine2ShowOponentArrowMain_CheckedChanged);
            // 
            // Engine2ShowMyArrowNext
            // 
            this.Engine2ShowMyArrowNext.AutoSize = true;
            this.Engine2ShowMyArrowNext.Location = new System.Drawing.Point(320, 51);
            this.Engine2ShowMyArrowNext.Name = "Engine2ShowMyArrowNext";
            this.Engine2ShowMyArrowNext.Size = new System.Drawing.Size(116, 17);
            this.Engine2ShowMyArrowNext.TabIndex = 21;
            this.Engine2ShowMyArrowNext.Text = "ShowMyArrowNext";
            this.Engine2ShowMyArrowNext.UseVisualStyleBackColor = true;
            this.Engine2ShowMyArrowNext.CheckedChanged += new System.EventHandler(this.Engine2ShowMyArrowNext_CheckedChanged);
            // 
            // Engine2ShowMyArrowMain
            // 
            this.Engine2ShowMyArrowMain.AutoSize = true;
            this.Engine2ShowMyArrowMain.Location = new System.Drawing.Point(320, 28);
            this.Engine2ShowMyArrowMain.Name = "Engine2ShowMyArrowMain";
            this.Engine2ShowMyArrowMain.Size = new System.Drawing.Size(117, 17);
            this.Engine2ShowMyArrowMain.TabIndex = 20;
            this.Engine2ShowMyArrowMain.Text = "ShowMyArrowMain";
            this.Engine2ShowMyArrowMain.UseVisualStyleBackColor = true;
            this.Engine2ShowMyArrowMain.CheckedChanged += new System.EventHandler(this.Engine2ShowMyArrowMain_CheckedChanged);
            // 
            // Engine2PlayGote
            // 
            this.Engine2PlayGote.AutoSize = true;
            this.Engine2PlayGote.Location = new System.Drawing.Point(182, 51);
            this.Engine2PlayGote.Name = "Engine2PlayGote";
            this.Engine2PlayGote.Size = new System.Drawing.Size(72, 17);
            this.Engine2PlayGote.TabIndex = 17;
            this.Engine2PlayGote.Text = "Play Gote";
            this.Engine2PlayGote.UseVisualStyleBackColor = true;
            this.Engine2PlayGote.Visible = false;
            this.Engine2PlayGote.CheckedChanged += new System.EventHandler(this.Engine2PlayGote_CheckedChanged);
            // 
            // Engine2PlaySente
            // 
            this.Engine2PlaySente.AutoSize = true;
            this.Engine2PlaySente.Location = new System.Drawing.Point(182, 28);
            this.Engine2PlaySente.Name = "Engine2PlaySente";
            this.Engine2PlaySente.Size = new System.Drawing.Size(77, 17);
            this.Engine2PlaySente.TabIndex = 16;
            this.Engine2PlaySente.Text = "Play Sente";
            this.Engine2PlaySente.UseVisualStyleBackColor = true;
            this.Engine2PlaySente.Visible = false;
            this.Engine2PlaySente.CheckedChanged += new System.EventHandler(this.Engine2PlaySente_CheckedChanged);
            // 
            // Engine2PriorityRealtimeLab
            // 
            this.Engine2PriorityRealtimeLab.Location = new System.Drawing.Point(319, 262);
            this.Engine2PriorityRealtimeLab.Name = "Engine2PriorityRealtimeLab";
            this.Engine2PriorityRealtimeLab.Size = new System.Drawing.Size(284, 13);
            this.Engine2PriorityRealtimeLab.TabIndex = 15;
            this.Engine2PriorityRealtimeLab.Text = "PriorityRealtime";
            this.Engine2PriorityRealtimeLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Engine2PriorityLab
            // 
            this.Engine2PriorityLab.AutoSize = true;
            this.Engine2PriorityLab.Location = new System.Drawing.Point(21, 249);
            this.Engine2PriorityLab.Name = "Engine2PriorityLab";
            this.Engine2PriorityLab.Size = new System.Drawing.Size(38, 13);
            this.Engine2PriorityLab.TabIndex = 14;
            this.Engine2PriorityLab.Text = "Priority";
            // 
            // Engine2PriorityIdleLab
            // 
            this.Engine2PriorityIdleLab.AutoSize = true;
            this.Engine2PriorityIdleLab.Location = new System.Drawing.Point(21, 262);
            this.Engine2PriorityIdleLab.Name = "Engine2PriorityIdleLab";
            this.Engine2PriorityIdleLab.Size = new System.Drawing.Size(55, 13);
            this.Engine2PriorityIdleLab.TabIndex = 12;
            this.Engine2PriorityIdleLab.Text = "PriorityIdle";
            // 
            // Engine2PriorityTB
            // 
            this.Engine2PriorityTB.AutoSize = false;
            this.Engine2PriorityTB.LargeChange = 1;
            this.Engine2PriorityTB.Location = new System.Drawing.Point(15, 278);
            this.Engine2PriorityTB.Maximum = 5;
            this.Engine2PriorityTB.Name = "Engine2PriorityTB";
            this.Engine2PriorityTB.Size = new System.Drawing.Size(588, 42);
            this.Engine2PriorityTB.TabIndex = 11;
            this.Engine2PriorityTB.Scroll += new System.EventHandler(this.Engine2PriorityTB_Scroll);
            // 
            // Engine2AutoStart
            // 
            this.Engine2AutoStart.AutoSize = true;
            this.Engine2AutoStart.Location = new System.Drawing.Point(24, 74);
            this.Engine2AutoStart.Name = "Engine2AutoStart";
            this.Engine2AutoStart.Size = new System.Drawing.Size(68, 17);
            this.Engine2AutoStart.TabIndex = 3;
            this.Engine2AutoStart.Text = "Autostart";
            this.Engine2AutoStart.UseVisualStyleBackColor = true;
            this.Engine2AutoStart.CheckedChanged += new System.EventHandler(this.Engine2AutoStart_CheckedChanged);
            // 
            // Engine2HideMenu
            // 
            this.Engine2HideMenu.AutoSize = true;
            this.Engine2HideMenu.Location = new System.Drawing.Point(24, 51);
            this.Engine2HideMenu.Name = "Engine2HideMenu";
            this.Engine2HideMenu.Size = new System.Drawing.Size(78, 17);
            this.Engine2HideMenu.TabIndex = 2;
            this.Engine2HideMenu.Text = "Hide Menu";
            this.Engine2HideMenu.UseVisualStyleBackColor = true;
            this.Engine2HideMenu.CheckedChanged += new System.EventHandler(this.Engine2HideMenu_CheckedChanged);
            // 
            // Engine2WithDiagram
            // 
            this.Engine2WithDiagram.AutoSize = true;
            this.Engine2WithDiagram.Location = new System.Drawing.Point(24, 28);
            this.Engine2WithDiagram.Name = "Engine2WithDiagram";
            this.Engine2WithDiagram.Size = new System.Drawing.Size(90, 17);
            this.Engine2WithDiagram.TabIndex = 1;
            this.Engine2WithDiagram.Text = "With Diagram";
            this.Engine2WithDiagram.UseVisualStyleBackColor = true;
            this.Engine2WithDiagram.CheckedChanged += new System.EventHandler(this.Engine2WithDiagram_CheckedChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.commentHideMenu);
            this.tabPage5.Controls.Add(this.CommentBackColBut);
            this.tabPage5.Controls.Add(this.CommentForeColBut);
            this.tabPage5.Controls.Add(this.CommentFontBut);
            this.tabPage5.Controls.Add(this.CommentFormat);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(623, 326);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // commentHideMenu
            // 
            this.commentHideMenu.AutoSize = true;
            this.commentHideMenu.Location = new System.Drawing.Point(6, 290);
            this.commentHideMenu.Name = "commentHideMenu";
            this.commentHideMenu.Size = new System.Drawing.Size(78, 17);
            this.commentHideMenu.TabIndex = 24;
            this.commentHideMenu.Text = "Hide Menu";
            this.commentHideMenu.UseVisualStyleBackColor = true;
            this.commentHideMenu.CheckedChanged += new System.EventHandler(this.commentHideMenu_CheckedChanged);
            // 
            // CommentBackColBut
            // 
            this.CommentBackColBut.Location = new System.Drawing.Point(6, 103);
            this.CommentBackColBut.Name = "CommentBackColBut";
            this.CommentBackColBut.Size = new System.Drawing.Size(99, 37);
            this.CommentBackColBut.TabIndex = 3;
            this.CommentBackColBut.Text = "BackColor";
            this.CommentBackColBut.UseVisualStyleBackColor = true;
            this.CommentBackColBut.Click += new System.EventHandler(this.CommentBackColBut_Click);
            // 
            // CommentForeColBut
            // 
            this.CommentForeColBut.Location = new System.Drawing.Point(6, 60);
            this.CommentForeColBut.Name = "CommentForeColBut";
            this.CommentForeColBut.Size = new System.Drawing.Size(99, 37);
            this.CommentForeColBut.TabIndex = 2;
            this.CommentForeColBut.Text = "Fore Color";
            this.CommentForeColBut.UseVisualStyleBackColor = true;
            this.CommentForeColBut.Click += new System.EventHandler(this.CommentForeColBut_Click);
            // 
            // CommentFontBut
            // 
            this.CommentFontBut.Location = new System.Drawing.Point(6, 17);
            this.CommentFontBut.Name = "CommentFontBut";
            this.CommentFontBut.Size = new System.Drawing.Size(99, 37);
            this.CommentFontBut.TabIndex = 1;
            this.CommentFontBut.Text = "Font";
            this.CommentFontBut.UseVisualStyleBackColor = true;
            this.CommentFontBut.Click += new System.EventHandler(this.CommentFontBut_Click);
            // 
            // CommentFormat
            // 
            this.CommentFormat.Location = new System.Drawing.Point(171, 17);
            this.CommentFormat.Name = "CommentFormat";
            this.CommentFormat.Size = new System.Drawing.Size(429, 290);
            this.CommentFormat.TabIndex = 0;
            this.CommentFormat.Text = "abcdefghijklmnopqrstuvwxyz\nABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.photoPBx);
            this.tabPage6.Controls.Add(this.SpeachStyleCBx);
            this.tabPage6.Controls.Add(this.SpeachStyleLab);
            this.tabPage6.Controls.Add(this.SoundSpeech);
            this.tabPage6.Controls.Add(this.SoundPiece);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(623, 326);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // photoPBx
            // 
            this.photoPBx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.photoPBx.Location = new System.Drawing.Point(355, 13);
            this.photoPBx.Name = "photoPBx";
            this.photoPBx.Size = new System.Drawing.Size(256, 300);
            this.photoPBx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.photoPBx.TabIndex = 4;
            this.photoPBx.TabStop = false;
            // 
            // SpeachStyleCBx
            // 
            this.SpeachStyleCBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SpeachStyleCBx.FormattingEnabled = true;
            this.SpeachStyleCBx.Location = new System.Drawing.Point(24, 106);
            this.SpeachStyleCBx.Name = "SpeachStyleCBx";
            this.SpeachStyleCBx.Size = new System.Drawing.Size(294, 21);
            this.SpeachStyleCBx.TabIndex = 3;
            this.SpeachStyleCBx.SelectedIndexChanged += new System.EventHandler(this.SpeachStyleCBx_SelectedIndexChanged);
            // 
            // SpeachStyleLab
            // 
            this.SpeachStyleLab.AutoSize = true;
            this.SpeachStyleLab.Location = new System.Drawing.Point(21, 83);
            this.SpeachStyleLab.Name = "SpeachStyleLab";
            this.SpeachStyleLab.Size = new System.Drawing.Size(67, 13);
            this.SpeachStyleLab.TabIndex = 2;
            this.SpeachStyleLab.Text = "SpeachStyle";
            // 
            // SoundSpeech
            // 
            this.SoundSpeech.AutoSize = true;
            this.SoundSpeech.Location = new System.Drawing.Point(22, 44);
            this.SoundSpeech.Name = "SoundSpeech";
            this.SoundSpeech.Size = new System.Drawing.Size(94, 17);
            this.SoundSpeech.TabIndex = 1;
            this.SoundSpeech.Text = "SoundSpeech";
            this.SoundSpeech.UseVisualStyleBackColor = true;
            this.SoundSpeech.CheckedChanged += new System.EventHandler(this.SoundSpeech_CheckedChanged);
            // 
            // SoundPiece
            // 
            this.SoundPiece.AutoSize = true;
            this.SoundPiece.Location = new System.Drawing.Point(22, 21);
            this.SoundPiece.Name = "SoundPiece";
            this.SoundPiece.Size = new System.Drawing.Size(84, 17);
            this.SoundPiece.TabIndex = 0;
            this.SoundPiece.Text = "SoundPiece";
            this.SoundPiece.UseVisualStyleBackColor = true;
            this.SoundPiece.CheckedChanged += new System.EventHandler(this.SoundPiece_CheckedChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.KifuHideMenu);
            this.tabPage7.Controls.Add(this.NotationStyleLab);
            this.tabPage7.Controls.Add(this.NotationStyleCoBx);
            this.tabPage7.Controls.Add(this.KifuBackColBut);
            this.tabPage7.Controls.Add(this.KifuForeColBut);
            this.tabPage7.Controls.Add(this.KifuFontBut);
            this.tabPage7.Controls.Add(this.FontSelection8RBut);
            this.tabPage7.Controls.Add(this.FontSelection7RBut);
            this.tabPage7.Controls.Add(this.FontSelection6RBut);
            this.tabPage7.Controls.Add(this.FontSelection5RBut);
            this.tabPage7.Controls.Add(this.FontSelection4RBut);
            this.tabPage7.Controls.Add(this.FontSelection3RBut);
            this.tabPage7.Controls.Add(this.FontSelection2RBut);
            this.tabPage7.Controls.Add(this.FontSelection1RBut);
            this.tabPage7.Controls.Add(this.KifuSelectionGoteCommentFontTXT);
            this.tabPage7.Controls.Add(this.KifuSelectionGoteFontTXT);
            this.tabPage7.Controls.Add(this.KifuSelectionSenteFontTXT);
            this.tabPage7.Controls.Add(this.KifuGoteCommentFontTXT);
            this.tabPage7.Controls.Add(this.KifuSenteCommentFontTXT);
            this.tabPage7.Controls.Add(this.KifuGoteFontTXT);
            this.tabPage7.Controls.Add(this.KifuSelectionSenteCommentFontTXT);
            this.tabPage7.Controls.Add(this.KifuSenteFontTXT);
            this.tabPage7.Controls.Add(this.KifuThemeCoBx);
            this.tabPage7.Controls.Add(this.KifuThemeLab);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(623, 326);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // KifuHideMenu
            // 
            this.KifuHideMenu.AutoSize = true;
            this.KifuHideMenu.Location = new System.Drawing.Point(13, 279);
            this.KifuHideMenu.Name = "KifuHideMenu";
            this.KifuHideMenu.Size = new System.Drawing.Size(78, 17);
            this.KifuHideMenu.TabIndex = 23;
            this.KifuHideMenu.Text = "Hide Menu";
            this.KifuHideMenu.UseVisualStyleBackColor = true;
            this.KifuHideMenu.CheckedChanged += new System.EventHandler(this.KifuHideMenu_CheckedChanged);
            // 
            // NotationStyleLab
            // 
            this.NotationStyleLab.AutoSize = true;
            this.NotationStyleLab.Location = new System.Drawing.Point(10, 62);
            this.NotationStyleLab.Name = "NotationStyleLab";
            this.NotationStyleLab.Size = new System.Drawing.Size(70, 13);
            this.NotationStyleLab.TabIndex = 22;
            this.NotationStyleLab.Text = "NotationStyle";
            // 
            // NotationStyleCoBx
            // 
            this.NotationStyleCoBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NotationStyleCoBx.FormattingEnabled = true;
            this.NotationStyleCoBx.Location = new System.Drawing.Point(13, 78);
            this.NotationStyleCoBx.Name = "NotationStyleCoBx";
            this.NotationStyleCoBx.Size = new System.Drawing.Size(247, 21);
            this.NotationStyleCoBx.TabIndex = 21;
            this.NotationStyleCoBx.SelectedIndexChanged += new System.EventHandler(this.NotationStyleCoBx_SelectedIndexChanged);
            // 
            // KifuBackColBut
            // 
            this.KifuBackColBut.Location = new System.Drawing.Point(13, 219);
            this.KifuBackColBut.Name = "KifuBackColBut";
            this.KifuBackColBut.Size = new System.Drawing.Size(99, 37);
            this.KifuBackColBut.TabIndex = 20;
            this.KifuBackColBut.Text = "BackColor";
            this.KifuBackColBut.UseVisualStyleBackColor = true;
            this.KifuBackColBut.Click += new System.EventHandler(this.KifuBackColBut_Click);
            // 
            // KifuForeColBut
            // 
            this.KifuForeColBut.Location = new System.Drawing.Point(13, 176);
            this.KifuForeColBut.Name = "KifuForeColBut";
            this.KifuForeColBut.Size = new System.Drawing.Size(99, 37);
            this.KifuForeColBut.TabIndex = 19;
            this.KifuForeColBut.Text = "Fore Color";
            this.KifuForeColBut.UseVisualStyleBackColor = true;
            this.KifuForeColBut.Click += new System.EventHandler(this.KifuForeColBut_Click);
            // 
            // KifuFontBut
            // 
            this.KifuFontBut.Location = new System.Drawing.Point(13, 133);
            this.KifuFontBut.Name = "KifuFontBut";
            this.KifuFontBut.Size = new System.Drawing.Size(99, 37);
            this.KifuFontBut.TabIndex = 18;
            this.KifuFontBut.Text = "Font";
            this.KifuFontBut.UseVisualStyleBackColor = true;
            this.KifuFontBut.Click += new System.EventHandler(this.KifuFontBut_Click);
            // 
            // FontSelection8RBut
            // 
            this.FontSelection8RBut.Location = new System.Drawing.Point(266, 185);
            this.FontSelection8RBut.Name = "FontSelection8RBut";
            this.FontSelection8RBut.Size = new System.Drawing.Size(19, 20);
            this.FontSelection8RBut.TabIndex = 17;
            this.FontSelection8RBut.TabStop = true;
            this.FontSelection8RBut.UseVisualStyleBackColor = true;
            // 
            // FontSelection7RBut
            // 
            this.FontSelection7RBut.Location = new System.Drawing.Point(266, 158);
            this.FontSelection7RBut.Name = "FontSelection7RBut";
            this.FontSelection7RBut.Size = new System.Drawing.Size(19, 20);
            this.FontSelection7RBut.TabIndex = 16;
            this.FontSelection7RBut.TabStop = true;
            this.FontSelection7RBut.UseVisualStyleBackColor = true;
            // 
            // FontSelection6RBut
            // 
            this.FontSelection6RBut.Location = new System.Drawing.Point(266, 132);
            this.FontSelection6RBut.Name = "FontSelection6RBut";
            this.FontSelection6RBut.Size = new System.Drawing.Size(19, 20);
            this.FontSelection6RBut.TabIndex = 15;
            this.FontSelection6RBut.TabStop = true;
            this.FontSelection6RBut.UseVisualStyleBackColor = true;
            // 
            // FontSelection5RBut
            // 
            this.FontSelection5RBut.Location = new System.Drawing.Point(266, 107);
            this.FontSelection5RBut.Name = "FontSelection5RBut";
            this.FontSelection5RBut.Size = new System.Drawing.Size(19, 20);
            this.FontSelection5RBut.TabIndex = 14;
            this.FontSelection5RBut.TabStop = true;
            this.FontSelection5RBut.UseVisualStyleBackColor = true;
            // 
            // FontSelection4RBut
            // 
            this.FontSelection4RBut.Location = new System.Drawing.Point(266, 81);
            this.FontSelection4RBut.Name = "FontSelection4RBut";
            this.FontSelection4RBut.Size = new System.Drawing.Size(19, 20);
            this.FontSelection4RBut.TabIndex = 13;
            this.FontSelection4RBut.TabStop = true;
            this.FontSelection4RBut.UseVisualStyleBackColor = true;
            // 
            // FontSelection3RBut
            // 
            this.FontSelection3RBut.Location = new System.Drawing.Point(266, 54);
            this.FontSelection3RBut.Name = "FontSelection3RBut";
            this.FontSelection3RBut.Size = new System.Drawing.Size(19, 20);
            this.FontSelection3RBut.TabIndex = 12;
            this.FontSelection3RBut.TabStop = true;
            this.FontSelection3RBut.UseVisualStyleBackColor = true;
            // 
            // FontSelection2RBut
            // 
            this.FontSelection2RBut.Location = new System.Drawing.Point(266, 29);
            this.FontSelection2RBut.Name = "FontSelection2RBut";
            this.FontSelection2RBut.Size = new System.Drawing.Size(19, 20);
            this.FontSelection2RBut.TabIndex = 11;
            this.FontSelection2RBut.TabStop = true;
            this.FontSelection2RBut.UseVisualStyleBackColor = true;
            // 
            // FontSelection1RBut
            // 
            this.FontSelection1RBut.Location = new System.Drawing.Point(266, 3);
            this.FontSelection1RBut.Name = "FontSelection1RBut";
            this.FontSelection1RBut.Size = new System.Drawing.Size(19, 20);
            this.FontSelection1RBut.TabIndex = 10;
            this.FontSelection1RBut.TabStop = true;
            this.FontSelection1RBut.UseVisualStyleBackColor = true;
            // 
            // KifuSelectionGoteCommentFontTXT
            // 
            this.KifuSelectionGoteCommentFontTXT.Location = new System.Drawing.Point(291, 185);
            this.KifuSelectionGoteCommentFontTXT.Name = "KifuSelectionGoteCommentFontTXT";
            this.KifuSelectionGoteCommentFontTXT.Size = new System.Drawing.Size(329, 20);
            this.KifuSelectionGoteCommentFontTXT.TabIndex = 9;
            this.KifuSelectionGoteCommentFontTXT.Text = "SelGoteComment";
            this.KifuSelectionGoteCommentFontTXT.Click += new System.EventHandler(this.KifuSelectionGoteCommentFontTXT_Click);
            // 
            // KifuSelectionGoteFontTXT
            // 
            this.KifuSelectionGoteFontTXT.Location = new System.Drawing.Point(291, 133);
            this.KifuSelectionGoteFontTXT.Name = "KifuSelectionGoteFontTXT";
            this.KifuSelectionGoteFontTXT.Size = new System.Drawing.Size(329, 20);
            this.KifuSelectionGoteFontTXT.TabIndex = 8;
            this.KifuSelectionGoteFontTXT.Text = "SelGote";
            this.KifuSelectionGoteFontTXT.Click += new System.EventHandler(this.KifuSelectionGoteFontTXT_Click);
            // 
            // KifuSelectionSenteFontTXT
            // 
            this.KifuSelectionSenteFontTXT.Location = new System.Drawing.Point(291, 107);
            this.KifuSelectionSenteFontTXT.Name = "KifuSelectionSenteFontTXT";
            this.KifuSelectionSenteFontTXT.Size = new System.Drawing.Size(329, 20);
            this.KifuSelectionSenteFontTXT.TabIndex = 7;
            this.KifuSelectionSenteFontTXT.Text = "SelSente";
            this.KifuSelectionSenteFontTXT.Click += new System.EventHandler(this.KifuSelectionSenteFontTXT_Click);
            // 
            // KifuGoteCommentFontTXT
            // 
            this.KifuGoteCommentFontTXT.Location = new System.Drawing.Point(291, 81);
            this.KifuGoteCommentFontTXT.Name = "KifuGoteCommentFontTXT";
            this.KifuGoteCommentFontTXT.Size = new System.Drawing.Size(329, 20);
            this.KifuGoteCommentFontTXT.TabIndex = 6;
            this.KifuGoteCommentFontTXT.Text = "GoteComment";
            this.KifuGoteCommentFontTXT.Click += new System.EventHandler(this.KifuGoteCommentFontTXT_Click);
            // 
            // KifuSenteCommentFontTXT
            // 
            this.KifuSenteCommentFontTXT.Location = new System.Drawing.Point(291, 55);
            this.KifuSenteCommentFontTXT.Name = "KifuSenteCommentFontTXT";
            this.KifuSenteCommentFontTXT.Size = new System.Drawing.Size(329, 20);
            this.KifuSenteCommentFontTXT.TabIndex = 5;
            this.KifuSenteCommentFontTXT.Text = "SenteComment";
            this.KifuSenteCommentFontTXT.Click += new System.EventHandler(this.KifuSenteCommentFontTXT_Click);
            // 
            // KifuGoteFontTXT
            // 
            this.KifuGoteFontTXT.Location = new System.Drawing.Point(291, 29);
            this.KifuGoteFontTXT.Name = "KifuGoteFontTXT";
            this.KifuGoteFontTXT.Size = new System.Drawing.Size(329, 20);
            this.KifuGoteFontTXT.TabIndex = 4;
            this.KifuGoteFontTXT.Text = "Gote";
            this.KifuGoteFontTXT.Click += new System.EventHandler(this.KifuGoteFontTXT_Click);
            // 
            // KifuSelectionSenteCommentFontTXT
            // 
            this.KifuSelectionSenteCommentFontTXT.Location = new System.Drawing.Point(291, 159);
            this.KifuSelectionSenteCommentFontTXT.Name = "KifuSelectionSenteCommentFontTXT";
            this.KifuSelectionSenteCommentFontTXT.Size = new System.Drawing.Size(329, 20);
            this.KifuSelectionSenteCommentFontTXT.TabIndex = 3;
            this.KifuSelectionSenteCommentFontTXT.Text = "SelSenteComment";
            this.KifuSelectionSenteCommentFontTXT.Click += new System.EventHandler(this.KifuSelectionSenteCommentFontTXT_Click);
            // 
            // KifuSenteFontTXT
            // 
            this.KifuSenteFontTXT.Location = new System.Drawing.Point(291, 3);
            this.KifuSenteFontTXT.Name = "KifuSenteFontTXT";
            this.KifuSenteFontTXT.Size = new System.Drawing.Size(329, 20);
            this.KifuSenteFontTXT.TabIndex = 2;
            this.KifuSenteFontTXT.Text = "Sente";
            this.KifuSenteFontTXT.Click += new System.EventHandler(this.KifuSenteFontTXT_Click);
            // 
            // KifuThemeCoBx
            // 
            this.KifuThemeCoBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KifuThemeCoBx.FormattingEnabled = true;
            this.KifuThemeCoBx.Location = new System.Drawing.Point(13, 30);
            this.KifuThemeCoBx.Name = "KifuThemeCoBx";
            this.KifuThemeCoBx.Size = new System.Drawing.Size(247, 21);
            this.KifuThemeCoBx.TabIndex = 1;
            this.KifuThemeCoBx.SelectedIndexChanged += new System.EventHandler(this.KifuThemeCoBx_SelectedIndexChanged);
            // 
            // KifuThemeLab
            // 
            this.KifuThemeLab.AutoSize = true;
            this.KifuThemeLab.Location = new System.Drawing.Point(14, 14);
            this.KifuThemeLab.Name = "KifuThemeLab";
            this.KifuThemeLab.Size = new System.Drawing.Size(58, 13);
            this.KifuThemeLab.TabIndex = 0;
            this.KifuThemeLab.Text = "KifuTheme";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.AllowIllegalPositionCBx);
            this.tabPage8.Controls.Add(this.AutoMoveKifuReloadCkBx);
            this.tabPage8.Controls.Add(this.MouseGestureGBx);
            this.tabPage8.Controls.Add(this.AutoSetMoveCountCBx);
            this.tabPage8.Controls.Add(this.AutoSetOpeningNameCBx);
            this.tabPage8.Controls.Add(this.AutoKifuReloadCkBx);
            this.tabPage8.Controls.Add(this.AutoEndGameBut);
            this.tabPage8.Controls.Add(this.ConfirmReformatComment);
            this.tabPage8.Controls.Add(this.ConfirmDeleteVariationBut);
            this.tabPage8.Controls.Add(this.ConfirmDeleteMoveBut);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(623, 326);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // AllowIllegalPositionCBx
            // 
            this.AllowIllegalPositionCBx.AutoSize = true;
            this.AllowIllegalPositionCBx.Location = new System.Drawing.Point(20, 188);
            this.AllowIllegalPositionCBx.Name = "AllowIllegalPositionCBx";
            this.AllowIllegalPositionCBx.Size = new System.Drawing.Size(115, 17);
            this.AllowIllegalPositionCBx.TabIndex = 31;
            this.AllowIllegalPositionCBx.Text = "AllowIllegalPosition";
            this.AllowIllegalPositionCBx.UseVisualStyleBackColor = true;
            this.AllowIllegalPositionCBx.CheckedChanged += new System.EventHandler(this.AllowIllegalPositionCBx_CheckedChanged);
            // 
            // AutoMoveKifuReloadCkBx
            // 
            this.AutoMoveKifuReloadCkBx.AutoSize = true;
            this.AutoMoveKifuReloadCkBx.Location = new System.Drawing.Point(20, 259);
            this.AutoMoveKifuReloadCkBx.Name = "AutoMoveKifuReloadCkBx";
            this.AutoMoveKifuReloadCkBx.Size = new System.Drawing.Size(136, 17);
            this.AutoMoveKifuReloadCkBx.TabIndex = 30;
            this.AutoMoveKifuReloadCkBx.Text = "Auto Move Kifu Reload";
            this.AutoMoveKifuReloadCkBx.UseVisualStyleBackColor = true;
            this.AutoMoveKifuReloadCkBx.CheckedChanged += new System.EventHandler(this.AutoMoveKifuReloadCkBx_CheckedChanged);
            // 
            // MouseGestureGBx
            // 
            this.MouseGestureGBx.Controls.Add(this.MouseGestureCommandGBx);
            this.MouseGestureGBx.Controls.Add(this.MouseGesturePieceMoveGBx);
            this.MouseGestureGBx.Location = new System.Drawing.Point(290, 18);
            this.MouseGestureGBx.Name = "MouseGestureGBx";
            this.MouseGestureGBx.Size = new System.Drawing.Size(176, 235);
            this.MouseGestureGBx.TabIndex = 29;
            this.MouseGestureGBx.TabStop = false;
            this.MouseGestureGBx.Text = "MouseGesture";
            // 
            // MouseGestureCommandGBx
            // 
            this.MouseGestureCommandGBx.Controls.Add(this.MouseGestureCommand2);
            this.MouseGestureCommandGBx.Controls.Add(this.MouseGestureCommand1);
            this.MouseGestureCommandGBx.Controls.Add(this.MouseGestureCommand0);
            this.MouseGestureCommandGBx.Location = new System.Drawing.Point(6, 138);
            this.MouseGestureCommandGBx.Name = "MouseGestureCommandGBx";
            this.MouseGestureCommandGBx.Size = new System.Drawing.Size(164, 89);
            this.MouseGestureCommandGBx.TabIndex = 1;
            this.MouseGestureCommandGBx.TabStop = false;
            this.MouseGestureCommandGBx.Text = "MouseGestureCommand";
            // 
            // MouseGestureCommand2
            // 
            this.MouseGestureCommand2.AutoSize = true;
            this.MouseGestureCommand2.Location = new System.Drawing.Point(6, 65);
            this.MouseGestureCommand2.Name = "MouseGestureCommand2";
            this.MouseGestureCommand2.Size = new System.Drawing.Size(76, 17);
            this.MouseGestureCommand2.TabIndex = 2;
            this.MouseGestureCommand2.TabStop = true;
            this.MouseGestureCommand2.Text = "Direction 8";
            this.MouseGestureCommand2.UseVisualStyleBackColor = true;
            this.MouseGestureCommand2.CheckedChanged += new System.EventHandler(this.MouseGestureCommand2_CheckedChanged);
            // 
            // MouseGestureCommand1
            // 
            this.MouseGestureCommand1.AutoSize = true;
            this.MouseGestureCommand1.Location = new System.Drawing.Point(6, 42);
            this.MouseGestureCommand1.Name = "MouseGestureCommand1";
            this.MouseGestureCommand1.Size = new System.Drawing.Size(76, 17);
            this.MouseGestureCommand1.TabIndex = 1;
            this.MouseGestureCommand1.TabStop = true;
            this.MouseGestureCommand1.Text = "Direction 4";
            this.MouseGestureCommand1.UseVisualStyleBackColor = true;
            this.MouseGestureCommand1.CheckedChanged += new System.EventHandler(this.MouseGestureCommand1_CheckedChanged);
            // 
            // MouseGestureCommand0
            // 
            this.MouseGestureCommand0.AutoSize = true;
            this.MouseGestureCommand0.Location = new System.Drawing.Point(6, 19);
            this.MouseGestureCommand0.Name = "MouseGestureCommand0";
            this.MouseGestureCommand0.Size = new System.Drawing.Size(62, 17);
            this.MouseGestureCommand0.TabIndex = 0;
            this.MouseGestureCommand0.TabStop = true;
            this.MouseGestureCommand0.Text = "Without";
            this.MouseGestureCommand0.UseVisualStyleBackColor = true;
            this.MouseGestureCommand0.CheckedChanged += new System.EventHandler(this.MouseGestureCommand0_CheckedChanged);
            // 
            // MouseGesturePieceMoveGBx
            // 
            this.MouseGesturePieceMoveGBx.Controls.Add(this.MouseGesturePieceMove3);
            this.MouseGesturePieceMoveGBx.Controls.Add(this.MouseGesturePieceMove2);
            this.MouseGesturePieceMoveGBx.Controls.Add(this.MouseGesturePieceMove1);
            this.MouseGesturePieceMoveGBx.Controls.Add(this.MouseGesturePieceMove0);
            this.MouseGesturePieceMoveGBx.Location = new System.Drawing.Point(6, 19);
            this.MouseGesturePieceMoveGBx.Name = "MouseGesturePieceMoveGBx";
            this.MouseGesturePieceMoveGBx.Size = new System.Drawing.Size(164, 113);
            this.MouseGesturePieceMoveGBx.TabIndex = 0;
            this.MouseGesturePieceMoveGBx.TabStop = false;
            this.MouseGesturePieceMoveGBx.Text = "MouseGesturePieceMove";
            // 
            // MouseGesturePieceMove3
            // 
            this.MouseGesturePieceMove3.AutoSize = true;
            this.MouseGesturePieceMove3.Location = new System.Drawing.Point(6, 88);
            this.MouseGesturePieceMove3.Name = "MouseGesturePieceMove3";
            this.MouseGesturePieceMove3.Size = new System.Drawing.Size(76, 17);
            this.MouseGesturePieceMove3.TabIndex = 3;
            this.MouseGesturePieceMove3.TabStop = true;
            this.MouseGesturePieceMove3.Text = "Direction 8";
            this.MouseGesturePieceMove3.UseVisualStyleBackColor = true;
            this.MouseGesturePieceMove3.CheckedChanged += new System.EventHandler(this.MouseGesturePieceMove3_CheckedChanged);
            // 
            // MouseGesturePieceMove2
            // 
            this.MouseGesturePieceMove2.AutoSize = true;
            this.MouseGesturePieceMove2.Location = new System.Drawing.Point(6, 65);
            this.MouseGesturePieceMove2.Name = "MouseGesturePieceMove2";
            this.MouseGesturePieceMove2.Size = new System.Drawing.Size(76, 17);
            this.MouseGesturePieceMove2.TabIndex = 2;
            this.MouseGesturePieceMove2.TabStop = true;
            this.MouseGesturePieceMove2.Text = "Direction 4";
            this.MouseGesturePieceMove2.UseVisualStyleBackColor = true;
            this.MouseGesturePieceMove2.CheckedChanged += new System.EventHandler(this.MouseGesturePieceMove2_CheckedChanged);
            // 
            // MouseGesturePieceMove1
            // 
            this.MouseGesturePieceMove1.AutoSize = true;
            this.MouseGesturePieceMove1.Location = new System.Drawing.Point(6, 42);
            this.MouseGesturePieceMove1.Name = "MouseGesturePieceMove1";
            this.MouseGesturePieceMove1.Size = new System.Drawing.Size(67, 17);
            this.MouseGesturePieceMove1.TabIndex = 1;
            this.MouseGesturePieceMove1.TabStop = true;
            this.MouseGesturePieceMove1.Text = "Distance";
            this.MouseGesturePieceMove1.UseVisualStyleBackColor = true;
            this.MouseGesturePieceMove1.CheckedChanged += new System.EventHandler(this.MouseGesturePieceMove1_CheckedChanged);
            // 
            // MouseGesturePieceMove0
            // 
            this.MouseGesturePieceMove0.AutoSize = true;
            this.MouseGesturePieceMove0.Location = new System.Drawing.Point(6, 19);
            this.MouseGesturePieceMove0.Name = "MouseGesturePieceMove0";
            this.MouseGesturePieceMove0.Size = new System.Drawing.Size(62, 17);
            this.MouseGesturePieceMove0.TabIndex = 0;
            this.MouseGesturePieceMove0.TabStop = true;
            this.MouseGesturePieceMove0.Text = "Without";
            this.MouseGesturePieceMove0.UseVisualStyleBackColor = true;
            this.MouseGesturePieceMove0.CheckedChanged += new System.EventHandler(this.MouseGesturePieceMove0_CheckedChanged);
            // 
            // AutoSetMoveCountCBx
            // 
            this.AutoSetMoveCountCBx.AutoSize = true;
            this.AutoSetMoveCountCBx.Location = new System.Drawing.Point(20, 127);
            this.AutoSetMoveCountCBx.Name = "AutoSetMoveCountCBx";
            this.AutoSetMoveCountCBx.Size = new System.Drawing.Size(119, 17);
            this.AutoSetMoveCountCBx.TabIndex = 28;
            this.AutoSetMoveCountCBx.Text = "AutoSetMoveCount";
            this.AutoSetMoveCountCBx.UseVisualStyleBackColor = true;
            this.AutoSetMoveCountCBx.CheckedChanged += new System.EventHandler(this.AutoSetMoveCountCBx_CheckedChanged);
            // 
            // AutoSetOpeningNameCBx
            // 
            this.AutoSetOpeningNameCBx.AutoSize = true;
            this.AutoSetOpeningNameCBx.Location = new System.Drawing.Point(20, 150);
            this.AutoSetOpeningNameCBx.Name = "AutoSetOpeningNameCBx";
            this.AutoSetOpeningNameCBx.Size = new System.Drawing.Size(132, 17);
            this.AutoSetOpeningNameCBx.TabIndex = 27;
            this.AutoSetOpeningNameCBx.Text = "AutoSetOpeningName";
            this.AutoSetOpeningNameCBx.UseVisualStyleBackColor = true;
            this.AutoSetOpeningNameCBx.CheckedChanged += new System.EventHandler(this.AutoSetOpeningNameCBx_CheckedChanged);
            // 
            // AutoKifuReloadCkBx
            // 
            this.AutoKifuReloadCkBx.AutoSize = true;
            this.AutoKifuReloadCkBx.Location = new System.Drawing.Point(20, 236);
            this.AutoKifuReloadCkBx.Name = "AutoKifuReloadCkBx";
            this.AutoKifuReloadCkBx.Size = new System.Drawing.Size(106, 17);
            this.AutoKifuReloadCkBx.TabIndex = 26;
            this.AutoKifuReloadCkBx.Text = "Auto Kifu Reload";
            this.AutoKifuReloadCkBx.UseVisualStyleBackColor = true;
            this.AutoKifuReloadCkBx.CheckedChanged += new System.EventHandler(this.AutoKifuReloadCkBx_CheckedChanged);
            // 
            // AutoEndGameBut
            // 
            this.AutoEndGameBut.AutoSize = true;
            this.AutoEndGameBut.Location = new System.Drawing.Point(20, 104);
            this.AutoEndGameBut.Name = "AutoEndGameBut";
            this.AutoEndGameBut.Size = new System.Drawing.Size(95, 17);
            this.AutoEndGameBut.TabIndex = 16;
            this.AutoEndGameBut.Text = "AutoEndGame";
            this.AutoEndGameBut.UseVisualStyleBackColor = true;
            this.AutoEndGameBut.CheckedChanged += new System.EventHandler(this.AutoEndGameBut_CheckedChanged);
            // 
            // ConfirmReformatComment
            // 
            this.ConfirmReformatComment.AutoSize = true;
            this.ConfirmReformatComment.Location = new System.Drawing.Point(20, 64);
            this.ConfirmReformatComment.Name = "ConfirmReformatComment";
            this.ConfirmReformatComment.Size = new System.Drawing.Size(148, 17);
            this.ConfirmReformatComment.TabIndex = 15;
            this.ConfirmReformatComment.Text = "Confirm reformat comment";
            this.ConfirmReformatComment.UseVisualStyleBackColor = true;
            this.ConfirmReformatComment.CheckedChanged += new System.EventHandler(this.ConfirmReformatComment_CheckedChanged);
            // 
            // ConfirmDeleteVariationBut
            // 
            this.ConfirmDeleteVariationBut.AutoSize = true;
            this.ConfirmDeleteVariationBut.Location = new System.Drawing.Point(20, 41);
            this.ConfirmDeleteVariationBut.Name = "ConfirmDeleteVariationBut";
            this.ConfirmDeleteVariationBut.Size = new System.Drawing.Size(139, 17);
            this.ConfirmDeleteVariationBut.TabIndex = 14;
            this.ConfirmDeleteVariationBut.Text = "Confirm Delete Variation";
            this.ConfirmDeleteVariationBut.UseVisualStyleBackColor = true;
            this.ConfirmDeleteVariationBut.CheckedChanged += new System.EventHandler(this.ConfirmDeleteVariationBut_CheckedChanged);
            // 
            // ConfirmDeleteMoveBut
            // 
            this.ConfirmDeleteMoveBut.AutoSize = true;
            this.ConfirmDeleteMoveBut.Location = new System.Drawing.Point(20, 18);
            this.ConfirmDeleteMoveBut.Name = "ConfirmDeleteMoveBut";
            this.ConfirmDeleteMoveBut.Size = new System.Drawing.Size(125, 17);
            this.ConfirmDeleteMoveBut.TabIndex = 13;
            this.ConfirmDeleteMoveBut.Text = "Confirm Delete Move";
            this.ConfirmDeleteMoveBut.UseVisualStyleBackColor = true;
            this.ConfirmDeleteMoveBut.CheckedChanged += new System.EventHandler(this.ConfirmDeleteMoveBut_CheckedChanged);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.Shogi22680GR2);
            this.tabPage9.Controls.Add(this.Shogi22680SR2);
            this.tabPage9.Controls.Add(this.Shogi22680GR1);
            this.tabPage9.Controls.Add(this.Shogi22680SR1);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(623, 326);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // Shogi22680GR2
            // 
            this.Shogi22680GR2.Controls.Add(this.Shogi22680GR2ID);
            this.Shogi22680GR2.Controls.Add(this.Shogi22680GR2ByID);
            this.Shogi22680GR2.Controls.Add(this.Shogi22680GR2SymA);
            this.Shogi22680GR2.Controls.Add(this.Shogi22680GR2SymP);
            this.Shogi22680GR2.Controls.Add(this.Shogi22680GR2Random);
            this.Shogi22680GR2.Controls.Add(this.Shogi22680GR2Standard);
            this.Shogi22680GR2.Location = new System.Drawing.Point(316, 140);
            this.Shogi22680GR2.Name = "Shogi22680GR2";
            this.Shogi22680GR2.Size = new System.Drawing.Size(230, 165);
            this.Shogi22680GR2.TabIndex = 6;
            this.Shogi22680GR2.TabStop = false;
            this.Shogi22680GR2.Text = "Gote Row 2";
            // 
            // Shogi22680GR2ID
            // 
            this.Shogi22680GR2ID.Location = new System.Drawing.Point(6, 134);
            this.Shogi22680GR2ID.Name = "Shogi22680GR2ID";
            this.Shogi22680GR2ID.Size = new System.Drawing.Size(123, 20);
            this.Shogi22680GR2ID.TabIndex = 5;
            this.Shogi22680GR2ID.TextChanged += new System.EventHandler(this.Shogi22680GR2ID_TextChanged);
            // 
            // Shogi22680GR2ByID
            // 
            this.Shogi22680GR2ByID.AutoSize = true;
            this.Shogi22680GR2ByID.Location = new System.Drawing.Point(6, 111);
            this.Shogi22680GR2ByID.Name = "Shogi22680GR2ByID";
            this.Shogi22680GR2ByID.Size = new System.Drawing.Size(51, 17);
            this.Shogi22680GR2ByID.TabIndex = 4;
            this.Shogi22680GR2ByID.TabStop = true;
            this.Shogi22680GR2ByID.Text = "By ID";
            this.Shogi22680GR2ByID.UseVisualStyleBackColor = true;
            this.Shogi22680GR2ByID.CheckedChanged += new System.EventHandler(this.Shogi22680GR2ByID_CheckedChanged);
            // 
            // Shogi22680GR2SymA
            // 
            this.Shogi22680GR2SymA.AutoSize = true;
            this.Shogi22680GR2SymA.Location = new System.Drawing.Point(6, 88);
            this.Shogi22680GR2SymA.Name = "Shogi22680GR2SymA";
            this.Shogi22680GR2SymA.Size = new System.Drawing.Size(104, 17);
            this.Shogi22680GR2SymA.TabIndex = 3;
            this.Shogi22680GR2SymA.TabStop = true;
            this.Shogi22680GR2SymA.Text = "Axial symmetrical";
            this.Shogi22680GR2SymA.UseVisualStyleBackColor = true;
            this.Shogi22680GR2SymA.CheckedChanged += new System.EventHandler(this.Shogi22680GR2SymA_CheckedChanged);
            // 
            // Shogi22680GR2SymP
            // 
            this.Shogi22680GR2SymP.AutoSize = true;
            this.Shogi22680GR2SymP.Location = new System.Drawing.Point(6, 65);
            this.Shogi22680GR2SymP.Name = "Shogi22680GR2SymP";
            this.Shogi22680GR2SymP.Size = new System.Drawing.Size(106, 17);
            this.Shogi22680GR2SymP.TabIndex = 2;
            this.Shogi22680GR2SymP.TabStop = true;
            this.Shogi22680GR2SymP.Text = "Point symmetrical";
            this.Shogi22680GR2SymP.UseVisualStyleBackColor = true;
            this.Shogi22680GR2SymP.CheckedChanged += new System.EventHandler(this.Shogi22680GR2SymP_CheckedChanged);
            // 
            // Shogi22680GR2Random
            // 
            this.Shogi22680GR2Random.AutoSize = true;
            this.Shogi22680GR2Random.Location = new System.Drawing.Point(6, 42);
            this.Shogi22680GR2Random.Name = "Shogi22680GR2Random";
            this.Shogi22680GR2Random.Size = new System.Drawing.Size(65, 17);
            this.Shogi22680GR2Random.TabIndex = 1;
            this.Shogi22680GR2Random.TabStop = true;
            this.Shogi22680GR2Random.Text = "Random";
            this.Shogi22680GR2Random.UseVisualStyleBackColor = true;
            this.Shogi22680GR2Random.CheckedChanged += new System.EventHandler(this.Shogi22680GR2Random_CheckedChanged);
            // 
            // Shogi22680GR2Standard
            // 
            this.Shogi22680GR2Standard.AutoSize = true;
            this.Shogi22680GR2Standard.Location = new System.Drawing.Point(6, 19);
            this.Shogi22680GR2Standard.Name = "Shogi22680GR2Standard";
            this.Shogi22680GR2Standard.Size = new System.Drawing.Size(68, 17);
            this.Shogi22680GR2Standard.TabIndex = 0;
            this.Shogi22680GR2Standard.TabStop = true;
            this.Shogi22680GR2Standard.Text = "Standard";
            this.Shogi22680GR2Standard.UseVisualStyleBackColor = true;
            this.Shogi22680GR2Standard.CheckedChanged += new System.EventHandler(this.Shogi22680GR2Standard_CheckedChanged);
            // 
            // Shogi22680SR2
            // 
            this.Shogi22680SR2.Controls.Add(this.Shogi22680SR2ID);
            this.Shogi22680SR2.Controls.Add(this.Shogi22680SR2ByID);
            this.Shogi22680SR2.Controls.Add(this.Shogi22680SR2Random);
            this.Shogi22680SR2.Controls.Add(this.Shogi22680SR2Standard);
            this.Shogi22680SR2.Location = new System.Drawing.Point(316, 16);
            this.Shogi22680SR2.Name = "Shogi22680SR2";
            this.Shogi22680SR2.Size = new System.Drawing.Size(230, 118);
            this.Shogi22680SR2.TabIndex = 2;
            this.Shogi22680SR2.TabStop = false;
            this.Shogi22680SR2.Text = "Sente Row 2";
            // 
            // Shogi22680SR2ID
            // 
            this.Shogi22680SR2ID.Location = new System.Drawing.Point(6, 88);
            this.Shogi22680SR2ID.Name = "Shogi22680SR2ID";
            this.Shogi22680SR2ID.Size = new System.Drawing.Size(123, 20);
            this.Shogi22680SR2ID.TabIndex = 5;
            this.Shogi22680SR2ID.TextChanged += new System.EventHandler(this.Shogi22680SR2ID_TextChanged);
            // 
            // Shogi22680SR2ByID
            // 
            this.Shogi22680SR2ByID.AutoSize = true;
            this.Shogi22680SR2ByID.Location = new System.Drawing.Point(6, 65);
            this.Shogi22680SR2ByID.Name = "Shogi22680SR2ByID";
            this.Shogi22680SR2ByID.Size = new System.Drawing.Size(51, 17);
            this.Shogi22680SR2ByID.TabIndex = 4;
            this.Shogi22680SR2ByID.TabStop = true;
            this.Shogi22680SR2ByID.Text = "By ID";
            this.Shogi22680SR2ByID.UseVisualStyleBackColor = true;
            this.Shogi22680SR2ByID.CheckedChanged += new System.EventHandler(this.Shogi22680SR2ByID_CheckedChanged);
            // 
            // Shogi22680SR2Random
            // 
            this.Shogi22680SR2Random.AutoSize = true;
            this.Shogi22680SR2Random.Location = new System.Drawing.Point(6, 42);
            this.Shogi22680SR2Random.Name = "Shogi22680SR2Random";
            this.Shogi22680SR2Random.Size = new System.Drawing.Size(65, 17);
            this.Shogi22680SR2Random.TabIndex = 1;
            this.Shogi22680SR2Random.TabStop = true;
            this.Shogi22680SR2Random.Text = "Random";
            this.Shogi22680SR2Random.UseVisualStyleBackColor = true;
            this.Shogi22680SR2Random.CheckedChanged += new System.EventHandler(this.Shogi22680SR2Random_CheckedChanged);
            // 
            // Shogi22680SR2Standard
            // 
            this.Shogi22680SR2Standard.AutoSize = true;
            this.Shogi22680SR2Standard.Location = new System.Drawing.Point(6, 19);
            this.Shogi22680SR2Standard.Name = "Shogi22680SR2Standard";
            this.Shogi22680SR2Standard.Size = new System.Drawing.Size(68, 17);
            this.Shogi22680SR2Standard.TabIndex = 0;
            this.Shogi22680SR2Standard.TabStop = true;
            this.Shogi22680SR2Standard.Text = "Standard";
            this.Shogi22680SR2Standard.UseVisualStyleBackColor = true;
            this.Shogi22680SR2Standard.CheckedChanged += new System.EventHandler(this.Shogi22680SR2Standard_CheckedChanged);
            // 
            // Shogi22680GR1
            // 
            this.Shogi22680GR1.Controls.Add(this.Shogi22680GR1ID);
            this.Shogi22680GR1.Controls.Add(this.Shogi22680GR1ByID);
            this.Shogi22680GR1.Controls.Add(this.Shogi22680GR1SymA);
            this.Shogi22680GR1.Controls.Add(this.Shogi22680GR1SymP);
            this.Shogi22680GR1.Controls.Add(this.Shogi22680GR1Random);
            this.Shogi22680GR1.Controls.Add(this.Shogi22680GR1Standard);
            this.Shogi22680GR1.Location = new System.Drawing.Point(80, 140);
            this.Shogi22680GR1.Name = "Shogi22680GR1";
            this.Shogi22680GR1.Size = new System.Drawing.Size(230, 165);
            this.Shogi22680GR1.TabIndex = 1;
            this.Shogi22680GR1.TabStop = false;
            this.Shogi22680GR1.Text = "Gote Row 1";
            // 
            // Shogi22680GR1ID
            // 
            this.Shogi22680GR1ID.Location = new System.Drawing.Point(6, 134);
            this.Shogi22680GR1ID.Name = "Shogi22680GR1ID";
            this.Shogi22680GR1ID.Size = new System.Drawing.Size(123, 20);
            this.Shogi22680GR1ID.TabIndex = 5;
            this.Shogi22680GR1ID.TextChanged += new System.EventHandler(this.Shogi22680GR1ID_TextChanged);
            // 
            // Shogi22680GR1ByID
            // 
            this.Shogi22680GR1ByID.AutoSize = true;
            this.Shogi22680GR1ByID.Location = new System.Drawing.Point(6, 111);
            this.Shogi22680GR1ByID.Name = "Shogi22680GR1ByID";
            this.Shogi22680GR1ByID.Size = new System.Drawing.Size(51, 17);
            this.Shogi22680GR1ByID.TabIndex = 4;
            this.Shogi22680GR1ByID.TabStop = true;
            this.Shogi22680GR1ByID.Text = "By ID";
            this.Shogi22680GR1ByID.UseVisualStyleBackColor = true;
            this.Shogi22680GR1ByID.CheckedChanged += new System.EventHandler(this.Shogi22680GR1ByID_CheckedChanged);
            // 
            // Shogi22680GR1SymA
            // 
            this.Shogi22680GR1SymA.AutoSize = true;
            this.Shogi22680GR1SymA.Location = new System.Drawing.Point(6, 88);
            this.Shogi22680GR1SymA.Name = "Shogi22680GR1SymA";
            this.Shogi22680GR1SymA.Size = new System.Drawing.Size(104, 17);
            this.Shogi22680GR1SymA.TabIndex = 3;
            this.Shogi22680GR1SymA.TabStop = true;
            this.Shogi22680GR1SymA.Text = "Axial symmetrical";
            this.Shogi22680GR1SymA.UseVisualStyleBackColor = true;
            this.Shogi22680GR1SymA.CheckedChanged += new System.EventHandler(this.Shogi22680GR1SymA_CheckedChanged);
            // 
            // Shogi22680GR1SymP
            // 
            this.Shogi22680GR1SymP.AutoSize = true;
            this.Shogi22680GR1SymP.Location = new System.Drawing.Point(6, 65);
            this.Shogi22680GR1SymP.Name = "Shogi22680GR1SymP";
            this.Shogi22680GR1SymP.Size = new System.Drawing.Size(106, 17);
            this.Shogi22680GR1SymP.TabIndex = 2;
            this.Shogi22680GR1SymP.TabStop = true;
            this.Shogi22680GR1SymP.Text = "Point symmetrical";
            this.Shogi22680GR1SymP.UseVisualStyleBackColor = true;
            this.Shogi22680GR1SymP.CheckedChanged += new System.EventHandler(this.Shogi22680GR1SymP_CheckedChanged);
            // 
            // Shogi22680GR1Random
            // 
            this.Shogi22680GR1Random.AutoSize = true;
            this.Shogi22680GR1Random.Location = new System.Drawing.Point(6, 42);
            this.Shogi22680GR1Random.Name = "Shogi22680GR1Random";
            this.Shogi22680GR1Random.Size = new System.Drawing.Size(65, 17);
            this.Shogi22680GR1Random.TabIndex = 1;
            this.Shogi22680GR1Random.TabStop = true;
            this.Shogi22680GR1Random.Text = "Random";
            this.Shogi22680GR1Random.UseVisualStyleBackColor = true;
            this.Shogi22680GR1Random.CheckedChanged += new System.EventHandler(this.Shogi22680GR1Random_CheckedChanged);
            // 
            // Shogi22680GR1Standard
            // 
            this.Shogi22680GR1Standard.AutoSize = true;
            this.Shogi22680GR1Standard.Location = new System.Drawing.Point(6, 19);
            this.Shogi22680GR1Standard.Name = "Shogi22680GR1Standard";
            this.Shogi22680GR1Standard.Size = new System.Drawing.Size(68, 17);
            this.Shogi22680GR1Standard.TabIndex = 0;
            this.Shogi22680GR1Standard.TabStop = true;
            this.Shogi22680GR1Standard.Text = "Standard";
            this.Shogi22680GR1Standard.UseVisualStyleBackColor = true;
            this.Shogi22680GR1Standard.CheckedChanged += new System.EventHandler(this.Shogi22680GR1Standard_CheckedChanged);
            // 
            // Shogi22680SR1
            // 
            this.Shogi22680SR1.Controls.Add(this.Shogi22680SR1ID);
            this.Shogi22680SR1.Controls.Add(this.Shogi22680SR1ByID);
            this.Shogi22680SR1.Controls.Add(this.Shogi22680SR1Random);
            this.Shogi22680SR1.Controls.Add(this.Shogi22680SR1Standard);
            this.Shogi22680SR1.Location = new System.Drawing.Point(80, 16);
            this.Shogi22680SR1.Name = "Shogi22680SR1";
            this.Shogi22680SR1.Size = new System.Drawing.Size(230, 118);
            this.Shogi22680SR1.TabIndex = 0;
            this.Shogi22680SR1.TabStop = false;
            this.Shogi22680SR1.Text = "Sente Row 1";
            // 
            // Shogi22680SR1ID
            // 
            this.Shogi22680SR1ID.Location = new System.Drawing.Point(6, 88);
            this.Shogi22680SR1ID.Name = "Shogi22680SR1ID";
            this.Shogi22680SR1ID.Size = new System.Drawing.Size(123, 20);
            this.Shogi22680SR1ID.TabIndex = 5;
            this.Shogi22680SR1ID.TextChanged += new System.EventHandler(this.Shogi22680SR1ID_TextChanged);
            // 
            // Shogi22680SR1ByID
            // 
            this.Shogi22680SR1ByID.AutoSize = true;
            this.Shogi22680SR1ByID.Location = new System.Drawing.Point(6, 65);
            this.Shogi22680SR1ByID.Name = "Shogi22680SR1ByID";
            this.Shogi22680SR1ByID.Size = new System.Drawing.Size(51, 17);
            this.Shogi22680SR1ByID.TabIndex = 4;
            this.Shogi22680SR1ByID.TabStop = true;
            this.Shogi22680SR1ByID.Text = "By ID";
            this.Shogi22680SR1ByID.UseVisualStyleBackColor = true;
            this.Shogi22680SR1ByID.CheckedChanged += new System.EventHandler(this.Shogi22680SR1ByID_CheckedChanged);
            // 
            // Shogi22680SR1Random
            // 
            this.Shogi22680SR1Random.AutoSize = true;
            this.Shogi22680SR1Random.Location = new System.Drawing.Point(6, 42);
            this.Shogi22680SR1Random.Name = "Shogi22680SR1Random";
            this.Shogi22680SR1Random.Size = new System.Drawing.Size(65, 17);
            this.Shogi22680SR1Random.TabIndex = 1;
            this.Shogi22680SR1Random.TabStop = true;
            this.Shogi22680SR1Random.Text = "Random";
            this.Shogi22680SR1Random.UseVisualStyleBackColor = true;
            this.Shogi22680SR1Random.CheckedChanged += new System.EventHandler(this.Shogi22680SR1Random_CheckedChanged);
            // 
            // Shogi22680SR1Standard
            // 
            this.Shogi22680SR1Standard.AutoSize = true;
            this.Shogi22680SR1Standard.Location = new System.Drawing.Point(6, 19);
            this.Shogi22680SR1Standard.Name = "Shogi22680SR1Standard";
            this.Shogi22680SR1Standard.Size = new System.Drawing.Size(68, 17);
            this.Shogi22680SR1Standard.TabIndex = 0;
            this.Shogi22680SR1Standard.TabStop = true;
            this.Shogi22680SR1Standard.Text = "Standard";
            this.Shogi22680SR1Standard.UseVisualStyleBackColor = true;
            this.Shogi22680SR1Standard.CheckedChanged += new System.EventHandler(this.Shogi22680SR1Standard_CheckedChanged);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.PatternNumberCoBx);
            this.tabPage10.Controls.Add(this.PatternNameTXT);
            this.tabPage10.Controls.Add(this.PatternRTB);
            this.tabPage10.Controls.Add(this.DBOutUSFTXT);
            this.tabPage10.Controls.Add(this.DBOutUSFLab);
            this.tabPage10.Controls.Add(this.DBOutTxtTXT);
            this.tabPage10.Controls.Add(this.DBOutTxtLab);
            this.tabPage10.Controls.Add(this.DBSourceTXT);
            this.tabPage10.Controls.Add(this.DBSourceLab);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(623, 326);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // PatternNumberCoBx
            // 
            this.PatternNumberCoBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PatternNumberCoBx.FormattingEnabled = true;
            this.PatternNumberCoBx.Location = new System.Drawing.Point(16, 138);
            this.PatternNumberCoBx.Name = "PatternNumberCoBx";
            this.PatternNumberCoBx.Size = new System.Drawing.Size(112, 21);
            this.PatternNumberCoBx.TabIndex = 16;
            this.PatternNumberCoBx.SelectedIndexChanged += new System.EventHandler(this.PatternNumberCoBx_SelectedIndexChanged);
            // 
            // PatternNameTXT
            // 
            this.PatternNameTXT.Location = new System.Drawing.Point(134, 139);
            this.PatternNameTXT.Name = "PatternNameTXT";
            this.PatternNameTXT.Size = new System.Drawing.Size(470, 20);
            this.PatternNameTXT.TabIndex = 15;
            this.PatternNameTXT.TextChanged += new System.EventHandler(this.PatternNameTXT_TextChanged);
            // 
            // PatternRTB
            // 
            this.PatternRTB.Location = new System.Drawing.Point(16, 165);
            this.PatternRTB.Name = "PatternRTB";
            this.PatternRTB.Size = new System.Drawing.Size(588, 144);
            this.PatternRTB.TabIndex = 14;
            this.PatternRTB.Text = "";
            this.PatternRTB.TextChanged += new System.EventHandler(this.PatternRTB_TextChanged);
            // 
            // DBOutUSFTXT
            // 
            this.DBOutUSFTXT.Location = new System.Drawing.Point(134, 80);
            this.DBOutUSFTXT.Name = "DBOutUSFTXT";
            this.DBOutUSFTXT.Size = new System.Drawing.Size(470, 20);
            this.DBOutUSFTXT.TabIndex = 13;
            this.DBOutUSFTXT.TextChanged += new System.EventHandler(this.DBOutUSFTXT_TextChanged);
            // 
            // DBOutUSFLab
            // 
            this.DBOutUSFLab.AutoSize = true;
            this.DBOutUSFLab.Location = new System.Drawing.Point(13, 83);
            this.DBOutUSFLab.Name = "DBOutUSFLab";
            this.DBOutUSFLab.Size = new System.Drawing.Size(60, 13);
            this.DBOutUSFLab.TabIndex = 12;
            this.DBOutUSFLab.Text = "DBOutUSF";
            // 
            // DBOutTxtTXT
            // 
            this.DBOutTxtTXT.Location = new System.Drawing.Point(134, 54);
            this.DBOutTxtTXT.Name = "DBOutTxtTXT";
            this.DBOutTxtTXT.Size = new System.Drawing.Size(470, 20);
            this.DBOutTxtTXT.TabIndex = 11;
            this.DBOutTxtTXT.TextChanged += new System.EventHandler(this.DBOutTxtTXT_TextChanged);
            // 
            // DBOutTxtLab
            // 
            this.DBOutTxtLab.AutoSize = true;
            this.DBOutTxtLab.Location = new System.Drawing.Point(13, 57);
            this.DBOutTxtLab.Name = "DBOutTxtLab";
            this.DBOutTxtLab.Size = new System.Drawing.Size(54, 13);
            this.DBOutTxtLab.TabIndex = 10;
            this.DBOutTxtLab.Text = "DBOutTxt";
            // 
            // DBSourceTXT
            // 
            this.DBSourceTXT.Location = new System.Drawing.Point(134, 28);
            this.DBSourceTXT.Name = "DBSourceTXT";
            this.DBSourceTXT.Size = new System.Drawing.Size(470, 20);
            this.DBSourceTXT.TabIndex = 9;
            this.DBSourceTXT.TextChanged += new System.EventHandler(this.DBSourceTXT_TextChanged);
            // 
            // DBSourceLab
            // 
            this.DBSourceLab.AutoSize = true;
            this.DBSourceLab.Location = new System.Drawing.Point(13, 31);
            this.DBSourceLab.Name = "DBSourceLab";
            this.DBSourceLab.Size = new System.Drawing.Size(56, 13);
            this.DBSourceLab.TabIndex = 8;
            this.DBSourceLab.Text = "DBSource";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.ShortKeyParTXT);
            this.tabPage11.Controls.Add(this.ShortKeyCMDCBx);
            this.tabPage11.Controls.Add(this.ShortKeyTXT);
            this.tabPage11.Controls.Add(this.ShortKeyListRTB);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(623, 326);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // ShortKeyParTXT
            // 
            this.ShortKeyParTXT.Location = new System.Drawing.Point(487, 14);
            this.ShortKeyParTXT.Name = "ShortKeyParTXT";
            this.ShortKeyParTXT.Size = new System.Drawing.Size(118, 20);
            this.ShortKeyParTXT.TabIndex = 18;
            this.ShortKeyParTXT.TextChanged += new System.EventHandler(this.ShortKeyParTXT_TextChanged);
            // 
            // ShortKeyCMDCBx
            // 
            this.ShortKeyCMDCBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShortKeyCMDCBx.FormattingEnabled = true;
            this.ShortKeyCMDCBx.Location = new System.Drawing.Point(141, 14);
            this.ShortKeyCMDCBx.Name = "ShortKeyCMDCBx";
            this.ShortKeyCMDCBx.Size = new System.Drawing.Size(340, 21);
            this.ShortKeyCMDCBx.TabIndex = 17;
            this.ShortKeyCMDCBx.SelectedIndexChanged += new System.EventHandler(this.ShortKeyCMDCBx_SelectedIndexChanged);
            // 
            // ShortKeyTXT
            // 
            this.ShortKeyTXT.Location = new System.Drawing.Point(17, 15);
            this.ShortKeyTXT.Name = "ShortKeyTXT";
            this.ShortKeyTXT.Size = new System.Drawing.Size(118, 20);
            this.ShortKeyTXT.TabIndex = 16;
            this.ShortKeyTXT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortKeyTXT_KeyDown);
            // 
            // ShortKeyListRTB
            // 
            this.ShortKeyListRTB.Location = new System.Drawing.Point(17, 52);
            this.ShortKeyListRTB.Name = "ShortKeyListRTB";
            this.ShortKeyListRTB.Size = new System.Drawing.Size(588, 258);
            this.ShortKeyListRTB.TabIndex = 15;
            this.ShortKeyListRTB.Text = "";
            this.ShortKeyListRTB.Enter += new System.EventHandler(this.ShortKeyListRTB_Enter);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.SVG_XHTMLCBx);
            this.tabPage12.Controls.Add(this.SVG_SVGCBx);
            this.tabPage12.Controls.Add(this.SVGStyleCBx);
            this.tabPage12.Controls.Add(this.SVGStyleLab);
            this.tabPage12.Controls.Add(this.svgPBx);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(623, 326);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "tabPage12";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // SVG_XHTMLCBx
            // 
            this.SVG_XHTMLCBx.AutoSize = true;
            this.SVG_XHTMLCBx.Location = new System.Drawing.Point(7, 82);
            this.SVG_XHTMLCBx.Name = "SVG_XHTMLCBx";
            this.SVG_XHTMLCBx.Size = new System.Drawing.Size(63, 17);
            this.SVG_XHTMLCBx.TabIndex = 9;
            this.SVG_XHTMLCBx.Text = "XHTML";
            this.SVG_XHTMLCBx.UseVisualStyleBackColor = true;
            this.SVG_XHTMLCBx.CheckedChanged += new System.EventHandler(this.SVG_XHTMLCBx_CheckedChanged);
            // 
            // SVG_SVGCBx
            // 
            this.SVG_SVGCBx.AutoSize = true;
            this.SVG_SVGCBx.Location = new System.Drawing.Point(7, 59);
            this.SVG_SVGCBx.Name = "SVG_SVGCBx";
            this.SVG_SVGCBx.Size = new System.Drawing.Size(48, 17);
            this.SVG_SVGCBx.TabIndex = 8;
            this.SVG_SVGCBx.Text = "SVG";
            this.SVG_SVGCBx.UseVisualStyleBackColor = true;
            this.SVG_SVGCBx.CheckedChanged += new System.EventHandler(this.SVG_SVGCBx_CheckedChanged);
            // 
            // SVGStyleCBx
            // 
            this.SVGStyleCBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SVGStyleCBx.FormattingEnabled = true;
            this.SVGStyleCBx.Location = new System.Drawing.Point(6, 32);
            this.SVGStyleCBx.Name = "SVGStyleCBx";
            this.SVGStyleCBx.Size = new System.Drawing.Size(161, 21);
            this.SVGStyleCBx.TabIndex = 7;
            this.SVGStyleCBx.SelectedIndexChanged += new System.EventHandler(this.SVGStyleCBx_SelectedIndexChanged);
            // 
            // SVGStyleLab
            // 
            this.SVGStyleLab.AutoSize = true;
            this.SVGStyleLab.Location = new System.Drawing.Point(3, 9);
            this.SVGStyleLab.Name = "SVGStyleLab";
            this.SVGStyleLab.Size = new System.Drawing.Size(52, 13);
            this.SVGStyleLab.TabIndex = 6;
            this.SVGStyleLab.Text = "SVGStyle";
            // 
            // svgPBx
            // 
            this.svgPBx.BackColor = System.Drawing.Color.White;
            this.svgPBx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.svgPBx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.svgPBx.Location = new System.Drawing.Point(173, 13);
            this.svgPBx.Name = "svgPBx";
            this.svgPBx.Size = new System.Drawing.Size(438, 300);
            this.svgPBx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.svgPBx.TabIndex = 5;
            this.svgPBx.TabStop = false;
            // 
            // OkBut
            // 
            this.OkBut.Location = new System.Drawing.Point(541, 370);
            this.OkBut.Name = "OkBut";
            this.OkBut.Size = new System.Drawing.Size(102, 38);
            this.OkBut.TabIndex = 1;
            this.OkBut.Text = "OK";
            this.OkBut.UseVisualStyleBackColor = true;
            this.OkBut.Click += new System.EventHandler(this.OkBut_Click);
            // 
            // ShowToDoublePosCkBx
            // 
            this.ShowToDoublePosCkBx.AutoSize = true;
            this.ShowToDoublePosCkBx.Location = new System.Drawing.Point(437, 151);
            this.ShowToDoublePosCkBx.Name = "ShowToDoublePosCkBx";
            this.ShowToDoublePosCkBx.Size = new System.Drawing.Size(118, 17);
            this.ShowToDoublePosCkBx.TabIndex = 32;
            this.ShowToDoublePosCkBx.Text = "ShowToDoublePos";
            this.ShowToDoublePosCkBx.UseVisualStyleBackColor = true;
            this.ShowToDoublePosCkBx.CheckedChanged += new System.EventHandler(this.ShowToDoublePosCkBx_CheckedChanged);
            // 
            // FrmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 420);
            this.Controls.Add(this.OkBut);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmOptions";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOptions_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnimationSpeedTB)).EndInit();
            this.tabPageLearning.ResumeLayout(false);
            this.tabPageLearning.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Engine1PriorityTB)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Engine2PriorityTB)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoPBx)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.MouseGestureGBx.ResumeLayout(false);
            this.MouseGestureCommandGBx.ResumeLayout(false);
            this.MouseGestureCommandGBx.PerformLayout();
            this.MouseGesturePieceMoveGBx.ResumeLayout(false);
            this.MouseGesturePieceMoveGBx.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.Shogi22680GR2.ResumeLayout(false);
            this.Shogi22680GR2.PerformLayout();
            this.Shogi22680SR2.ResumeLayout(false);
            this.Shogi22680SR2.PerformLayout();
            this.Shogi22680GR1.ResumeLayout(false);
            this.Shogi22680GR1.PerformLayout();
            this.Shogi22680SR1.ResumeLayout(false);
            this.Shogi22680SR1.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgPBx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Runs in a fixed order: reload the main window's INI unless WithOutReadingINI is set,
        /// then apply the kifu arrow override, refresh the shown kifu move, and finally close the
        /// dialog.
        /// </summary>
        unsafe private void OkBut_Click(object sender, EventArgs e)
        {
            if (WithOutReadingINI == false)
            {
                ((FrmMain)frmMain).ReadINI(false);
            }
            // When the box is checked, the arrow mode is forced on for the main window's Kifu and
            // KIF files may no longer change it. When it is unchecked, nothing here resets either
            // setting.
            if (KifuArrowModeCkBx.Checked == true)
            {
                Module1.SetDefaultArrowMode(((FrmMain)frmMain).Kifu, true);
                Module1.SetAllowKIFFile2ChangeKifuArrowMode(((FrmMain)frmMain).Kifu, false);
            }
            ((FrmMain)frmMain).ShowNextKifuMove();
            Close();
        }
        /// <summary>
        /// Does nothing unless AllowRefreshB is true. Each SetItemChecked call raises ItemCheck, so
        /// ExtensionsCLB_ItemCheck sees every change; an empty list makes the loop a no-op.
        /// </summary>
        private void SelAllBut_Click(object sender, EventArgs e)
        {
            if (AllowRefreshB == true)
            {
                for (int i = 0; i < ExtensionsCLB.Items.Count; i++)
                {
                    ExtensionsCLB.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// Mirror of SelAllBut_Click that unchecks every item, under the same AllowRefreshB guard
        /// and with the same ItemCheck side effect.
        /// </summary>
        private void SelNoneBut_Click(object sender, EventArgs e)
        {
            if (AllowRefreshB == true)
            {
                for (int i = 0; i < ExtensionsCLB.Items.Count; i++)
                {
                    ExtensionsCLB.SetItemChecked(i, false);                    
                }
            }
        }

        /// <summary>
        /// Toggling the by-file box reruns the king style combo handler with the combo's current
        /// selection. The check box, not the combo, is passed as sender.
        /// </summary>
        private void KingStyleByFileCkBx_CheckedChanged(object sender, EventArgs e)
        {
            KingStyleCoBx_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Each of the eight kifu font text boxes checks its matching radio button when clicked:
        /// Sente 1, Gote 2, SenteComment 3, GoteComment 4, SelSente 5, SelGote 6, SelSenteComment
        /// 7, SelGoteComment 8.
        /// </summary>
        private void KifuSenteFontTXT_Click(object sender, EventArgs e)
        {
            FontSelection1RBut.Checked = true;
        }

        private void KifuGoteFontTXT_Click(object sender, EventArgs e)
        {
            FontSelection2RBut.Checked = true;
        }

        private void KifuSenteCommentFontTXT_Click(object sender, EventArgs e)
        {
            FontSelection3RBut.Checked = true;
        }

        private void KifuGoteCommentFontTXT_Click(object sender, EventArgs e)
        {
            FontSelection4RBut.Checked = true;
        }

        private void KifuSelectionSenteFontTXT_Click(object sender, EventArgs e)
        {
            FontSelection5RBut.Checked = true;
        }

        private void KifuSelectionGoteFontTXT_Click(object sender, EventArgs e)
        {
            FontSelection6RBut.Checked = true;
        }

        private void KifuSelectionSenteCommentFontTXT_Click(object sender, EventArgs e)
        {
            FontSelection7RBut.Checked = true;
        }

        private void KifuSelectionGoteCommentFontTXT_Click(object sender, EventArgs e)
        {
            FontSelection8RBut.Checked = true;
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// StorePattern runs only while AllowRefreshB is true, so text put into the pattern name
        /// field while it is false is not stored.
        /// </summary>
        private void PatternNameTXT_TextChanged(object sender, EventArgs e)
        {
            if (AllowRefreshB == true)
            {
                StorePattern();
            }
        }

        /// <summary>
        /// Same guard as the pattern name handler; edits to the pattern body reach StorePattern
        /// only while AllowRefreshB is true.
        /// </summary>
        private void PatternRTB_TextChanged(object sender, EventArgs e)
        {
            if (AllowRefreshB == true)
            {
                StorePattern();
            }
        }

        private void FrmOptions_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the pattern handlers, this has no AllowRefreshB guard, so SetShortKey runs on
        /// every text change, including ones made by code.
        /// </summary>
        private void ShortKeyParTXT_TextChanged(object sender, EventArgs e)
        {
            SetShortKey();
        }

        /// <summary>
        /// Also unguarded, so SetShortKey runs on every selection change of the command list,
        /// whether the user or code makes it.
        /// </summary>
        private void ShortKeyCMDCBx_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetShortKey();
        }

        /// <summary>
        /// Moves focus to ShortKeyTXT whenever the list box gains it. The list therefore cannot
        /// keep keyboard focus, and key presses reach ShortKeyTXT_KeyDown instead.
        /// </summary>
        private void ShortKeyListRTB_Enter(object sender, EventArgs e)
        {
            ShortKeyTXT.Focus();
        }
    }
}
