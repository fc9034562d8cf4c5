/*
 * Starts the program and runs the main window's game record. Main builds the window, lets it load
 * a file named on the command line, then runs it. The constructor derives every file path from the
 * program's folder, reads the settings, creates the kifu, the board painter and the tool windows,
 * and only then applies the settings to them. Moving through the game always follows one path:
 * stop the engines, change the kifu's actual move, copy its SFEN onto the painter's board, then
 * ExaminePosition and ShowNextKifuMove refresh buttons, engines and windows. Anything that
 * replaces the game asks UnsavedChanges first, and SelviTor.ini holds options, window places and
 * short keys alike.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using std;

namespace SelviTor
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms, the clipboard and the file dialogs need a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // The window exists before Run, so a file can be loaded into its kifu before it is
            // first shown.
            FrmMain frmMain = new FrmMain();
            // Only the first argument is used; a file that can't be read shows a warning and the
            // empty new game stays.
            if (args.Length > 0)
                frmMain.LoadFile(args[0]);
            Application.Run(frmMain);
        }
    }

    // The window's start and settings (its place and the tool windows', the language), and the
    // game record: a new game from a start position, the file loaded, saved and reloaded, and
    // the way through the moves (menus, wheel, short keys, bookmarks).
    public partial class FrmMain
    {
        // the file of the game record, "" for a new game
        string KifuFileNameStr = "";

        /// <summary>
        /// The order matters: the paths come before ReadINI, which reads INIFileStr; ReadINI comes
        /// before the piece set, which needs ThemeINIFileStr; the kifu, painter and tool windows
        /// come before ApplySettings, which calls into each of them.
        /// </summary>
        public unsafe FrmMain()
        {
            InitializeComponent();
            // The path ends with a separator, so file names are simply appended to it.
            ProgramPathStr = Path.GetDirectoryName(typeof(FrmMain).Assembly.Location) + Path.DirectorySeparatorChar;
            INIFileStr = ProgramPathStr + "SelviTor.ini";
            VersionMStr = typeof(FrmMain).Assembly.GetName().Version.ToString();
            SoundINIFileStr = ProgramPathStr + "Sound.ini";
            LangINIFileStr = ProgramPathStr + "Language.ini";
            RegINIFileStr = ProgramPathStr + "Register.ini";
            EnginesINIFileStr = ProgramPathStr + "Engines.ini";
            BookINIDirStr = ProgramPathStr + "Books" + Path.DirectorySeparatorChar;
            // The static field is pinned so that its address can be handed to FromMSStr.
            fixed (@string* countryINIFile = &Module1.countryINIFileStr)
            {
                Module1.FromMSStr(countryINIFile, ProgramPathStr + "Country.ini");
            }
            CheckForUnsavedChangesB = true;
            PauseTime = 0;
            EditModeI = 0;
            // Every cursor starts as the hand cursor.
            CursorWithoutPiece = CursorCanTakePiece = CursorWithPiece = CursorWithPieceMoveThere = Cursors.Hand;
            CursorWithPieceMoveThereIllegal = CursorMoveThere = CursorMoveThereIllegal = Cursors.Hand;
            // With true it also places this window; the settings are not applied here, since the
            // painter and the windows don't exist yet.
            ReadINI(true);

            Kifu = Module1.NewKifu();
            ShogiPaint = Module1.NewShogiPaint(Module1.NewBoard());
            MouseTrack = Module1.NewMouseTrack();
            // The 31 slots are filled by LoadPieceSetFromIni.
            ShogiPaintImageSet = new Image[31];
            Module1.SetPaintSize(ShogiPaint, PositionBox.ClientSize.Width, PositionBox.ClientSize.Height);
            // The ANSI copy of the theme path lives only for the call and is freed right after it.
            IntPtr themeCStr = Marshal.StringToHGlobalAnsi(ThemeINIFileStr);
            Module1.LoadPieceSetFromIni(ShogiPaint, ShogiPaintImageSet, (sbyte*)themeCStr);
            Marshal.FreeHGlobal(themeCStr);
            soundObj = new SoundCl(SoundINIFileStr, INIFileStr);
            randVal = new Random();

            // Each tool window must exist before ApplySettings and SetLanguage reach it below.
            frmPicture = new FrmPicture();
            frmObjTool = new FrmObjTool(this);
            frmEngine1 = new FrmEngine(this, Module1.frmEngine1Name);
            frmEngine2 = new FrmEngine(this, Module1.frmEngine2Name);
            frmComment = new FrmComment(this);
            frmServer = new FrmServer(this, Module1.frmServerName);
            frm2Server = new FrmServer(this, Module1.frmServer2Name);
            frmDebug = new FrmDebug(this);
            frmGraph = new FrmGraph(this);
            frmKifu = new FrmKifu(this);
            frmKifuTags = new FrmKifuTags(this);
            frmControl = new FrmControl(this);
            ((FrmDebug)frmDebug).ReadINI();

            IsRegistered(false);
            SetKingStyleToolStripMenuItemMarks();
            SetArrowModeToolStripMenuItemMarks();
            ApplySettings();
            CreateBackgrounds(false);
            // The board shows the position of the new kifu's actual move.
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
            ShowKifuFileName();
            InfoLabTimer.Enabled = true;
            // The tool windows are shown with this window as owner, so only once it is shown.
            Shown += FrmMain_Shown;
            // Subscribed last, so no resize during construction reaches the painter before it
            // exists.
            PositionBox.Resize += PositionBox_Resize;
        }

        // the tool windows come back where they were left
        void FrmMain_Shown(object sender, EventArgs e)
        {
            // frmPicture, frmDebug and frm2Server are not brought back here; a window comes back
            // when its section says Visible=1, as SaveFormPosition writes it.
            foreach (Form form in new Form[] { frmControl, frmComment, frmKifu, frmObjTool, frmEngine1, frmEngine2, frmGraph, frmKifuTags, frmServer })
                if (IniFileCl.Read(INIFileStr, form.Name, "Visible", "0") == "1")
                    form.Show(this);
            // The same refresh as after every move, now that the tool windows are up.
            ExaminePosition();
            ShowNextKifuMove();
        }

        // the place of a window in the settings
        public static void SaveFormPosition(Form form, string iniFile, string section)
        {
            // Nothing is written before the handle exists, while the owner is being disposed, or
            // without a settings file; the owner test runs only when an owner is set, as && binds
            // before ||.
            if (!form.IsHandleCreated || form.Owner != null && (form.Owner.Disposing || form.Owner.IsDisposed) || iniFile == null)
                return;
            // The key/value pairs go into the section named after the window.
            IniFileCl.Write(iniFile, section, "Left", form.Left.ToString(), "Top", form.Top.ToString(),
                "Width", form.Width.ToString(), "Height", form.Height.ToString(), "Visible", form.Visible ? "1" : "0");
        }

        // a window whose place the settings don't hold comes right of the main window, each a
        // little lower
        static int newWindowsCount;

        /// <summary>
        /// Places a window from its section, with defaults where values are missing.
        /// </summary>
        public static void ReadFormPosition(Form form, string iniFile, string section)
        {
            // Manual placement, so the Left and Top set here are the ones used.
            form.StartPosition = FormStartPosition.Manual;
            // The counter is static, so it is shared by all windows without a stored place;
            // FrmMain never takes this branch. The first such window opens at (680, 20), the
            // second at (700, 50), the third at (720, 80).
            if (IniFileCl.Read(iniFile, section, "Left", "") == "" && !(form is FrmMain))
            {
                form.Left = 680 + 20 * newWindowsCount;
                form.Top = 20 + 30 * newWindowsCount++;
            }
            // Stored values win; a missing key keeps the value the form already has.
            form.Left = IniFileCl.ReadInt(iniFile, section, "Left", form.Left);
            form.Top = IniFileCl.ReadInt(iniFile, section, "Top", form.Top);
            form.Width = IniFileCl.ReadInt(iniFile, section, "Width", form.Width);
            form.Height = IniFileCl.ReadInt(iniFile, section, "Height", form.Height);
        }

        void SavePosition()
        {
            // The form's Name is the section.
            SaveFormPosition(this, INIFileStr, Name);
        }

        // the settings; with StartUpB also the window's place
        public unsafe void ReadINI(bool StartUpB)
        {
            // The window is placed from the settings only at start.
            if (StartUpB)
                ReadFormPosition(this, INIFileStr, Name);
            LangStr = IniFileCl.Read(INIFileStr, "Options", "Language", "English");
            // The theme file is relative to the program folder.
            ThemeINIFileStr = ProgramPathStr + IniFileCl.Read(INIFileStr, "Options", "Theme", "Themes/Default.ini");
            NextMovesCountI = (uint)IniFileCl.ReadInt(INIFileStr, "Options", "NextMovesCount", 10);
            GAnimationSpeedI = (uint)IniFileCl.ReadInt(INIFileStr, "Options", "AnimationSpeed", 200);
            AutoFocusB = IniFileCl.Read(INIFileStr, "Options", "AutoFocus", "0") == "1";
            KifuArrowModeB = IniFileCl.Read(INIFileStr, "Options", "KifuArrowMode", "0") == "1";
            DebugModeI = (uint)IniFileCl.ReadInt(INIFileStr, "Options", "DebugMode", 0);
            // The debug menu item shows only for a DebugMode other than 0.
            debugInfoToolStripMenuItem.Visible = DebugModeI != 0;
            ControlArrowModeB = Option("ControlArrowMode");
            AutoEndGamesB = Option("AutoEndGame");
            ShowPossibleMovesB = Option("PossibleMoves");
            ShowFieldAttackI = IniFileCl.ReadInt(INIFileStr, "Options", "ShowFieldAttack", 0);
            ShowBookMovesB = Option("ShowBookMoves");
            ShowToDoublePositionsB = Option("ShowToDoublePos");
            ShowKifuPrevB = Option("ShowKifuLast");
            ShowKifuMainB = Option("ShowKifuMain");
            ShowKifuVariationB = Option("ShowKifuMainVariation");
            ShowKifuNextMainB = Option("ShowKifuNext");
            ShowKifuNextVariationB = Option("ShowKifuNextVariation");
            OneClickSourceFieldB = Option("OneClickSourceField");
            GrabbPieceAnimateB = Option("GrabbPieceAnimate");
            GrabbPieceAlwaysB = Option("GrabbPieceAlways");
            ShowThreatenedPiecesB = Option("ShowThreatenedPieces");
            ShowWeakFieldsB = Option("ShowWeakFields");
            OpponentMovesB = Option("OpponentMoves");
            PossibleMovesPreviewB = Option("PossibleMovesPreview");
            AttackDevenceMovesB = Option("AttackDevenceMoves");
            MouseGesturePieceMoveI = IniFileCl.ReadInt(INIFileStr, "Options", "MouseGesturePieceMove", 0);
            // At start the constructor calls ApplySettings itself once the windows exist; later
            // calls apply at once and redraw the backgrounds.
            if (!StartUpB)
            {
                ApplySettings();
                CreateBackgrounds(true);
            }
        }

        bool Option(string key)
        {
            // Only "1" is true; a missing key reads as "0", so every such option is off by
            // default.
            return IniFileCl.Read(INIFileStr, "Options", key, "0") == "1";
        }

        // the settings that live in the painter, the kifu and the other windows
        unsafe void ApplySettings()
        {
            BoardCl* board = Module1.GetBoard(ShogiPaint);
            // The piece set is loaded again only when the theme file changed.
            if (Module1.ToMSStr(&ShogiPaint->themeINIFile) != ThemeINIFileStr)
            {
                IntPtr themeCStr = Marshal.StringToHGlobalAnsi(ThemeINIFileStr);
                Module1.LoadPieceSetFromIni(ShogiPaint, ShogiPaintImageSet, (sbyte*)themeCStr);
                Marshal.FreeHGlobal(themeCStr);
            }
            // Five options, each adding its flag to the painter's arrow mask.
            ShogiPaint->arrowFlags = (ShowKifuPrevB ? Module1.ShowLastMove : 0) | (ShowKifuNextMainB ? Module1.ShowNextMainArrow : 0) | (ShowKifuNextVariationB ? Module1.ShowNextVariationArrows : 0)
                | (ShowKifuMainB ? Module1.ShowMainArrow : 0) | (ShowKifuVariationB ? Module1.ShowMainVariationArrows : 0);
            ShowLearningMarks();
            Module1.SetAllowKIFFile2ChangeKifuArrowMode(Kifu, Option("KifuArrowModeByFile"));
            Module1.SetAllowKIFFile2ChangeCommentArrowMode(Kifu, Option("CommentArrowModeByFile"));
            Module1.SetDefaultArrowMode(Kifu, KifuArrowModeB);
            Module1.SetDefaultCommentMode(Kifu, Option("CommentArrowMode"));
            // the king style of the settings; without KingStyleByFile the game's own one is ignored
            int kingStyle = IniFileCl.ReadInt(INIFileStr, "Options", "KingStyle", 0);
            // For example KingStyle=2 passes 2 with KingStyleByFile on and -2 with it off.
            Module1.SetDefaultKingStyle(board, (sbyte)(Option("KingStyleByFile") ? kingStyle : -kingStyle));
            Module1.SetNotationStyle(board, (uint)IniFileCl.ReadInt(INIFileStr, "Options", "NotationStyle", 0));
            soundObj.ReadINI();
            SetupAutoReload();
            ((FrmKifu)frmKifu).ReadINI();
            ((FrmComment)frmComment).ReadFormat();
            ((FrmEngine)frmEngine1).ReadOptions();
            ((FrmEngine)frmEngine2).ReadOptions();
            // The language comes last, after every window has read its settings.
            SetLanguage();
            ((FrmControl)frmControl).SetLanguage();
            ((FrmComment)frmComment).SetLanguage();
            ((FrmKifu)frmKifu).SetLanguage();
            ((FrmObjTool)frmObjTool).SetLanguage();
            ((FrmEngine)frmEngine1).SetLanguage();
            ((FrmEngine)frmEngine2).SetLanguage();
            ((FrmKifuTags)frmKifuTags).SetLanguage();
            ((FrmServer)frmServer).SetLanguage();
            ((FrmGraph)frmGraph).SetLanguage();
            ((FrmDebug)frmDebug).SetLanguage();
        }

        public void SetLanguage()
        {
            dateiToolStripMenuItem.Text = lang("File");
            quitToolStripMenuItem.Text = lang("Quit");
            satisticToolStripMenuItem.Text = lang("Statistic");
            arrangeToolStripMenuItem.Text = lang("Arrange");
            helpToolStripMenuItem.Text = lang("Help");
            aboutToolStripMenuItem.Text = lang("About");
        }

        // a word in the language of the settings
        public unsafe string lang(sbyte* EWordCStr)
        {
            return lang(Module1.ToMSStr(EWordCStr));
        }

        public string lang(string EWordMSStr)
        {
            // The English word is both the key in the LangStr section of Language.ini and the
            // fallback, so a missing translation shows the English word.
            return IniFileCl.Read(LangINIFileStr, LangStr, EWordMSStr, EWordMSStr);
        }

        public unsafe void ShowKifuFileName()
        {
            // For a changed game from C:\games\a.usf the title reads "SelviTor - a.usf *"; a new
            // unchanged game shows "SelviTor" alone.
            Text = "SelviTor" + (KifuFileNameStr != "" ? " - " + Path.GetFileName(KifuFileNameStr) : "") + (Kifu->changedB ? " *" : "");
        }

        // the engines stop analysing the position before it changes
        public void StopEngine(bool restartB)
        {
            ((FrmEngine)frmEngine1).StopEngine();
            ((FrmEngine)frmEngine2).StopEngine();
        }

        // after the position changed: the buttons and menus of the moves
        public unsafe void ExaminePosition()
        {
            MoveCl* actualMove = Module1.GetActualMove(Kifu);
            // Back is possible unless the actual move is the kifu's first move, which holds the
            // start position.
            PrevMoveButtonsEnable(actualMove != Module1.GetFirstMove(Kifu));
            NextMoveButtonsEnable(actualMove->Childmove != null);
            // A move without sibling variations has a Nextmove pointing to itself.
            nextVariationToolStripMenuItem.Enabled = actualMove->Nextmove != actualMove;
            ((FrmControl)frmControl).NextVariationBut.Enabled = actualMove->Nextmove != actualMove;
            // With 3 games in the file the indices are 0 to 2, so the item turns off at game 2.
            loadNextPSNGameToolStripMenuItem.Enabled = PSNGamesActual + 1 < PSNGamesCount;
            // The engines analyse the new position after the play mode has seen it.
            PlayModePositionChanged();
            ((FrmEngine)frmEngine1).Analyse();
            ((FrmEngine)frmEngine2).Analyse();
        }

        // the hint of Engine1: its best move as an arrow on the board, on and off
        public void TurnOnOffFHintEngine(int mode)
        {
            ((FrmControl)frmControl).SetHintBut(((FrmEngine)frmEngine1).SetHintMode(mode));
        }

        // show the actual move: board, players, kifu window, title
        public unsafe void ShowNextKifuMove()
        {
            InfoSenteNameLab.Text = Module1.GetKifuTag(Kifu, Module1.USFSPlayerName);
            InfoGoteNameLab.Text = Module1.GetKifuTag(Kifu, Module1.USFGPlayerName);
            // An empty player tag falls back to the translated side name.
            if (InfoSenteNameLab.Text == "")
                InfoSenteNameLab.Text = lang("Sente");
            if (InfoGoteNameLab.Text == "")
                InfoGoteNameLab.Text = lang("Gote");
            ((FrmKifuTags)frmKifuTags).KifuTags2Form(true);
            InfoSenteTimeLab.Text = "";
            InfoGoteTimeLab.Text = "";
            // a position shown anew has no picked piece and no marks of moves; this draws the board
            previewFieldMSStr = "";
            ShowLearningMarks();
            ShowPickedPiece("");
            ((FrmKifu)frmKifu).ShowKifu();
            ((FrmComment)frmComment).ShowComment();
            ((FrmObjTool)frmObjTool).SetObjectSource(&Module1.GetActualMove(Kifu)->objects);
            ((FrmGraph)frmGraph).ShowGraph();
            ShowKifuFileName();
        }

        // the board follows the picture box's size
        unsafe void PositionBox_Resize(object sender, EventArgs e)
        {
            // The painter's size follows the picture box, and the backgrounds are drawn anew for
            // it.
            Module1.SetPaintSize(ShogiPaint, PositionBox.ClientSize.Width, PositionBox.ClientSize.Height);
            CreateBackgrounds(true);
        }

        // the board grows and shrinks with the window
        private void FrmMain_ResizeEnd(object sender, EventArgs e)
        {
            // The board keeps its left margin on the right and at the bottom, at least 100 pixels
            // each way. With a client area of 800x600, Left 10 and Top 30, it becomes 780x560.
            PositionBox.Size = new Size(Math.Max(100, ClientSize.Width - 2 * PositionBox.Left), Math.Max(100, ClientSize.Height - PositionBox.Top - PositionBox.Left));
            SavePosition();
        }

        private void FrmMain_Move(object sender, EventArgs e)
        {
            // Move can fire inside InitializeComponent, before INIFileStr is set.
            if (INIFileStr != null)
                SavePosition();
        }

        // true when the user cancels; asks to save the changed game record first
        unsafe bool UnsavedChanges()
        {
            // Without the check, without a kifu or without changes there is nothing to ask.
            if (!CheckForUnsavedChangesB || Kifu == null || !Kifu->changedB)
                return false;
            DialogResult answer = MessageBox.Show(this, lang("Save the changes of the game record?"), "SelviTor", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Cancel)
                return true;
            // Yes cancels when saving fails or its dialog is closed.
            if (answer == DialogResult.Yes)
                return !SaveKifu();
            // No drops the changes' flag, so later calls don't ask again.
            Kifu->changedB = false;
            return false;
        }

        // save to the game's USF file, or ask for one; with AutoSetMoveCount the move-count tag
        // gets the main line's moves
        unsafe bool SaveKifu()
        {
            // A game from a file that isn't USF, such as KIF or PSN, always goes to Save As, so it
            // is written as a new USF file.
            if (KifuFileNameStr == "" || !KifuFileNameStr.EndsWith(".usf", StringComparison.OrdinalIgnoreCase))
                return saveToFileAs();
            if (Option("AutoSetMoveCount"))
            {
                int count = 0;
                // The count starts after the first move, which is the start position, and skips
                // special moves. Three moves and a resignation give 3.
                for (MoveCl* move = Module1.GetFirstMove(Kifu)->Childmove; move != null; move = move->Childmove)
                    count += Module1.IsSpecialMove(Module1.ToMSStr(&move->move)) ? 0 : 1;
                Module1.SetKifuTag(Kifu, Module1.USFGameMoveCount, count.ToString());
            }
            IntPtr fileCStr = Marshal.StringToHGlobalAnsi(KifuFileNameStr);
            // The watcher is off while the file is written, so the program's own save doesn't
            // reload the game; SetupAutoReload turns it on again.
            fileSystemWatcher1.EnableRaisingEvents = false;
            bool saved = Module1.SaveUSF(Kifu, (sbyte*)fileCStr);
            Marshal.FreeHGlobal(fileCStr);
            SetupAutoReload();
            ShowKifuFileName();
            return saved;
        }

        bool saveToFileAs()
        {
            // The suggested name is the game's file name with the .usf extension.
            saveFileDialog1.FileName = KifuFileNameStr == "" ? "" : Path.ChangeExtension(Path.GetFileName(KifuFileNameStr), ".usf");
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                return false;
            KifuFileNameStr = saveFileDialog1.FileName;
            if (!KifuFileNameStr.EndsWith(".usf", StringComparison.OrdinalIgnoreCase))
                KifuFileNameStr += ".usf";
            // A USF file written here holds one game, so the PSN counters are reset.
            PSNGamesCount = PSNGamesActual = 0;
            // The name now ends in .usf, so SaveKifu writes without asking again.
            return SaveKifu();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveKifu();
        }

        void LoadGame()
        {
            // The question comes before the open dialog.
            if (UnsavedChanges())
                return;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                LoadFile(openFileDialog1.FileName);
        }

        public unsafe bool LoadFile(string fileName)
        {
            // A native string for the call, destroyed right after it.
            @string fileStr = default(@string);
            Module1.FromMSStr(&fileStr, fileName);
            bool loaded = loadFromFile(&fileStr, 0, 0, false);
            Module1.StringDestroy(&fileStr);
            return loaded;
        }

        // load game GameToLoad of the file
        public unsafe bool loadFromFile(@string* FileNameStr, uint GameToLoad, uint mixMode)
        {
            StopEngine(false);
            // On failure the display is refreshed and the file name and PSN counters stay as they
            // were.
            if (!Module1.LoadKifu(Kifu, Module1.StringCStr(FileNameStr), (int)GameToLoad, (int)mixMode, 0))
            {
                MessageBox.Show(this, lang("The file could not be read:") + " " + Module1.ToMSStr(FileNameStr), "SelviTor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ShowNextKifuMove();
                return false;
            }
            KifuFileNameStr = Module1.ToMSStr(FileNameStr);
            // The number of games in the file and the index of the one loaded enable the next-game
            // item.
            PSNGamesCount = (uint)Kifu->gamesInFile;
            PSNGamesActual = GameToLoad;
            ShowLoadedKifu();
            return true;
        }

        // a game record just read: its king style and arrow mode, the file watched, the start
        unsafe void ShowLoadedKifu()
        {
            SetKingStyle(Module1.GetKingStyle(Kifu), false);
            SetArrowModeToolStripMenuItemMarks();
            SetupAutoReload();
            // A game read anew is shown from its start position.
            FirstMove();
        }

        private unsafe void loadNextPSNGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens after a cancel or at the file's last game.
            if (UnsavedChanges() || PSNGamesActual + 1 >= PSNGamesCount)
                return;
            @string fileStr = default(@string);
            Module1.FromMSStr(&fileStr, KifuFileNameStr);
            loadFromFile(&fileStr, PSNGamesActual + 1, 0, false);
            Module1.StringDestroy(&fileStr);
        }

        // a tool window: it hides when closed, keeps its place in the settings and loads the
        // game files dropped on it
        public void ManageToolWindow(Form form)
        {
            ReadFormPosition(form, INIFileStr, form.Name);
            // Unless the program restarts, closing is always cancelled; only a close by the user
            // hides the window.
            form.FormClosing += (sender, e) =>
            {
                if (!DoRestartB)
                {
                    e.Cancel = true;
                    if (e.CloseReason == CloseReason.UserClosing)
                        form.Hide();
                }
            };
            // Each move, size change and show or hide writes the place at once.
            form.Move += (sender, e) => SaveFormPosition(form, INIFileStr, form.Name);
            form.SizeChanged += (sender, e) => SaveFormPosition(form, INIFileStr, form.Name);
            form.VisibleChanged += (sender, e) => SaveFormPosition(form, INIFileStr, form.Name);
            AcceptDroppedFiles(form);
        }

        // a window that loads the game files dropped on it
        public void AcceptDroppedFiles(Control control)
        {
            control.AllowDrop = true;
            // The same handlers as the main window's, so a file dropped anywhere loads the same
            // way.
            control.DragEnter += FrmMain_DragEnter;
            control.DragDrop += FrmMain_DragDrop;
        }

        public void FrmMain_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Only the first dropped file is loaded, and only if the changes question isn't
            // cancelled.
            if (files != null && files.Length > 0 && !UnsavedChanges())
                LoadFile(files[0]);
        }

        // watch the game's file: a file that grows is loaded again
        void SetupAutoReload()
        {
            // On by default; a new game's "" names no existing file, so nothing is watched then.
            bool autoReload = IniFileCl.Read(INIFileStr, "Options", "AutoKifuReload", "1") == "1" && File.Exists(KifuFileNameStr);
            fileSystemWatcher1.EnableRaisingEvents = false;
            if (autoReload)
            {
                // The full path is needed, since the file name may be relative.
                fileSystemWatcher1.Path = Path.GetDirectoryName(Path.GetFullPath(KifuFileNameStr));
                fileSystemWatcher1.Filter = Path.GetFileName(KifuFileNameStr);
                fileSystemWatcher1.EnableRaisingEvents = true;
            }
        }

        private unsafe void fileSystemWatcher1_Changed(object sender, FileSystemEventArgs e)
        {
            // No reload while the game has unsaved changes or a job runs, so the edits aren't
            // overwritten.
            if (Kifu->changedB || DoingJob)
                return;
            uint moveNr = 0;
            // The number of steps back to the first move is the actual move's number in its line.
            for (MoveCl* move = Module1.GetActualMove(Kifu); move != Module1.GetFirstMove(Kifu); move = move->Prevmove)
                moveNr++;
            @string fileStr = default(@string);
            Module1.FromMSStr(&fileStr, KifuFileNameStr);
            if (loadFromFile(&fileStr, PSNGamesActual, 0, false))
            {
                // At move 12, say, a file that grew shows its new last move, or with
                // AutoMoveKifuReload=0 move 12 again.
                if (IniFileCl.Read(INIFileStr, "Options", "AutoMoveKifuReload", "1") == "1")
                    LastMove();
                else
                    GoToMoveNr((int)moveNr);
            }
            Module1.StringDestroy(&fileStr);
        }

        // a new game from this start position, asking about unsaved changes first
        internal unsafe void AnimateSetupStartposition(sbyte* sfenCStr)
        {
            // Nothing changes when the changes question is cancelled.
            if (UnsavedChanges())
                return;
            StopEngine(false);
            Module1.KifuNewGame(Kifu, sfenCStr);
            KifuFileNameStr = "";
            PSNGamesCount = PSNGamesActual = 0;
            // A new game has no file, so nothing is watched.
            fileSystemWatcher1.EnableRaisingEvents = false;
            SetKingStyle(0, false);
            SetArrowModeToolStripMenuItemMarks();
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), sfenCStr);
            ExaminePosition();
            ShowNextKifuMove();
        }

        // the start position of the settings
        unsafe sbyte* DefaultStartposition()
        {
            // The SetupStartposition option indexes these 16 positions.
            sbyte*[] starts = { Module1.SFEN_Hirate, Module1.SFEN_L, Module1.SFEN_rL, Module1.SFEN_B, Module1.SFEN_R, Module1.SFEN_RL, Module1.SFEN_2P, Module1.SFEN_3P, Module1.SFEN_4P, Module1.SFEN_5P, Module1.SFEN_5PlN, Module1.SFEN_6P, Module1.SFEN_8P, Module1.SFEN_10P, Module1.SFEN_EmptyWithKings, Module1.SFEN_Tsume };
            int nr = IniFileCl.ReadInt(INIFileStr, "Options", "SetupStartposition", 0);
            // An index out of range, such as -1 or 20, gives Hirate.
            return starts[nr >= 0 && nr < starts.Length ? nr : 0];
        }

        private unsafe void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnimateSetupStartposition(DefaultStartposition());
        }

        private unsafe void startPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnimateSetupStartposition(DefaultStartposition());
        }

        private unsafe void HirateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnimateSetupStartposition(Module1.SFEN_Hirate);
        }

        private unsafe void emptyBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnimateSetupStartposition(Module1.SFEN_EmptyWithKings);
        }

        private unsafe void startTsumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnimateSetupStartposition(Module1.SFEN_Tsume);
        }

        // the actual position as the start of a new game, the other side to move; in Edit
        // Position the edited position's side to move changes
        private unsafe void toggleSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In Edit Position only the painter's board flips its side to move, and the game stays
            // as it is.
            if (EditModeI == 1)
            {
                *ShogiPaint->GetSenteToMove() ^= 1;
                PositionBox.Refresh();
                return;
            }
            string sfen = Module1.ToMSStr(&Module1.GetActualMove(Kifu)->sfen);
            // "... b - 1" becomes "... w - 1" and the other way; the result starts a new game.
            AnimateSetupStartposition(sfen.Contains(" b ") ? sfen.Replace(" b ", " w ") : sfen.Replace(" w ", " b "));
        }

        public unsafe void NextMove()
        {
            StopEngine(false);
            // At the line's end the board stays, but the display is still refreshed.
            if (Module1.KifuNextMove(Kifu, false))
            {
                MovePiece(Module1.GetActualMove(Kifu));
                Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
            }
            ExaminePosition();
            ShowNextKifuMove();
        }

        public void PrevMove()
        {
            PrevMoves(1);
        }

        // the moves to the next (or previous) move of the line with a comment, a mark or other
        // variations, or to the line's end
        unsafe int InterestingMoveDistance(bool forwardB)
        {
            // Counts steps along the line and stops at the first move with a comment, a goodBad
            // mark or sibling variations. Two plain moves and then a commented one give 3; with
            // none found the count reaches the line's end.
            int count = 0;
            MoveCl* move = Module1.GetActualMove(Kifu);
            while ((forwardB ? move->Childmove : move->Prevmove) != null)
            {
                move = forwardB ? move->Childmove : move->Prevmove;
                count++;
                if (move->comment.Size != 0 || move->goodBad.Size != 0 || move->Nextmove != move)
                    break;
            }
            return count;
        }

        public void NextInterestingMove()
        {
            int count = InterestingMoveDistance(true);
            // A count of 0 means the actual move is at the line's end, so nothing moves.
            if (count > 0)
                GoToRelativeMoveNr(count);
        }

        public void PrevInterestingMove()
        {
            int count = InterestingMoveDistance(false);
            if (count > 0)
                GoToRelativeMoveNr(-count);
        }

        public unsafe void NextVariation()
        {
            StopEngine(false);
            // Steps to the next sibling; a move without siblings stays where it is.
            Module1.SetActualMove(Kifu, Module1.GetActualMove(Kifu)->Nextmove);
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
            ExaminePosition();
            ShowNextKifuMove();
        }

        public unsafe void TurnBoard()
        {
            // Only the view turns; the game is unchanged.
            Module1.SetReverseDisplay(ShogiPaint, !Module1.GetReverseDisplay(ShogiPaint));
            PositionBox.Refresh();
        }

        private unsafe void SetArrowMode(int arrowMode, bool WithRefreshB)
        {
            Module1.SetFileArrowMode(Kifu, arrowMode);
            // The arrow mode is stored with the game, so the game counts as changed.
            Kifu->changedB = true;
            SetArrowModeToolStripMenuItemMarks();
            if (WithRefreshB)
                ShowNextKifuMove();
        }

        public void FrmMain_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel up goes back, down goes forward, a delta of 0 does nothing.
            if (e.Delta > 0)
                PrevMove();
            else if (e.Delta < 0)
                NextMove();
        }

        // the commands a short key can have
        public static readonly string[] ShortKeyCommands = { "NextMove", "PrevMove", "NextMoves", "PrevMoves", "FirstMove", "LastMove", "NextInterestingMove", "PrevInterestingMove", "NextVariation", "NextLastMove", "PreviousLastMove", "GoToMoveNr", "GoToBookmark", "SetBookmark", "TurnBoard", "Load", "Save" };

        // the short keys of the settings: [ShortKeys] <keys>=<command>[,<number>]
        public unsafe void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // A value such as "NextMoves,5" gives the command NextMoves with the number 5; a key
            // without an entry gives "" and no command.
            string[] command = IniFileCl.Read(INIFileStr, "ShortKeys", e.KeyData.ToString(), "").Split(',');
            int number = 0;
            if (command.Length > 1)
                int.TryParse(command[1].Trim(), out number);
            int action = Array.IndexOf(ShortKeyCommands, command[0].Trim());
            if (action < 0)
                return;
            // Only keys with a known command are swallowed; all others pass on to the window.
            e.Handled = e.SuppressKeyPress = true;
            LastKeyDownAction = (uint)action;
            RunCommand(action, number);
        }

        // command number action of ShortKeyCommands, with its number (a key's or a script's)
        public unsafe void RunCommand(int action, int number)
        {
            // action must be an index of ShortKeyCommands, from 0 to 16.
            switch (ShortKeyCommands[action])
            {
                case "NextMove": NextMove(); break;
                case "PrevMove": PrevMove(); break;
                case "NextMoves": NextMoves(number); break;
                case "PrevMoves": PrevMoves(number); break;
                case "FirstMove": FirstMove(); break;
                case "LastMove": LastMove(); break;
                case "NextInterestingMove": NextInterestingMove(); break;
                case "PrevInterestingMove": PrevInterestingMove(); break;
                case "NextVariation": NextVariation(); break;
                case "NextLastMove": NextLastMove(); break;
                case "PreviousLastMove": PreviousLastMove(); break;
                case "GoToMoveNr": GoToMoveNr(number); break;
                case "GoToBookmark": GoToBookmark(number); break;
                // The bookmark is set in the kifu without redrawing anything.
                case "SetBookmark": Module1.SetBookmark(Kifu, number); break;
                case "TurnBoard": TurnBoard(); break;
                case "Load": LoadGame(); break;
                case "Save": SaveKifu(); break;
            }
        }

        public unsafe void GoToMove(MoveCl* move)
        {
            StopEngine(false);
            Module1.SetActualMove(Kifu, move);
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
            // The move's sound, told whether Edit Position is on.
            soundObj.SoundThisMove(Module1.GetActualMove(Kifu), EditModeI == 1);
            ExaminePosition();
            ShowNextKifuMove();
        }

        public unsafe void GoToBookmark(int nr)
        {
            StopEngine(false);
            // Without that bookmark the display stays as it was.
            if (Module1.GoToBookmark(Kifu, nr))
            {
                Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
                ExaminePosition();
                ShowNextKifuMove();
            }
        }

        private void serverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleServerForm();
        }
    }
}
