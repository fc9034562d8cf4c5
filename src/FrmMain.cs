/*
 * Runs the main window of a shogi board program. InitializeComponent builds the menu tree, board
 * picture box, clock and name labels, timers and file watcher, and wires each of them to a
 * handler. Most navigation methods follow one sequence: stop the engine, move the kifu cursor
 * through Module1, reload the board from the current move's SFEN, play a sound, then call
 * ExaminePosition and ShowNextKifuMove. The native Kifu, ShogiPaint and MouseTrack pointers and
 * the child Form fields are shared by every method. ReleaseResources frees them when the form is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using std;

namespace SelviTor
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Callback type for RunEachPositionWithThisFkt. The single string argument is handed
		/// unchanged to the callback at every position it visits.
		/// </summary>
		delegate void CurPositionFktDelegate(string paramMSStr);
		
		/// <summary>
		/// The board is not a stored image. PositionBox_Paint draws it on every paint through
		/// Module1.PaintBoard, so a Refresh is enough to show board changes.
		/// </summary>
		public PictureBox PositionBox;
		
		internal MenuStrip menuStrip1;
		private ToolStripMenuItem dateiToolStripMenuItem;
		private ToolStripMenuItem quitToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem themesToolStripMenuItem;
		private ToolStripMenuItem homepageToolStripMenuItem;
		private ToolStripMenuItem showHTMLPositionToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem HTMLPositionVELLELORMirrorToolStripMenuItem;
		private ToolStripMenuItem windowsToolStripMenuItem;
		private ToolStripMenuItem controlToolStripMenuItem;
		private ToolStripMenuItem debugInfoToolStripMenuItem;
		private ToolStripSeparator arrangeSeperatorToolStripMenuItem;
		private ToolStripMenuItem arrangeToolStripMenuItem;
		private ToolStripMenuItem engine2ToolStripMenuItem;
		private ToolStripMenuItem optionsToolStripMenuItem;
		private ToolStripSeparator playModeSeperatorToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem7;
		private ToolStripMenuItem goToFirstMoveToolStripMenuItem;
		private ToolStripMenuItem goToLastMoveToolStripMenuItem;
		private ToolStripMenuItem goToPreviousMoveToolStripMenuItem;
		private ToolStripMenuItem goToPreviousInterestingMoveToolStripMenuItem;
		private ToolStripMenuItem goToNextMoveToolStripMenuItem;
		private ToolStripMenuItem goToNextInterestingMoveToolStripMenuItem;
		private ToolStripMenuItem nextVariationToolStripMenuItem;
		private ToolStripMenuItem reformatCommentToolStripMenuItem;
		private ToolStripMenuItem reformatAllCommentsToolStripMenuItem;
		private ToolStripMenuItem PiecesToolStripMenuItem;
		private ToolStripMenuItem blackPiecesToolStripMenuItem;
		private ToolStripMenuItem whitePiecesToolStripMenuItem;
		private ToolStripMenuItem blacknwhitePiecesToolStripMenuItem;
		private ToolStripMenuItem backgroundToolStripMenuItem;
		private ToolStripMenuItem boardToolStripMenuItem;
		private ToolStripMenuItem coordsToolStripMenuItem;
		private ToolStripMenuItem infoToolStripMenuItem;
		private ToolStripMenuItem cursorToolStripMenuItem;
		private ToolStripMenuItem boxToolStripMenuItem;
		private ToolStripMenuItem bookToolStripMenuItem;
		private ToolStripMenuItem extra1ToolStripMenuItem;
		private ToolStripMenuItem extra2ToolStripMenuItem;
		private ToolStripMenuItem extra3ToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem8;
		private ToolStripMenuItem mateToolStripMenuItem;
		private ToolStripSeparator puzzleGameSeperatorToolStripMenuItem;
		private ToolStripMenuItem noMateToolStripMenuItem;
		private ToolStripMenuItem editKifuDataToolStripMenuItem;
		private ToolStripMenuItem deletePreviousMovesToolStripMenuItem;
        /// <summary>
        /// Set up in InitializeComponent to report size changes only. SynchronizingObject is the
        /// form, so Changed is raised on the UI thread. No path is assigned in this part of the
        /// class.
        /// </summary>
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private ToolStripMenuItem gameEndToolStripMenuItem;
        private ToolStripMenuItem tempToolStripMenuItem;
        private ToolStripMenuItem tempToolStripMenuItem1;
        private ToolStripMenuItem gameStartToolStripMenuItem;
        private ToolStripMenuItem HirateToolStripMenuItem;
        private ToolStripSeparator handicapSeperator1ToolStripMenuItem;
        private ToolStripMenuItem handicap2PToolStripMenuItem;
        private ToolStripMenuItem handicapLToolStripMenuItem;
        private ToolStripMenuItem handicaprLToolStripMenuItem;
        private ToolStripMenuItem handicapBToolStripMenuItem;
        private ToolStripMenuItem handicapRToolStripMenuItem;
        private ToolStripMenuItem handicapRLToolStripMenuItem1;
        private ToolStripMenuItem handicap3PToolStripMenuItem;
        private ToolStripMenuItem handicap4PToolStripMenuItem;
        private ToolStripMenuItem handicap5PToolStripMenuItem;
        private ToolStripMenuItem handicap5PlNToolStripMenuItem;
        private ToolStripMenuItem handicap6PToolStripMenuItem;
        private ToolStripMenuItem handicap8PToolStripMenuItem;
        private ToolStripMenuItem handicap10PToolStripMenuItem;
        private ToolStripMenuItem addDummyMoveToolStripMenuItem;
        private ToolStripMenuItem addSilentMoveToolStripMenuItem;
        private ToolStripMenuItem saveAllPositionsToolStripMenuItem;
        private ToolStripSeparator handicapSeperator2ToolStripMenuItem;
        private ToolStripMenuItem shogi22680ToolStripMenuItem;
        /// <summary>
        /// Its CheckState is the play-mode flag: IsPlayMode reads it and
        /// playModeToolStripMenuItem_Click branches on it, so it must not be used as a plain menu
        /// entry.
        /// </summary>
        public ToolStripMenuItem playModeToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem switchSidesToolStripMenuItem;
        private ToolStripMenuItem serverToolStripMenuItem;
        private System.Windows.Forms.Label InfoSenteTimeLab;
        /// <summary>
        /// Ticks once per second (Interval 1000) once enabled. ReleaseResources disables it before
        /// any other object is freed.
        /// </summary>
        public System.Windows.Forms.Timer InfoLabTimer;
        /// <summary>
        /// Interval is 60000 ms, so publishTimer_Tick runs at most once a minute while the timer is
        /// enabled.
        /// </summary>
        public System.Windows.Forms.Timer publishTimer;
        /// <summary>
        /// No Interval is set, so it runs at the Windows Forms default of 100 ms when enabled.
        /// </summary>
        public System.Windows.Forms.Timer tsumeSearchTimer;
        private System.Windows.Forms.Label InfoGoteTimeLab;
        private System.Windows.Forms.Label InfoGoteNameLab;
        private System.Windows.Forms.Label InfoSenteNameLab;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem gameEndValueSSToolStripMenuItem;
        private ToolStripMenuItem gameEndValueSToolStripMenuItem;
        private ToolStripMenuItem gameEndValueEvenToolStripMenuItem;
        private ToolStripMenuItem gameEndValueGToolStripMenuItem;
        private ToolStripMenuItem gameEndValueGGToolStripMenuItem;
        private ToolStripMenuItem gameEndValueGGGToolStripMenuItem;
        private ToolStripMenuItem gameEndValueUnclearToolStripMenuItem;
        private ToolStripMenuItem gameEndValueUnclearOKToolStripMenuItem;
        private ToolStripMenuItem gameEndValueSSSToolStripMenuItem;
        private ToolStripMenuItem graphicToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem editPositionToolStripMenuItem;
        private ToolStripMenuItem editPositionmovesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem copyKifuToolStripMenuItem;
        private ToolStripMenuItem pasteKifuToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem startPositionToolStripMenuItem;
        private ToolStripMenuItem emptyBoardToolStripMenuItem;
        private ToolStripMenuItem startTsumeToolStripMenuItem;
        private ToolStripMenuItem toggleSideToolStripMenuItem;
        private ToolStripMenuItem objToolsToolStripMenuItem;
        private ToolStripMenuItem guestbookToolStripMenuItem;
        private ToolStripSeparator HTMLSeperatorToolStripMenuItem;
        private ToolStripMenuItem forumShogiLToolStripMenuItem;
        private ToolStripMenuItem registerToolStripMenuItem;
        private ToolStripMenuItem patternSearchToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem puzzleToolStripMenuItem;
        private ToolStripSeparator AutplaySeperatorToolStripMenuItem;
        private ToolStripMenuItem AutoPlayGameToolStripMenuItem;
        private ToolStripMenuItem puzzleCreateToolStripMenuItem;
        private ToolStripMenuItem puzzleProofToolStripMenuItem;
        private ToolStripMenuItem puzzleShowAgainToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem puzzleResetToolStripMenuItem;
        private ToolStripMenuItem forumSelviTorToolStripMenuItem;
        private ToolStripMenuItem shogipediaToolStripMenuItem;
        private ToolStripMenuItem pastePositionToolStripMenuItem;
        private ToolStripMenuItem pluginsToolStripMenuItem;
        private ToolStripSeparator PublishGameSeperatorToolStripMenuItem;
        private ToolStripMenuItem PublishGameToolStripMenuItem;
        private ToolStripMenuItem RealTimeAutoPlayToolStripMenuItem;
        private ToolStripMenuItem DrawToolStripMenuItem;
        private ToolStripMenuItem winToolStripMenuItem;
        private ToolStripMenuItem makeMainVarToolStripMenuItem;
        private ToolStripMenuItem kingStyleToolStripMenuItem;
        private ToolStripMenuItem kingStyle0ToolStripMenuItem;
        private ToolStripMenuItem kingStyle1ToolStripMenuItem;
        private ToolStripMenuItem kingStyle2ToolStripMenuItem;
        private ToolStripMenuItem kingStyle3ToolStripMenuItem;
        private ToolStripMenuItem kingStyle4ToolStripMenuItem;
        private ToolStripMenuItem arrowModeToolStripMenuItem;
        private ToolStripMenuItem arrowMode0ToolStripMenuItem;
        private ToolStripMenuItem arrowMode1ToolStripMenuItem;
        private ToolStripMenuItem arrowMode2ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem copyPositionToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem satisticToolStripMenuItem;
        private ToolStripMenuItem PublishPositionToolStripMenuItem;
        private ToolStripMenuItem engine1ToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem commentToolStripMenuItem;
        private ToolStripSeparator debugInfoToolStripSeparatorMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator patternSearchSeperatorToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem mySubToolStripMenuItem;
        private ToolStripSeparator myToolStripMenuSeparator;
        /// <summary>
        /// Created disabled in InitializeComponent, so it can only be used after other code enables
        /// it.
        /// </summary>
        private ToolStripMenuItem loadNextPSNGameToolStripMenuItem;
        private ToolStripMenuItem gameToolStripMenuItem;
        private ToolStripMenuItem resignToolStripMenuItem;
        private ToolStripMenuItem breakToolStripMenuItem;
        private ToolStripMenuItem jishoogimutualEnteringKingsToolStripMenuItem;
        private ToolStripMenuItem outOfTimeLossToolStripMenuItem;
        private ToolStripMenuItem illegalMoveLossToolStripMenuItem;
        private ToolStripMenuItem sennichitedrawByRepetitionToolStripMenuItem;
        private ToolStripMenuItem deleteThisMoveToolStripMenuItem;
        private ToolStripMenuItem deleteThisVariationToolStripMenuItem;
        private ToolStripMenuItem kifuToolStripMenuItem;
        /// <summary>
        /// Container that owns the three timers created with it. Disposing it in ReleaseResources
        /// also disposes those timers.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toggles the kifu window. This is the handler that the Kifu item under Windows is wired
        /// to.
        /// </summary>
        private void kifuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleKifuForm();
        }
		/// <summary>
		/// Designer-style setup. Every object is created first, then layout is suspended and
		/// BeginInit is called before any property is set, and ResumeLayout/EndInit come last so
		/// the menus lay out once. The order of each AddRange array is the order shown in the menu.
		/// openFileDialog1.FilterIndex 19 picks the 19th entry of the resource filter string (the
		/// index is 1-based). AllowDrop and KeyPreview let the form itself get file drops and key
		/// presses before its child controls do.
		/// </summary>
		private void InitializeComponent()
		{
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMain));
      this.components = new System.ComponentModel.Container();
      this.PositionBox = new PictureBox();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.loadNextPSNGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveAllPositionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.satisticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.patternSearchSeperatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.patternSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
      this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.HirateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicapSeperator1ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.handicapLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicaprLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicapBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicapRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicapRLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.handicap2PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicap3PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicap4PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicap5PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicap5PlNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicap6PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicap8PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicap10PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handicapSeperator2ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.shogi22680ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.resignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.breakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.jishoogimutualEnteringKingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.outOfTimeLossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.illegalMoveLossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.sennichitedrawByRepetitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.DrawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.winToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.noMateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
      this.gameEndValueSSSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameEndValueSSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameEndValueSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameEndValueEvenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameEndValueGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameEndValueGGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameEndValueGGGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameEndValueUnclearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gameEndValueUnclearOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.playModeSeperatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.playModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.switchSidesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.kingStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.kingStyle0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.kingStyle1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.kingStyle2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.kingStyle3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.kingStyle4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.arrowModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.arrowMode0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.arrowMode1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.arrowMode2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
      this.addDummyMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.addSilentMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.makeMainVarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.deleteThisMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.deleteThisVariationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.deletePreviousMovesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.reformatCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.reformatAllCommentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
      this.goToFirstMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.goToPreviousInterestingMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.goToPreviousMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.nextVariationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.goToNextMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.goToNextInterestingMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.goToLastMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.puzzleGameSeperatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.puzzleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.puzzleCreateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.puzzleProofToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.puzzleShowAgainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
      this.puzzleResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.AutplaySeperatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.AutoPlayGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.RealTimeAutoPlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.PublishGameSeperatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.PublishGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.PublishPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editPositionmovesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
      this.copyKifuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pasteKifuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.copyPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pastePositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
      this.startPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.emptyBoardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.startTsumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toggleSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.themesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editKifuDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.controlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.commentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.engine1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.engine2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.kifuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.graphicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.objToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.serverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.debugInfoToolStripSeparatorMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.debugInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.arrangeSeperatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.arrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
      this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pluginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.shogipediaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.forumSelviTorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.forumShogiLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.guestbookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.HTMLSeperatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.showHTMLPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.HTMLPositionVELLELORMirrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
      this.homepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.PiecesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.blackPiecesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.whitePiecesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.blacknwhitePiecesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.backgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.boardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.coordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.cursorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.boxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.bookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.extra1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.extra2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.extra3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
      this.tempToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tempToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.InfoSenteTimeLab = new System.Windows.Forms.Label();
      this.InfoLabTimer = new System.Windows.Forms.Timer(this.components);
      this.InfoGoteTimeLab = new System.Windows.Forms.Label();
      this.InfoSenteNameLab = new System.Windows.Forms.Label();
      this.InfoGoteNameLab = new System.Windows.Forms.Label();
      this.publishTimer = new System.Windows.Forms.Timer(this.components);
      this.tsumeSearchTimer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.PositionBox)).BeginInit();
      this.menuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
      this.SuspendLayout();
      // 
      // PositionBox
      // 
      this.PositionBox.BackColor = System.Drawing.Color.Transparent;
      this.PositionBox.Location = new System.Drawing.Point(12, 211);
      this.PositionBox.Name = "PositionBox";
      this.PositionBox.Size = new System.Drawing.Size(620, 370);
      this.PositionBox.TabIndex = 0;
      this.PositionBox.TabStop = false;
      this.PositionBox.MouseLeave += new System.EventHandler(this.PositionBox_MouseLeave);
      this.PositionBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PositionBox_MouseMove);
      this.PositionBox.Click += new System.EventHandler(this.PositionBox_Click);
      this.PositionBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PositionBox_MouseDown);
      this.PositionBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PositionBox_Paint);
      this.PositionBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PositionBox_MouseUp);
      this.PositionBox.MouseEnter += new System.EventHandler(this.PositionBox_MouseEnter);
      // 
      // menuStrip1
      // 
      this.menuStrip1.AutoSize = false;
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.gameToolStripMenuItem,
            this.editToolStripMenuItem,
            this.themesToolStripMenuItem,
            this.windowsToolStripMenuItem,
            this.pluginsToolStripMenuItem,
            this.helpToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(648, 24);
      this.menuStrip1.TabIndex = 12;
      this.menuStrip1.Text = "menuStrip1";
      this.menuStrip1.MouseEnter += new System.EventHandler(this.menuStrip1_MouseEnter);
      // 
      // dateiToolStripMenuItem
      // 
      this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.loadNextPSNGameToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.saveAllPositionsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.satisticToolStripMenuItem,
            this.patternSearchSeperatorToolStripMenuItem,
            this.patternSearchToolStripMenuItem,
            this.toolStripMenuItem16,
            this.quitToolStripMenuItem});
      this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
      this.dateiToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
      this.dateiToolStripMenuItem.Text = "Datei";
      // 
      // newToolStripMenuItem
      // 
      this.newToolStripMenuItem.Name = "newToolStripMenuItem";
      this.newToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.newToolStripMenuItem.Text = "New";
      this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
      // 
      // loadToolStripMenuItem
      // 
      this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
      this.loadToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.loadToolStripMenuItem.Text = "Load";
      this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
      // 
      // loadNextPSNGameToolStripMenuItem
      // 
      this.loadNextPSNGameToolStripMenuItem.Enabled = false;
      this.loadNextPSNGameToolStripMenuItem.Name = "loadNextPSNGameToolStripMenuItem";
      this.loadNextPSNGameToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.loadNextPSNGameToolStripMenuItem.Text = "Load next PSN Game";
      this.loadNextPSNGameToolStripMenuItem.Click += new System.EventHandler(this.loadNextPSNGameToolStripMenuItem_Click);
      // 
      // saveToolStripMenuItem
      // 
      this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
      this.saveToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.saveToolStripMenuItem.Text = "Save";
      this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
      // 
      // saveAsToolStripMenuItem
      // 
      this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
      this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.saveAsToolStripMenuItem.Text = "Save As ...";
      this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
      // 
      // saveAllPositionsToolStripMenuItem
      // 
      this.saveAllPositionsToolStripMenuItem.Name = "saveAllPositionsToolStripMenuItem";
      this.saveAllPositionsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.saveAllPositionsToolStripMenuItem.Text = "Save All Positions";
      this.saveAllPositionsToolStripMenuItem.Click += new System.EventHandler(this.saveAllPositionsToolStripMenuItem_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(171, 6);
      // 
      // satisticToolStripMenuItem
      // 
      this.satisticToolStripMenuItem.Name = "satisticToolStripMenuItem";
      this.satisticToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.satisticToolStripMenuItem.Text = "Satistic";
      this.satisticToolStripMenuItem.Click += new System.EventHandler(this.satisticToolStripMenuItem_Click);
      // 
      // patternSearchSeperatorToolStripMenuItem
      // 
      this.patternSearchSeperatorToolStripMenuItem.Name = "patternSearchSeperatorToolStripMenuItem";
      this.patternSearchSeperatorToolStripMenuItem.Size = new System.Drawing.Size(171, 6);
      // 
      // patternSearchToolStripMenuItem
      // 
      this.patternSearchToolStripMenuItem.Name = "patternSearchToolStripMenuItem";
      this.patternSearchToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.patternSearchToolStripMenuItem.Text = "Pattern Search";
      this.patternSearchToolStripMenuItem.Click += new System.EventHandler(this.patternSearchToolStripMenuItem_Click);
      // 
      // toolStripMenuItem16
      // 
      this.toolStripMenuItem16.Name = "toolStripMenuItem16";
      this.toolStripMenuItem16.Size = new System.Drawing.Size(171, 6);
      // 
      // quitToolStripMenuItem
      // 
      this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
      this.quitToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.quitToolStripMenuItem.Text = "Beenden";
      this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
      // 
      // gameToolStripMenuItem
      // 
      this.gameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gameStartToolStripMenuItem,
            this.gameEndToolStripMenuItem,
            this.playModeSeperatorToolStripMenuItem,
            this.playModeToolStripMenuItem,
            this.switchSidesToolStripMenuItem,
            this.toolStripMenuItem1,
            this.kingStyleToolStripMenuItem,
            this.arrowModeToolStripMenuItem,
            this.toolStripMenuItem11,
            this.addDummyMoveToolStripMenuItem,
            this.addSilentMoveToolStripMenuItem,
            this.makeMainVarToolStripMenuItem,
            this.deleteThisMoveToolStripMenuItem,
            this.deleteThisVariationToolStripMenuItem,
            this.deletePreviousMovesToolStripMenuItem,
            this.reformatCommentToolStripMenuItem,
            this.reformatAllCommentsToolStripMenuItem,
            this.toolStripMenuItem7,
            this.goToFirstMoveToolStripMenuItem,
            this.goToPreviousInterestingMoveToolStripMenuItem,
            this.goToPreviousMoveToolStripMenuItem,
            this.nextVariationToolStripMenuItem,
            this.goToNextMoveToolStripMenuItem,
            this.goToNextInterestingMoveToolStripMenuItem,
            this.goToLastMoveToolStripMenuItem,
            this.puzzleGameSeperatorToolStripMenuItem,
            this.puzzleToolStripMenuItem,
            this.AutplaySeperatorToolStripMenuItem,
            this.AutoPlayGameToolStripMenuItem,
            this.RealTimeAutoPlayToolStripMenuItem,
            this.PublishGameSeperatorToolStripMenuItem,
            this.PublishGameToolStripMenuItem,
            this.PublishPositionToolStripMenuItem});
      this.gameToolStripMenuItem.Name = "gameToolStripMenuItem";
      this.gameToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
      this.gameToolStripMenuItem.Text = "Game";
      // 
      // gameStartToolStripMenuItem
      // 
      this.gameStartToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HirateToolStripMenuItem,
            this.handicapSeperator1ToolStripMenuItem,
            this.handicapLToolStripMenuItem,
            this.handicaprLToolStripMenuItem,
            this.handicapBToolStripMenuItem,
            this.handicapRToolStripMenuItem,
            this.handicapRLToolStripMenuItem1,
            this.handicap2PToolStripMenuItem,
            this.handicap3PToolStripMenuItem,
            this.handicap4PToolStripMenuItem,
            this.handicap5PToolStripMenuItem,
            this.handicap5PlNToolStripMenuItem,
            this.handicap6PToolStripMenuItem,
            this.handicap8PToolStripMenuItem,
            this.handicap10PToolStripMenuItem,
            this.handicapSeperator2ToolStripMenuItem,
            this.shogi22680ToolStripMenuItem});
      this.gameStartToolStripMenuItem.Name = "gameStartToolStripMenuItem";
      this.gameStartToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.gameStartToolStripMenuItem.Text = "GameStart";
      // 
      // HirateToolStripMenuItem
      // 
      this.HirateToolStripMenuItem.Name = "HirateToolStripMenuItem";
      this.HirateToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.HirateToolStripMenuItem.Text = "Hirate";
      this.HirateToolStripMenuItem.Click += new System.EventHandler(this.HirateToolStripMenuItem_Click);
      // 
      // handicapSeperator1ToolStripMenuItem
      // 
      this.handicapSeperator1ToolStripMenuItem.Name = "handicapSeperator1ToolStripMenuItem";
      this.handicapSeperator1ToolStripMenuItem.Size = new System.Drawing.Size(142, 6);
      // 
      // handicapLToolStripMenuItem
      // 
      this.handicapLToolStripMenuItem.Name = "handicapLToolStripMenuItem";
      this.handicapLToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicapLToolStripMenuItem.Text = "Handicap_L";
      this.handicapLToolStripMenuItem.Click += new System.EventHandler(this.handicapLToolStripMenuItem_Click);
      // 
      // handicaprLToolStripMenuItem
      // 
      this.handicaprLToolStripMenuItem.Name = "handicaprLToolStripMenuItem";
      this.handicaprLToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicaprLToolStripMenuItem.Text = "Handicap_rL";
      this.handicaprLToolStripMenuItem.Click += new System.EventHandler(this.handicaprLToolStripMenuItem_Click);
      // 
      // handicapBToolStripMenuItem
      // 
      this.handicapBToolStripMenuItem.Name = "handicapBToolStripMenuItem";
      this.handicapBToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicapBToolStripMenuItem.Text = "Handicap_B";
      this.handicapBToolStripMenuItem.Click += new System.EventHandler(this.handicapBToolStripMenuItem_Click);
      // 
      // handicapRToolStripMenuItem
      // 
      this.handicapRToolStripMenuItem.Name = "handicapRToolStripMenuItem";
      this.handicapRToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicapRToolStripMenuItem.Text = "Handicap_R";
      this.handicapRToolStripMenuItem.Click += new System.EventHandler(this.handicapRToolStripMenuItem_Click);
      // 
      // handicapRLToolStripMenuItem1
      // 
      this.handicapRLToolStripMenuItem1.Name = "handicapRLToolStripMenuItem1";
      this.handicapRLToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
      this.handicapRLToolStripMenuItem1.Text = "Handicap_RL";
      this.handicapRLToolStripMenuItem1.Click += new System.EventHandler(this.handicapRLToolStripMenuItem1_Click);
      // 
      // handicap2PToolStripMenuItem
      // 
      this.handicap2PToolStripMenuItem.Name = "handicap2PToolStripMenuItem";
      this.handicap2PToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicap2PToolStripMenuItem.Text = "Handicap_2P";
      this.handicap2PToolStripMenuItem.Click += new System.EventHandler(this.handicap2PToolStripMenuItem_Click);
      // 
      // handicap3PToolStripMenuItem
      // 
      this.handicap3PToolStripMenuItem.Name = "handicap3PToolStripMenuItem";
      this.handicap3PToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicap3PToolStripMenuItem.Text = "Handicap_3P";
      this.handicap3PToolStripMenuItem.Click += new System.EventHandler(this.handicap3PToolStripMenuItem_Click);
      // 
      // handicap4PToolStripMenuItem
      // 
      this.handicap4PToolStripMenuItem.Name = "handicap4PToolStripMenuItem";
      this.handicap4PToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicap4PToolStripMenuItem.Text = "Handicap_4P";
      this.handicap4PToolStripMenuItem.Click += new System.EventHandler(this.handicap4PToolStripMenuItem_Click);
      // 
      // handicap5PToolStripMenuItem
      // 
      this.handicap5PToolStripMenuItem.Name = "handicap5PToolStripMenuItem";
      this.handicap5PToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicap5PToolStripMenuItem.Text = "Handicap_5P";
      this.handicap5PToolStripMenuItem.Click += new System.EventHandler(this.handicap5PToolStripMenuItem_Click);
      // 
      // handicap5PlNToolStripMenuItem
      // 
      this.handicap5PlNToolStripMenuItem.Name = "handicap5PlNToolStripMenuItem";
      this.handicap5PlNToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicap5PlNToolStripMenuItem.Text = "Handicap_5PlN";
      this.handicap5PlNToolStripMenuItem.Click += new System.EventHandler(this.handicap5PlNToolStripMenuItem_Click);
      // 
      // handicap6PToolStripMenuItem
      // 
      this.handicap6PToolStripMenuItem.Name = "handicap6PToolStripMenuItem";
      this.handicap6PToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicap6PToolStripMenuItem.Text = "Handicap_6P";
      this.handicap6PToolStripMenuItem.Click += new System.EventHandler(this.handicap6PToolStripMenuItem_Click);
      // 
      // handicap8PToolStripMenuItem
      // 
      this.handicap8PToolStripMenuItem.Name = "handicap8PToolStripMenuItem";
      this.handicap8PToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicap8PToolStripMenuItem.Text = "Handicap_8P";
      this.handicap8PToolStripMenuItem.Click += new System.EventHandler(this.handicap8PToolStripMenuItem_Click);
      // 
      // handicap10PToolStripMenuItem
      // 
      this.handicap10PToolStripMenuItem.Name = "handicap10PToolStripMenuItem";
      this.handicap10PToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.handicap10PToolStripMenuItem.Text = "Handicap_10P";
      this.handicap10PToolStripMenuItem.Click += new System.EventHandler(this.handicap10PToolStripMenuItem_Click);
      // 
      // handicapSeperator2ToolStripMenuItem
      // 
      this.handicapSeperator2ToolStripMenuItem.Name = "handicapSeperator2ToolStripMenuItem";
      this.handicapSeperator2ToolStripMenuItem.Size = new System.Drawing.Size(142, 6);
      // 
      // shogi22680ToolStripMenuItem
      // 
      this.shogi22680ToolStripMenuItem.Name = "shogi22680ToolStripMenuItem";
      this.shogi22680ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.shogi22680ToolStripMenuItem.Text = "Shogi22680";
      this.shogi22680ToolStripMenuItem.Click += new System.EventHandler(this.shogi22680ToolStripMenuItem_Click);
      // 
      // gameEndToolStripMenuItem
      // 
      this.gameEndToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resignToolStripMenuItem,
            this.breakToolStripMenuItem,
            this.jishoogimutualEnteringKingsToolStripMenuItem,
            this.outOfTimeLossToolStripMenuItem,
            this.illegalMoveLossToolStripMenuItem,
            this.sennichitedrawByRepetitionToolStripMenuItem,
            this.DrawToolStripMenuItem,
            this.winToolStripMenuItem,
            this.mateToolStripMenuItem,
            this.noMateToolStripMenuItem,
            this.toolStripMenuItem12,
            this.gameEndValueSSSToolStripMenuItem,
            this.gameEndValueSSToolStripMenuItem,
            this.gameEndValueSToolStripMenuItem,
            this.gameEndValueEvenToolStripMenuItem,
            this.gameEndValueGToolStripMenuItem,
            this.gameEndValueGGToolStripMenuItem,
            this.gameEndValueGGGToolStripMenuItem,
            this.gameEndValueUnclearToolStripMenuItem,
            this.gameEndValueUnclearOKToolStripMenuItem});
      this.gameEndToolStripMenuItem.Name = "gameEndToolStripMenuItem";
      this.gameEndToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.gameEndToolStripMenuItem.Text = "GameEnd";
      // 
      // resignToolStripMenuItem
      // 
      this.resignToolStripMenuItem.Name = "resignToolStripMenuItem";
      this.resignToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.resignToolStripMenuItem.Text = "Resign";
      this.resignToolStripMenuItem.Click += new System.EventHandler(this.resignToolStripMenuItem_Click);
      // 
      // breakToolStripMenuItem
      // 
      this.breakToolStripMenuItem.Name = "breakToolStripMenuItem";
      this.breakToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.breakToolStripMenuItem.Text = "Break";
      this.breakToolStripMenuItem.Click += new System.EventHandler(this.breakToolStripMenuItem_Click);
      // 
      // jishoogimutualEnteringKingsToolStripMenuItem
      // 
      this.jishoogimutualEnteringKingsToolStripMenuItem.Name = "jishoogimutualEnteringKingsToolStripMenuItem";
      this.jishoogimutualEnteringKingsToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.jishoogimutualEnteringKingsToolStripMenuItem.Text = "Jishogi (mutual entering kings)";
      this.jishoogimutualEnteringKingsToolStripMenuItem.Click += new System.EventHandler(this.jishoogimutualEnteringKingsToolStripMenuItem_Click);
      // 
      // outOfTimeLossToolStripMenuItem
      // 
      this.outOfTimeLossToolStripMenuItem.Name = "outOfTimeLossToolStripMenuItem";
      this.outOfTimeLossToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.outOfTimeLossToolStripMenuItem.Text = "Out of time loss";
      this.outOfTimeLossToolStripMenuItem.Click += new System.EventHandler(this.outOfTimeLossToolStripMenuItem_Click);
      // 
      // illegalMoveLossToolStripMenuItem
      // 
      this.illegalMoveLossToolStripMenuItem.Name = "illegalMoveLossToolStripMenuItem";
      this.illegalMoveLossToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.illegalMoveLossToolStripMenuItem.Text = "Illegal move loss";
      this.illegalMoveLossToolStripMenuItem.Click += new System.EventHandler(this.illegalMoveLossToolStripMenuItem_Click);
      // 
      // sennichitedrawByRepetitionToolStripMenuItem
      // 
      this.sennichitedrawByRepetitionToolStripMenuItem.Name = "sennichitedrawByRepetitionToolStripMenuItem";
      this.sennichitedrawByRepetitionToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.sennichitedrawByRepetitionToolStripMenuItem.Text = "Sennichite (draw by repetition)";
      this.sennichitedrawByRepetitionToolStripMenuItem.Click += new System.EventHandler(this.sennichitedrawByRepetitionToolStripMenuItem_Click);
      // 
      // DrawToolStripMenuItem
      // 
      this.DrawToolStripMenuItem.Name = "DrawToolStripMenuItem";
      this.DrawToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.DrawToolStripMenuItem.Text = "Draw";
      this.DrawToolStripMenuItem.Click += new System.EventHandler(this.DrawToolStripMenuItem_Click);
      // 
      // winToolStripMenuItem
      // 
      this.winToolStripMenuItem.Name = "winToolStripMenuItem";
      this.winToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.winToolStripMenuItem.Text = "Win";
      this.winToolStripMenuItem.Click += new System.EventHandler(this.winToolStripMenuItem_Click);
      // 
      // mateToolStripMenuItem
      // 
      this.mateToolStripMenuItem.Name = "mateToolStripMenuItem";
      this.mateToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.mateToolStripMenuItem.Text = "Mate";
      this.mateToolStripMenuItem.Click += new System.EventHandler(this.mateToolStripMenuItem_Click);
      // 
      // noMateToolStripMenuItem
      // 
      this.noMateToolStripMenuItem.Name = "noMateToolStripMenuItem";
      this.noMateToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.noMateToolStripMenuItem.Text = "NoMate";
      this.noMateToolStripMenuItem.Click += new System.EventHandler(this.noMateToolStripMenuItem_Click);
      // 
      // toolStripMenuItem12
      // 
      this.toolStripMenuItem12.Name = "toolStripMenuItem12";
      this.toolStripMenuItem12.Size = new System.Drawing.Size(219, 6);
      // 
      // gameEndValueSSSToolStripMenuItem
      // 
      this.gameEndValueSSSToolStripMenuItem.Name = "gameEndValueSSSToolStripMenuItem";
      this.gameEndValueSSSToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.gameEndValueSSSToolStripMenuItem.Text = "GameEndValueSSS";
      this.gameEndValueSSSToolStripMenuItem.Click += new System.EventHandler(this.gameEndValueSSSToolStripMenuItem_Click);
      // 
      // gameEndValueSSToolStripMenuItem
      // 
      this.gameEndValueSSToolStripMenuItem.Name = "gameEndValueSSToolStripMenuItem";
      this.gameEndValueSSToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.gameEndValueSSToolStripMenuItem.Text = "GameEndValueSS";
      this.gameEndValueSSToolStripMenuItem.Click += new System.EventHandler(this.gameEndValueSSToolStripMenuItem_Click);
      // 
      // gameEndValueSToolStripMenuItem
      // 
      this.gameEndValueSToolStripMenuItem.Name = "gameEndValueSToolStripMenuItem";
      this.gameEndValueSToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.gameEndValueSToolStripMenuItem.Text = "GameEndValueS";
      this.gameEndValueSToolStripMenuItem.Click += new System.EventHandler(this.gameEndValueSToolStripMenuItem_Click);
      // 
      // gameEndValueEvenToolStripMenuItem
      // 
      this.gameEndValueEvenToolStripMenuItem.Name = "gameEndValueEvenToolStripMenuItem";
      this.gameEndValueEvenToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.gameEndValueEvenToolStripMenuItem.Text = "GameEndValueEven";
      this.gameEndValueEvenToolStripMenuItem.Click += new System.EventHandler(this.gameEndValueEvenToolStripMenuItem_Click);
      // 
      // gameEndValueGToolStripMenuItem
      // 
      this.gameEndValueGToolStripMenuItem.Name = "gameEndValueGToolStripMenuItem";
      this.gameEndValueGToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.gameEndValueGToolStripMenuItem.Text = "GameEndValueG";
      this.gameEndValueGToolStripMenuItem.Click += new System.EventHandler(this.gameEndValueGToolStripMenuItem_Click);
      // 
      // gameEndValueGGToolStripMenuItem
      // 
      this.gameEndValueGGToolStripMenuItem.Name = "gameEndValueGGToolStripMenuItem";
      this.gameEndValueGGToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.gameEndValueGGToolStripMenuItem.Text = "GameEndValueGG";
      this.gameEndValueGGToolStripMenuItem.Click += new System.EventHandler(this.gameEndValueGGToolStripMenuItem_Click);
      // 
      // gameEndValueGGGToolStripMenuItem
      // 
      this.gameEndValueGGGToolStripMenuItem.Name = "gameEndValueGGGToolStripMenuItem";
      this.gameEndValueGGGToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.gameEndValueGGGToolStripMenuItem.Text = "GameEndValueGGG";
      this.gameEndValueGGGToolStripMenuItem.Click += new System.EventHandler(this.gameEndValueGGGToolStripMenuItem_Click);
      // 
      // gameEndValueUnclearToolStripMenuItem
      // 
      this.gameEndValueUnclearToolStripMenuItem.Name = "gameEndValueUnclearToolStripMenuItem";
      this.gameEndValueUnclearToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.gameEndValueUnclearToolStripMenuItem.Text = "GameEndValueUnclear";
      this.gameEndValueUnclearToolStripMenuItem.Click += new System.EventHandler(this.gameEndValueUnclearToolStripMenuItem_Click);
      // 
      // gameEndValueUnclearOKToolStripMenuItem
      // 
      this.gameEndValueUnclearOKToolStripMenuItem.Name = "gameEndValueUnclearOKToolStripMenuItem";
      this.gameEndValueUnclearOKToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.gameEndValueUnclearOKToolStripMenuItem.Text = "GameEndValueUnclearOK";
      this.gameEndValueUnclearOKToolStripMenuItem.Click += new System.EventHandler(this.gameEndValueUnclearOKToolStripMenuItem_Click);
      // 
      // playModeSeperatorToolStripMenuItem
      // 
      this.playModeSeperatorToolStripMenuItem.Name = "playModeSeperatorToolStripMenuItem";
      this.playModeSeperatorToolStripMenuItem.Size = new System.Drawing.Size(228, 6);
      // 
      // playModeToolStripMenuItem
      // 
      this.playModeToolStripMenuItem.Name = "playModeToolStripMenuItem";
      this.playModeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.playModeToolStripMenuItem.Text = "PlayMode";
      this.playModeToolStripMenuItem.Click += new System.EventHandler(this.playModeToolStripMenuItem_Click);
      // 
      // switchSidesToolStripMenuItem
      // 
      this.switchSidesToolStripMenuItem.Name = "switchSidesToolStripMenuItem";
      this.switchSidesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.switchSidesToolStripMenuItem.Text = "SwitchSides";
      this.switchSidesToolStripMenuItem.Click += new System.EventHandler(this.switchSidesToolStripMenuItem_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(228, 6);
      // 
      // kingStyleToolStripMenuItem
      // 
      this.kingStyleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kingStyle0ToolStripMenuItem,
            this.kingStyle1ToolStripMenuItem,
            this.kingStyle2ToolStripMenuItem,
            this.kingStyle3ToolStripMenuItem,
            this.kingStyle4ToolStripMenuItem});
      this.kingStyleToolStripMenuItem.Name = "kingStyleToolStripMenuItem";
      this.kingStyleToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.kingStyleToolStripMenuItem.Text = "KingStyle";
      // 
      // kingStyle0ToolStripMenuItem
      // 
      this.kingStyle0ToolStripMenuItem.Name = "kingStyle0ToolStripMenuItem";
      this.kingStyle0ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
      this.kingStyle0ToolStripMenuItem.Text = "KingStyle0";
      this.kingStyle0ToolStripMenuItem.Click += new System.EventHandler(this.kingStyle0ToolStripMenuItem_Click);
      // 
      // kingStyle1ToolStripMenuItem
      // 
      this.kingStyle1ToolStripMenuItem.Name = "kingStyle1ToolStripMenuItem";
      this.kingStyle1ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
      this.kingStyle1ToolStripMenuItem.Text = "KingStyle1";
      this.kingStyle1ToolStripMenuItem.Click += new System.EventHandler(this.kingStyle1ToolStripMenuItem_Click);
      // 
      // kingStyle2ToolStripMenuItem
      // 
      this.kingStyle2ToolStripMenuItem.Name = "kingStyle2ToolStripMenuItem";
      this.kingStyle2ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
      this.kingStyle2ToolStripMenuItem.Text = "KingStyle2";
      this.kingStyle2ToolStripMenuItem.Click += new System.EventHandler(this.kingStyle2ToolStripMenuItem_Click);
      // 
      // kingStyle3ToolStripMenuItem
      // 
      this.kingStyle3ToolStripMenuItem.Name = "kingStyle3ToolStripMenuItem";
      this.kingStyle3ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
      this.kingStyle3ToolStripMenuItem.Text = "KingStyle3";
      this.kingStyle3ToolStripMenuItem.Click += new System.EventHandler(this.kingStyle3ToolStripMenuItem_Click);
      // 
      // kingStyle4ToolStripMenuItem
      // 
      this.kingStyle4ToolStripMenuItem.Name = "kingStyle4ToolStripMenuItem";
      this.kingStyle4ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
      this.kingStyle4ToolStripMenuItem.Text = "KingStyle4";
      this.kingStyle4ToolStripMenuItem.Click += new System.EventHandler(this.kingStyle4ToolStripMenuItem_Click);
      // 
      // arrowModeToolStripMenuItem
      // 
      this.arrowModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arrowMode0ToolStripMenuItem,
            this.arrowMode1ToolStripMenuItem,
            this.arrowMode2ToolStripMenuItem});
      this.arrowModeToolStripMenuItem.Name = "arrowModeToolStripMenuItem";
      this.arrowModeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.arrowModeToolStripMenuItem.Text = "ArrowMode";
      // 
      // arrowMode0ToolStripMenuItem
      // 
      this.arrowMode0ToolStripMenuItem.Name = "arrowMode0ToolStripMenuItem";
      this.arrowMode0ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
      this.arrowMode0ToolStripMenuItem.Text = "ArrowMode0";
      this.arrowMode0ToolStripMenuItem.Click += new System.EventHandler(this.arrowMode0ToolStripMenuItem_Click);
      // 
      // arrowMode1ToolStripMenuItem
      // 
      this.arrowMode1ToolStripMenuItem.Name = "arrowMode1ToolStripMenuItem";
      this.arrowMode1ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
      this.arrowMode1ToolStripMenuItem.Text = "ArrowMode1";
      this.arrowMode1ToolStripMenuItem.Click += new System.EventHandler(this.arrowMode1ToolStripMenuItem_Click);
      // 
      // arrowMode2ToolStripMenuItem
      // 
      this.arrowMode2ToolStripMenuItem.Name = "arrowMode2ToolStripMenuItem";
      this.arrowMode2ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
      this.arrowMode2ToolStripMenuItem.Text = "ArrowMode2";
      this.arrowMode2ToolStripMenuItem.Click += new System.EventHandler(this.arrowMode2ToolStripMenuItem_Click);
      // 
      // toolStripMenuItem11
      // 
      this.toolStripMenuItem11.Name = "toolStripMenuItem11";
      this.toolStripMenuItem11.Size = new System.Drawing.Size(228, 6);
      // 
      // addDummyMoveToolStripMenuItem
      // 
      this.addDummyMoveToolStripMenuItem.Name = "addDummyMoveToolStripMenuItem";
      this.addDummyMoveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.addDummyMoveToolStripMenuItem.Text = "AddDummyMove";
      this.addDummyMoveToolStripMenuItem.Click += new System.EventHandler(this.addDummyMoveToolStripMenuItem_Click);
      // 
      // addSilentMoveToolStripMenuItem
      // 
      this.addSilentMoveToolStripMenuItem.Name = "addSilentMoveToolStripMenuItem";
      this.addSilentMoveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.addSilentMoveToolStripMenuItem.Text = "AddSilentMove";
      this.addSilentMoveToolStripMenuItem.Click += new System.EventHandler(this.addSilentMoveToolStripMenuItem_Click);
      // 
      // makeMainVarToolStripMenuItem
      // 
      this.makeMainVarToolStripMenuItem.Name = "makeMainVarToolStripMenuItem";
      this.makeMainVarToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.makeMainVarToolStripMenuItem.Text = "Make main variation";
      this.makeMainVarToolStripMenuItem.Click += new System.EventHandler(this.makeMainVarToolStripMenuItem_Click);
      // 
      // deleteThisMoveToolStripMenuItem
      // 
      this.deleteThisMoveToolStripMenuItem.Name = "deleteThisMoveToolStripMenuItem";
      this.deleteThisMoveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.deleteThisMoveToolStripMenuItem.Text = "Delete this Move";
      this.deleteThisMoveToolStripMenuItem.Click += new System.EventHandler(this.deleteThisMoveToolStripMenuItem_Click);
      // 
      // deleteThisVariationToolStripMenuItem
      // 
      this.deleteThisVariationToolStripMenuItem.Name = "deleteThisVariationToolStripMenuItem";
      this.deleteThisVariationToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.deleteThisVariationToolStripMenuItem.Text = "Delete this Variation";
      this.deleteThisVariationToolStripMenuItem.Click += new System.EventHandler(this.deleteThisVariationToolStripMenuItem_Click);
      // 
      // deletePreviousMovesToolStripMenuItem
      // 
      this.deletePreviousMovesToolStripMenuItem.Name = "deletePreviousMovesToolStripMenuItem";
      this.deletePreviousMovesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.deletePreviousMovesToolStripMenuItem.Text = "Delete previous Moves";
      this.deletePreviousMovesToolStripMenuItem.Click += new System.EventHandler(this.deletePreviousMovesToolStripMenuItem_Click);
      // 
      // reformatCommentToolStripMenuItem
      // 
      this.reformatCommentToolStripMenuItem.Name = "reformatCommentToolStripMenuItem";
      this.reformatCommentToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.reformatCommentToolStripMenuItem.Text = "ReformatComment";
      this.reformatCommentToolStripMenuItem.Click += new System.EventHandler(this.reformatCommentToolStripMenuItem_Click);
      // 
      // reformatAllCommentsToolStripMenuItem
      // 
      this.reformatAllCommentsToolStripMenuItem.Name = "reformatAllCommentsToolStripMenuItem";
      this.reformatAllCommentsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.reformatAllCommentsToolStripMenuItem.Text = "ReformatAllComments";
      this.reformatAllCommentsToolStripMenuItem.Click += new System.EventHandler(this.reformatAllCommentsToolStripMenuItem_Click);
      // 
      // toolStripMenuItem7
      // 
      this.toolStripMenuItem7.Name = "toolStripMenuItem7";
      this.toolStripMenuItem7.Size = new System.Drawing.Size(228, 6);
      // 
      // goToFirstMoveToolStripMenuItem
      // 
      this.goToFirstMoveToolStripMenuItem.Name = "goToFirstMoveToolStripMenuItem";
      this.goToFirstMoveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.goToFirstMoveToolStripMenuItem.Text = "Go To First Move";
      this.goToFirstMoveToolStripMenuItem.Click += new System.EventHandler(this.goToFirstMoveToolStripMenuItem_Click);
      // 
      // goToPreviousInterestingMoveToolStripMenuItem
      // 
      this.goToPreviousInterestingMoveToolStripMenuItem.Name = "goToPreviousInterestingMoveToolStripMenuItem";
      this.goToPreviousInterestingMoveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.goToPreviousInterestingMoveToolStripMenuItem.Text = "Go To Previous Interesting Move";
      this.goToPreviousInterestingMoveToolStripMenuItem.Click += new System.EventHandler(this.goToPreviousInterestingMoveToolStripMenuItem_Click);
      // 
      // goToPreviousMoveToolStripMenuItem
      // 
      this.goToPreviousMoveToolStripMenuItem.Name = "goToPreviousMoveToolStripMenuItem";
      this.goToPreviousMoveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.goToPreviousMoveToolStripMenuItem.Text = "Go To Previous Move";
      this.goToPreviousMoveToolStripMenuItem.Click += new System.EventHandler(this.goToPreviousMoveToolStripMenuItem_Click);
      // 
      // nextVariationToolStripMenuItem
      // 
      this.nextVariationToolStripMenuItem.Name = "nextVariationToolStripMenuItem";
      this.nextVariationToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.nextVariationToolStripMenuItem.Text = "Next Variation";
      this.nextVariationToolStripMenuItem.Click += new System.EventHandler(this.nextVariationToolStripMenuItem_Click);
      // 
      // goToNextMoveToolStripMenuItem
      // 
      this.goToNextMoveToolStripMenuItem.Name = "goToNextMoveToolStripMenuItem";
      this.goToNextMoveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.goToNextMoveToolStripMenuItem.Text = "Go To Next Move";
      this.goToNextMoveToolStripMenuItem.Click += new System.EventHandler(this.goToNextMoveToolStripMenuItem_Click);
      // 
      // goToNextInterestingMoveToolStripMenuItem
      // 
      this.goToNextInterestingMoveToolStripMenuItem.Name = "goToNextInterestingMoveToolStripMenuItem";
      this.goToNextInterestingMoveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.goToNextInterestingMoveToolStripMenuItem.Text = "Go To next Interesting Move";
      this.goToNextInterestingMoveToolStripMenuItem.Click += new System.EventHandler(this.goToNextInterestingMoveToolStripMenuItem_Click);
      // 
      // goToLastMoveToolStripMenuItem
      // 
      this.goToLastMoveToolStripMenuItem.Name = "goToLastMoveToolStripMenuItem";
      this.goToLastMoveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.goToLastMoveToolStripMenuItem.Text = "Go To Last Move";
      this.goToLastMoveToolStripMenuItem.Click += new System.EventHandler(this.goToLastMoveToolStripMenuItem_Click);
      // 
      // puzzleGameSeperatorToolStripMenuItem
      // 
      this.puzzleGameSeperatorToolStripMenuItem.Name = "puzzleGameSeperatorToolStripMenuItem";
      this.puzzleGameSeperatorToolStripMenuItem.Size = new System.Drawing.Size(228, 6);
      // 
      // puzzleToolStripMenuItem
      // 
      this.puzzleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.puzzleCreateToolStripMenuItem,
            this.puzzleProofToolStripMenuItem,
            this.puzzleShowAgainToolStripMenuItem,
            this.toolStripMenuItem17,
            this.puzzleResetToolStripMenuItem});
      this.puzzleToolStripMenuItem.Name = "puzzleToolStripMenuItem";
      this.puzzleToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.puzzleToolStripMenuItem.Text = "Puzzle";
      // 
      // puzzleCreateToolStripMenuItem
      // 
      this.puzzleCreateToolStripMenuItem.Name = "puzzleCreateToolStripMenuItem";
      this.puzzleCreateToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
      this.puzzleCreateToolStripMenuItem.Text = "Create";
      this.puzzleCreateToolStripMenuItem.Click += new System.EventHandler(this.puzzleCreateToolStripMenuItem_Click);
      // 
      // puzzleProofToolStripMenuItem
      // 
      this.puzzleProofToolStripMenuItem.Name = "puzzleProofToolStripMenuItem";
      this.puzzleProofToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
      this.puzzleProofToolStripMenuItem.Text = "Proof";
      this.puzzleProofToolStripMenuItem.Click += new System.EventHandler(this.puzzleProofToolStripMenuItem_Click);
      // 
      // puzzleShowAgainToolStripMenuItem
      // 
      this.puzzleShowAgainToolStripMenuItem.Name = "puzzleShowAgainToolStripMenuItem";
      this.puzzleShowAgainToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
      this.puzzleShowAgainToolStripMenuItem.Text = "ShowAgain";
      this.puzzleShowAgainToolStripMenuItem.Click += new System.EventHandler(this.puzzleShowAgainToolStripMenuItem_Click);
      // 
      // toolStripMenuItem17
      // 
      this.toolStripMenuItem17.Name = "toolStripMenuItem17";
      this.toolStripMenuItem17.Size = new System.Drawing.Size(124, 6);
      // 
      // puzzleResetToolStripMenuItem
      // 
      this.puzzleResetToolStripMenuItem.Name = "puzzleResetToolStripMenuItem";
      this.puzzleResetToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
      this.puzzleResetToolStripMenuItem.Text = "Reset";
      this.puzzleResetToolStripMenuItem.Click += new System.EventHandler(this.puzzleResetToolStripMenuItem_Click);
      // 
      // AutplaySeperatorToolStripMenuItem
      // 
      this.AutplaySeperatorToolStripMenuItem.Name = "AutplaySeperatorToolStripMenuItem";
      this.AutplaySeperatorToolStripMenuItem.Size = new System.Drawing.Size(228, 6);
      // 
      // AutoPlayGameToolStripMenuItem
      // 
      this.AutoPlayGameToolStripMenuItem.Name = "AutoPlayGameToolStripMenuItem";
      this.AutoPlayGameToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.AutoPlayGameToolStripMenuItem.Text = "Autoplay Game";
      this.AutoPlayGameToolStripMenuItem.Click += new System.EventHandler(this.AutoPlayGameToolStripMenuItem_Click);
      // 
      // RealTimeAutoPlayToolStripMenuItem
      // 
      this.RealTimeAutoPlayToolStripMenuItem.Name = "RealTimeAutoPlayToolStripMenuItem";
      this.RealTimeAutoPlayToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.RealTimeAutoPlayToolStripMenuItem.Text = "Real Time Autoplay";
      this.RealTimeAutoPlayToolStripMenuItem.Click += new System.EventHandler(this.RealTimeAutoPlayToolStripMenuItem_Click);
      // 
      // PublishGameSeperatorToolStripMenuItem
      // 
      this.PublishGameSeperatorToolStripMenuItem.Name = "PublishGameSeperatorToolStripMenuItem";
      this.PublishGameSeperatorToolStripMenuItem.Size = new System.Drawing.Size(228, 6);
      // 
      // PublishGameToolStripMenuItem
      // 
      this.PublishGameToolStripMenuItem.Name = "PublishGameToolStripMenuItem";
      this.PublishGameToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.PublishGameToolStripMenuItem.Text = "Publish Game";
      this.PublishGameToolStripMenuItem.Click += new System.EventHandler(this.PublishGameToolStripMenuItem_Click);
      // 
      // PublishPositionToolStripMenuItem
      // 
      this.PublishPositionToolStripMenuItem.Name = "PublishPositionToolStripMenuItem";
      this.PublishPositionToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
      this.PublishPositionToolStripMenuItem.Text = "Publish Position";
      this.PublishPositionToolStripMenuItem.Click += new System.EventHandler(this.PublishPositionToolStripMenuItem_Click);
      // 
      // editToolStripMenuItem
      // 
      this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editPositionToolStripMenuItem,
            this.editPositionmovesToolStripMenuItem,
            this.toolStripMenuItem13,
            this.copyKifuToolStripMenuItem,
            this.pasteKifuToolStripMenuItem,
            this.copyPositionToolStripMenuItem,
            this.pastePositionToolStripMenuItem,
            this.toolStripMenuItem14,
            this.startPositionToolStripMenuItem,
            this.emptyBoardToolStripMenuItem,
            this.startTsumeToolStripMenuItem,
            this.toggleSideToolStripMenuItem});
      this.editToolStripMenuItem.Name = "editToolStripMenuItem";
      this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
      this.editToolStripMenuItem.Text = "Edit";
      // 
      // editPositionToolStripMenuItem
      // 
      this.editPositionToolStripMenuItem.Name = "editPositionToolStripMenuItem";
      this.editPositionToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.editPositionToolStripMenuItem.Text = "Edit Position";
      this.editPositionToolStripMenuItem.Click += new System.EventHandler(this.editPositionToolStripMenuItem_Click);
      // 
      // editPositionmovesToolStripMenuItem
      // 
      this.editPositionmovesToolStripMenuItem.Name = "editPositionmovesToolStripMenuItem";
      this.editPositionmovesToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.editPositionmovesToolStripMenuItem.Text = "Edit Position (moves)";
      this.editPositionmovesToolStripMenuItem.Click += new System.EventHandler(this.editPositionmovesToolStripMenuItem_Click);
      // 
      // toolStripMenuItem13
      // 
      this.toolStripMenuItem13.Name = "toolStripMenuItem13";
      this.toolStripMenuItem13.Size = new System.Drawing.Size(171, 6);
      // 
      // copyKifuToolStripMenuItem
      // 
      this.copyKifuToolStripMenuItem.Name = "copyKifuToolStripMenuItem";
      this.copyKifuToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.copyKifuToolStripMenuItem.Text = "Copy Kifu";
      this.copyKifuToolStripMenuItem.Click += new System.EventHandler(this.copyKifuToolStripMenuItem_Click);
      // 
      // pasteKifuToolStripMenuItem
      // 
      this.pasteKifuToolStripMenuItem.Name = "pasteKifuToolStripMenuItem";
      this.pasteKifuToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.pasteKifuToolStripMenuItem.Text = "Paste Kifu";
      this.pasteKifuToolStripMenuItem.Click += new System.EventHandler(this.pasteKifuToolStripMenuItem_Click);
      // 
      // copyPositionToolStripMenuItem
      // 
      this.copyPositionToolStripMenuItem.Name = "copyPositionToolStripMenuItem";
      this.copyPositionToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.copyPositionToolStripMenuItem.Text = "Copy Position";
      this.copyPositionToolStripMenuItem.Click += new System.EventHandler(this.copyPositionToolStripMenuItem_Click);
      // 
      // pastePositionToolStripMenuItem
      // 
      this.pastePositionToolStripMenuItem.Name = "pastePositionToolStripMenuItem";
      this.pastePositionToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.pastePositionToolStripMenuItem.Text = "Paste Position";
      this.pastePositionToolStripMenuItem.Click += new System.EventHandler(this.pastePositionToolStripMenuItem_Click);
      // 
      // toolStripMenuItem14
      // 
      this.toolStripMenuItem14.Name = "toolStripMenuItem14";
      this.toolStripMenuItem14.Size = new System.Drawing.Size(171, 6);
      // 
      // startPositionToolStripMenuItem
      // 
      this.startPositionToolStripMenuItem.Name = "startPositionToolStripMenuItem";
      this.startPositionToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.startPositionToolStripMenuItem.Text = "Start Position";
      this.startPositionToolStripMenuItem.Click += new System.EventHandler(this.startPositionToolStripMenuItem_Click);
      // 
      // emptyBoardToolStripMenuItem
      // 
      this.emptyBoardToolStripMenuItem.Name = "emptyBoardToolStripMenuItem";
      this.emptyBoardToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.emptyBoardToolStripMenuItem.Text = "Empty Board";
      this.emptyBoardToolStripMenuItem.Click += new System.EventHandler(this.emptyBoardToolStripMenuItem_Click);
      // 
      // startTsumeToolStripMenuItem
      // 
      this.startTsumeToolStripMenuItem.Name = "startTsumeToolStripMenuItem";
      this.startTsumeToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.startTsumeToolStripMenuItem.Text = "Start Tsume";
      this.startTsumeToolStripMenuItem.Click += new System.EventHandler(this.startTsumeToolStripMenuItem_Click);
      // 
      // toggleSideToolStripMenuItem
      // 
      this.toggleSideToolStripMenuItem.Name = "toggleSideToolStripMenuItem";
      this.toggleSideToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
      this.toggleSideToolStripMenuItem.Text = "ToggleSide";
      this.toggleSideToolStripMenuItem.Click += new System.EventHandler(this.toggleSideToolStripMenuItem_Click);
      // 
      // themesToolStripMenuItem
      // 
      this.themesToolStripMenuItem.Name = "themesToolStripMenuItem";
      this.themesToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
      this.themesToolStripMenuItem.Text = "Themes";
      // 
      // windowsToolStripMenuItem
      // 
      this.windowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editKifuDataToolStripMenuItem,
            this.controlToolStripMenuItem,
            this.commentToolStripMenuItem,
            this.engine1ToolStripMenuItem,
            this.engine2ToolStripMenuItem,
            this.kifuToolStripMenuItem,
            this.graphicToolStripMenuItem,
            this.objToolsToolStripMenuItem,
            this.serverToolStripMenuItem,
            this.debugInfoToolStripSeparatorMenuItem,
            this.debugInfoToolStripMenuItem,
            this.arrangeSeperatorToolStripMenuItem,
            this.arrangeToolStripMenuItem,
            this.toolStripMenuItem8,
            this.optionsToolStripMenuItem});
      this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
      this.windowsToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
      this.windowsToolStripMenuItem.Text = "Windows";
      // 
      // editKifuDataToolStripMenuItem
      // 
      this.editKifuDataToolStripMenuItem.Name = "editKifuDataToolStripMenuItem";
      this.editKifuDataToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.editKifuDataToolStripMenuItem.Text = "EditKifuData";
      this.editKifuDataToolStripMenuItem.Click += new System.EventHandler(this.editKifuDataToolStripMenuItem_Click);
      // 
      // controlToolStripMenuItem
      // 
      this.controlToolStripMenuItem.Name = "controlToolStripMenuItem";
      this.controlToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.controlToolStripMenuItem.Text = "Control";
      this.controlToolStripMenuItem.Click += new System.EventHandler(this.controlToolStripMenuItem_Click);
      // 
      // commentToolStripMenuItem
      // 
      this.commentToolStripMenuItem.Name = "commentToolStripMenuItem";
      this.commentToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.commentToolStripMenuItem.Text = "Comment";
      this.commentToolStripMenuItem.Click += new System.EventHandler(this.commentToolStripMenuItem_Click);
      // 
      // engine1ToolStripMenuItem
      // 
      this.engine1ToolStripMenuItem.Name = "engine1ToolStripMenuItem";
      this.engine1ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.engine1ToolStripMenuItem.Text = "Engine1";
      this.engine1ToolStripMenuItem.Click += new System.EventHandler(this.engine1ToolStripMenuItem_Click);
      // 
      // engine2ToolStripMenuItem
      // 
      this.engine2ToolStripMenuItem.Name = "engine2ToolStripMenuItem";
      this.engine2ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.engine2ToolStripMenuItem.Text = "Engine2";
      this.engine2ToolStripMenuItem.Click += new System.EventHandler(this.engine2ToolStripMenuItem_Click);
      // 
      // kifuToolStripMenuItem
      // 
      this.kifuToolStripMenuItem.Name = "kifuToolStripMenuItem";
      this.kifuToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.kifuToolStripMenuItem.Text = "Kifu";
      this.kifuToolStripMenuItem.Click += new System.EventHandler(this.kifuToolStripMenuItem_Click);
      // 
      // graphicToolStripMenuItem
      // 
      this.graphicToolStripMenuItem.Name = "graphicToolStripMenuItem";
      this.graphicToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.graphicToolStripMenuItem.Text = "Graph";
      this.graphicToolStripMenuItem.Click += new System.EventHandler(this.graphicToolStripMenuItem_Click);
      // 
      // objToolsToolStripMenuItem
      // 
      this.objToolsToolStripMenuItem.Name = "objToolsToolStripMenuItem";
      this.objToolsToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.objToolsToolStripMenuItem.Text = "ObjTools";
      this.objToolsToolStripMenuItem.Click += new System.EventHandler(this.objToolsToolStripMenuItem_Click);
      // 
      // serverToolStripMenuItem
      // 
      this.serverToolStripMenuItem.Name = "serverToolStripMenuItem";
      this.serverToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.serverToolStripMenuItem.Text = "Server";
      this.serverToolStripMenuItem.Click += new System.EventHandler(this.serverToolStripMenuItem_Click);
      // 
      // debugInfoToolStripSeparatorMenuItem
      // 
      this.debugInfoToolStripSeparatorMenuItem.Name = "debugInfoToolStripSeparatorMenuItem";
      this.debugInfoToolStripSeparatorMenuItem.Size = new System.Drawing.Size(130, 6);
      this.debugInfoToolStripSeparatorMenuItem.Visible = false;
      // 
      // debugInfoToolStripMenuItem
      // 
      this.debugInfoToolStripMenuItem.Name = "debugInfoToolStripMenuItem";
      this.debugInfoToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.debugInfoToolStripMenuItem.Text = "Debug/Info";
      this.debugInfoToolStripMenuItem.Visible = false;
      this.debugInfoToolStripMenuItem.Click += new System.EventHandler(this.debugInfoToolStripMenuItem_Click);
      // 
      // arrangeSeperatorToolStripMenuItem
      // 
      this.arrangeSeperatorToolStripMenuItem.Name = "arrangeSeperatorToolStripMenuItem";
      this.arrangeSeperatorToolStripMenuItem.Size = new System.Drawing.Size(130, 6);
      // 
      // arrangeToolStripMenuItem
      // 
      this.arrangeToolStripMenuItem.Name = "arrangeToolStripMenuItem";
      this.arrangeToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.arrangeToolStripMenuItem.Text = "Arange";
      this.arrangeToolStripMenuItem.Click += new System.EventHandler(this.arrangeToolStripMenuItem_Click);
      // 
      // toolStripMenuItem8
      // 
      this.toolStripMenuItem8.Name = "toolStripMenuItem8";
      this.toolStripMenuItem8.Size = new System.Drawing.Size(130, 6);
      // 
      // optionsToolStripMenuItem
      // 
      this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
      this.optionsToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
      this.optionsToolStripMenuItem.Text = "Options";
      this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
      // 
      // pluginsToolStripMenuItem
      // 
      this.pluginsToolStripMenuItem.Name = "pluginsToolStripMenuItem";
      this.pluginsToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
      this.pluginsToolStripMenuItem.Text = "Plugins";
      // 
      // helpToolStripMenuItem
      // 
      this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shogipediaToolStripMenuItem,
            this.forumSelviTorToolStripMenuItem,
            this.forumShogiLToolStripMenuItem,
            this.guestbookToolStripMenuItem,
            this.HTMLSeperatorToolStripMenuItem,
            this.showHTMLPositionToolStripMenuItem,
            this.HTMLPositionVELLELORMirrorToolStripMenuItem,
            this.toolStripMenuItem3,
            this.homepageToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.aboutToolStripMenuItem});
      this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
      this.helpToolStripMenuItem.Text = "Hilfe";
      // 
      // shogipediaToolStripMenuItem
      // 
      this.shogipediaToolStripMenuItem.Name = "shogipediaToolStripMenuItem";
      this.shogipediaToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.shogipediaToolStripMenuItem.Text = "Shogipedia";
      this.shogipediaToolStripMenuItem.Click += new System.EventHandler(this.shogipediaToolStripMenuItem_Click);
      // 
      // forumSelviTorToolStripMenuItem
      // 
      this.forumSelviTorToolStripMenuItem.Name = "forumSelviTorToolStripMenuItem";
      this.forumSelviTorToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.forumSelviTorToolStripMenuItem.Text = "Forum SelviTor";
      this.forumSelviTorToolStripMenuItem.Click += new System.EventHandler(this.forumSelviTorToolStripMenuItem_Click);
      // 
      // forumShogiLToolStripMenuItem
      // 
      this.forumShogiLToolStripMenuItem.Name = "forumShogiLToolStripMenuItem";
      this.forumShogiLToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.forumShogiLToolStripMenuItem.Text = "Forum ShogiL";
      this.forumShogiLToolStripMenuItem.Click += new System.EventHandler(this.forumShogiLToolStripMenuItem_Click);
      // 
      // guestbookToolStripMenuItem
      // 
      this.guestbookToolStripMenuItem.Name = "guestbookToolStripMenuItem";
      this.guestbookToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.guestbookToolStripMenuItem.Text = "Guestbook";
      this.guestbookToolStripMenuItem.Click += new System.EventHandler(this.guestbookToolStripMenuItem_Click);
      // 
      // HTMLSeperatorToolStripMenuItem
      // 
      this.HTMLSeperatorToolStripMenuItem.Name = "HTMLSeperatorToolStripMenuItem";
      this.HTMLSeperatorToolStripMenuItem.Size = new System.Drawing.Size(223, 6);
      // 
      // showHTMLPositionToolStripMenuItem
      // 
      this.showHTMLPositionToolStripMenuItem.Name = "showHTMLPositionToolStripMenuItem";
      this.showHTMLPositionToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.showHTMLPositionToolStripMenuItem.Text = "HTML-Position (Fat Bold Cyclop)";
      this.showHTMLPositionToolStripMenuItem.Click += new System.EventHandler(this.showHTMLPositionToolStripMenuItem_Click);
      // 
      // HTMLPositionVELLELORMirrorToolStripMenuItem
      // 
      this.HTMLPositionVELLELORMirrorToolStripMenuItem.Name = "HTMLPositionVELLELORMirrorToolStripMenuItem";
      this.HTMLPositionVELLELORMirrorToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.HTMLPositionVELLELORMirrorToolStripMenuItem.Text = "HTML-Position (VELLELOR-Mirror)";
      this.HTMLPositionVELLELORMirrorToolStripMenuItem.Click += new System.EventHandler(this.HTMLPositionVELLELORMirrorToolStripMenuItem_Click);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(223, 6);
      // 
      // homepageToolStripMenuItem
      // 
      this.homepageToolStripMenuItem.Name = "homepageToolStripMenuItem";
      this.homepageToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.homepageToolStripMenuItem.Text = "Homepage";
      this.homepageToolStripMenuItem.Click += new System.EventHandler(this.homepageToolStripMenuItem_Click);
      // 
      // registerToolStripMenuItem
      // 
      this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
      this.registerToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.registerToolStripMenuItem.Text = "Register";
      this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
      // 
      // aboutToolStripMenuItem
      // 
      this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
      this.aboutToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.aboutToolStripMenuItem.Text = "Über";
      this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.Filter = resources.GetString("openFileDialog1.Filter");
      this.openFileDialog1.FilterIndex = 19;
      // 
      // saveFileDialog1
      // 
      this.saveFileDialog1.Filter = resources.GetString("saveFileDialog1.Filter");
      // 
      // PiecesToolStripMenuItem
      // 
      this.PiecesToolStripMenuItem.Name = "PiecesToolStripMenuItem";
      this.PiecesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.PiecesToolStripMenuItem.Text = "PiecesMenu";
      // 
      // blackPiecesToolStripMenuItem
      // 
      this.blackPiecesToolStripMenuItem.Name = "blackPiecesToolStripMenuItem";
      this.blackPiecesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.blackPiecesToolStripMenuItem.Text = "BlackPieces";
      // 
      // whitePiecesToolStripMenuItem
      // 
      this.whitePiecesToolStripMenuItem.Name = "whitePiecesToolStripMenuItem";
      this.whitePiecesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.whitePiecesToolStripMenuItem.Text = "WhitePieces";
      // 
      // blacknwhitePiecesToolStripMenuItem
      // 
      this.blacknwhitePiecesToolStripMenuItem.Name = "blacknwhitePiecesToolStripMenuItem";
      this.blacknwhitePiecesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.blacknwhitePiecesToolStripMenuItem.Text = "Black&WhitePieces";
      // 
      // backgroundToolStripMenuItem
      // 
      this.backgroundToolStripMenuItem.Name = "backgroundToolStripMenuItem";
      this.backgroundToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.backgroundToolStripMenuItem.Text = "background";
      // 
      // boardToolStripMenuItem
      // 
      this.boardToolStripMenuItem.Name = "boardToolStripMenuItem";
      this.boardToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.boardToolStripMenuItem.Text = "board";
      // 
      // coordsToolStripMenuItem
      // 
      this.coordsToolStripMenuItem.Name = "coordsToolStripMenuItem";
      this.coordsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.coordsToolStripMenuItem.Text = "Coords";
      // 
      // infoToolStripMenuItem
      // 
      this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
      this.infoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.infoToolStripMenuItem.Text = "Info";
      // 
      // cursorToolStripMenuItem
      // 
      this.cursorToolStripMenuItem.Name = "cursorToolStripMenuItem";
      this.cursorToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.cursorToolStripMenuItem.Text = "Cursor";
      // 
      // boxToolStripMenuItem
      // 
      this.boxToolStripMenuItem.Name = "boxToolStripMenuItem";
      this.boxToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.boxToolStripMenuItem.Text = "Box";
      // 
      // bookToolStripMenuItem
      // 
      this.bookToolStripMenuItem.Name = "bookToolStripMenuItem";
      this.bookToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.bookToolStripMenuItem.Text = "Book";
      // 
      // extra1ToolStripMenuItem
      // 
      this.extra1ToolStripMenuItem.Name = "extra1ToolStripMenuItem";
      this.extra1ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.extra1ToolStripMenuItem.Text = "Extra1";
      // 
      // extra2ToolStripMenuItem
      // 
      this.extra2ToolStripMenuItem.Name = "extra2ToolStripMenuItem";
      this.extra2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.extra2ToolStripMenuItem.Text = "Extra2";
      // 
      // extra3ToolStripMenuItem
      // 
      this.extra3ToolStripMenuItem.Name = "extra3ToolStripMenuItem";
      this.extra3ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.extra3ToolStripMenuItem.Text = "Extra3";
      // 
      // fileSystemWatcher1
      // 
      this.fileSystemWatcher1.EnableRaisingEvents = true;
      this.fileSystemWatcher1.NotifyFilter = System.IO.NotifyFilters.Size;
      this.fileSystemWatcher1.SynchronizingObject = this;
      this.fileSystemWatcher1.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
      // 
      // tempToolStripMenuItem
      // 
      this.tempToolStripMenuItem.Name = "tempToolStripMenuItem";
      this.tempToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.tempToolStripMenuItem.Text = "temp";
      // 
      // tempToolStripMenuItem1
      // 
      this.tempToolStripMenuItem1.Name = "tempToolStripMenuItem1";
      this.tempToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
      this.tempToolStripMenuItem1.Text = "temp";
      // 
      // InfoSenteTimeLab
      // 
      this.InfoSenteTimeLab.BackColor = System.Drawing.Color.Transparent;
      this.InfoSenteTimeLab.Location = new System.Drawing.Point(30, 34);
      this.InfoSenteTimeLab.Name = "InfoSenteTimeLab";
      this.InfoSenteTimeLab.Size = new System.Drawing.Size(123, 24);
      this.InfoSenteTimeLab.TabIndex = 14;
      this.InfoSenteTimeLab.Text = "InfoSenteTime";
      this.InfoSenteTimeLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // InfoLabTimer
      // 
      this.InfoLabTimer.Interval = 1000;
      this.InfoLabTimer.Tick += new System.EventHandler(this.InfoLabTimer_Tick);
      // 
      // InfoGoteTimeLab
      // 
      this.InfoGoteTimeLab.BackColor = System.Drawing.Color.Transparent;
      this.InfoGoteTimeLab.Location = new System.Drawing.Point(182, 34);
      this.InfoGoteTimeLab.Name = "InfoGoteTimeLab";
      this.InfoGoteTimeLab.Size = new System.Drawing.Size(104, 24);
      this.InfoGoteTimeLab.TabIndex = 15;
      this.InfoGoteTimeLab.Text = "InfoGoteTime";
      this.InfoGoteTimeLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // InfoSenteNameLab
      // 
      this.InfoSenteNameLab.BackColor = System.Drawing.Color.Transparent;
      this.InfoSenteNameLab.Location = new System.Drawing.Point(30, 58);
      this.InfoSenteNameLab.Name = "InfoSenteNameLab";
      this.InfoSenteNameLab.Size = new System.Drawing.Size(123, 24);
      this.InfoSenteNameLab.TabIndex = 16;
      this.InfoSenteNameLab.Text = "InfoSenteName";
      this.InfoSenteNameLab.DoubleClick += new System.EventHandler(this.InfoSenteNameLab_DoubleClick);
      // 
      // InfoGoteNameLab
      // 
      this.InfoGoteNameLab.BackColor = System.Drawing.Color.Transparent;
      this.InfoGoteNameLab.Location = new System.Drawing.Point(163, 58);
      this.InfoGoteNameLab.Name = "InfoGoteNameLab";
      this.InfoGoteNameLab.Size = new System.Drawing.Size(123, 24);
      this.InfoGoteNameLab.TabIndex = 17;
      this.InfoGoteNameLab.Text = "InfoGoteName";
      this.InfoGoteNameLab.DoubleClick += new System.EventHandler(this.InfoGoteNameLab_DoubleClick);
      // 
      // publishTimer
      // 
      this.publishTimer.Interval = 60000;
      this.publishTimer.Tick += new System.EventHandler(this.publishTimer_Tick);
      // 
      // tsumeSearchTimer
      // 
      this.tsumeSearchTimer.Tick += new System.EventHandler(this.tsumeSearchTimer_Tick);
      // 
      // FrmMain
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(648, 603);
      this.Controls.Add(this.InfoGoteNameLab);
      this.Controls.Add(this.InfoSenteNameLab);
      this.Controls.Add(this.InfoGoteTimeLab);
      this.Controls.Add(this.InfoSenteTimeLab);
      this.Controls.Add(this.PositionBox);
      this.Controls.Add(this.menuStrip1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.Name = "FrmMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "VELLELOR-Shogi";
      this.Load += new System.EventHandler(this.FrmMain_Load);
      this.ResizeBegin += new System.EventHandler(this.FrmMain_ResizeBegin);
      this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseWheel);
      this.MouseEnter += new System.EventHandler(this.FrmMain_MouseEnter);
      this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragDrop);
      this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragEnter);
      this.Move += new System.EventHandler(this.FrmMain_Move);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
      this.ResizeEnd += new System.EventHandler(this.FrmMain_ResizeEnd);
      ((System.ComponentModel.ISupportInitialize)(this.PositionBox)).EndInit();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
      this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Forwards the native C string straight to soundObj. It must not be called after
		/// ReleaseResources, because soundObj is null from then on.
		/// </summary>
		public unsafe void PlayFromINITag(sbyte* TagNameCStr)
		{
			soundObj.PlayFromINITag(TagNameCStr);
		}
        /// <summary>
        /// Same forwarding as PlayFromINITag. Whether a sound actually plays is decided inside
        /// soundObj.
        /// </summary>
        public unsafe void PlayFromINITagIfPiecesEnabled(sbyte *TagNameCStr)
        {
            soundObj.PlayFromINITagIfPiecesEnabled(TagNameCStr);
        }
		
		/// <summary>
		/// Forces a move from whichever engine form says it is to move. Engine 1 is asked first, so
		/// if both answer yes only engine 1 is forced. If neither answers yes, nothing happens.
		/// </summary>
		public void PlayModeForceMove()
		{
			if (((FrmEngine)frmEngine1).IsItMyMove()) {
                ((FrmEngine)frmEngine1).ForceMove();
			} else if (((FrmEngine)frmEngine2).IsItMyMove()) {
                ((FrmEngine)frmEngine2).ForceMove();
			}
		}
		
		/// <summary>
		/// Play mode is not held in its own field; it is exactly the checked state of the PlayMode
		/// menu item.
		/// </summary>
		public bool IsPlayMode()
		{
			return playModeToolStripMenuItem.CheckState == CheckState.Checked;
		}

		/// <summary>
		/// With batchB true, the batch loader is used. Otherwise the call goes to the
		/// three-argument loadFromFile overload; it is a different overload, not recursion into
		/// this method.
		/// </summary>
		public unsafe bool loadFromFile(@string* FileNameStr, uint GameToLoad, uint mixMode, [MarshalAs(UnmanagedType.I1)] bool batchB)
		{
			if (batchB) {
                return loadFromFileForBatch(FileNameStr, GameToLoad, mixMode);
			}
            return loadFromFile(FileNameStr, GameToLoad, mixMode);
		}
		
		/// <summary>
		/// Resets every restriction to 0 (no restriction), except RestrictionEULA, which is set to
		/// 1, and it also allows position editing away from the last move. CreateKey is never read.
		/// </summary>
		public bool IsRegistered([MarshalAs(UnmanagedType.I1)] bool CreateKey)
		{
			RestrictionLoad=0;
			RestrictionUSI=0;
			RestrictionKifuTheme=0;
			RestrictionAnalyze=0;
            RestrictionEngine2 = 0;
			RestrictionSettings=0;
			RestrictionFullMenu=0;
			RestrictionEdit=0;
			RestrictionGraph=0;
			RestrictionSaveAuthorName=0;
			RestrictionToOld=0;
			RestrictionSave=0;
			RestrictionAnimationCancel=0;
			RestrictionAnimationAfterGameLoad=0;
			RestrictionShowIntro=0;
			RestrictionPopupMoves=0;
			RestrictionPopupCount=0;
			RestrictionPlugins=0;
			AllowPositionEditNotOnlyInLastMove=true;
			RestrictionEULA=1;
			
            // UserID becomes 1 when any of three fixed solution-file paths exists on this machine.
            if (System.IO.File.Exists("C:\\Users\\devuser\\work\\VC++\\NorvoLin\\SelviTor\\NorvoLin.sln")
                || System.IO.File.Exists("C:\\work\\NorvoLin\\SelviTor\\SelviTor.sln")
                || System.IO.File.Exists("D:\\work\\NorvoLin\\SelviTor\\SelviTor.sln"))
                    {
                Module1.UserID = 1;
            }
			// This runs after the file check, so in SylazoMode UserID is always 2. Game, Edit,
			// Plugins, most Windows entries and the file load/save entries are hidden, which
			// leaves a reduced menu.
			if (Module1.SylazoMode) {
				Module1.UserID = 2;
				gameToolStripMenuItem.Visible = false;
				editToolStripMenuItem.Visible = false;
				pluginsToolStripMenuItem.Visible = false;
				editKifuDataToolStripMenuItem.Visible = false;
				controlToolStripMenuItem.Visible = false;
				commentToolStripMenuItem.Visible = false;
				engine1ToolStripMenuItem.Visible = false;
				engine2ToolStripMenuItem.Visible = false;
				graphicToolStripMenuItem.Visible = false;
				objToolsToolStripMenuItem.Visible = false;
				kifuToolStripMenuItem.Visible = false;
				arrangeSeperatorToolStripMenuItem.Visible = false;
				arrangeToolStripMenuItem.Visible = false;
				toolStripMenuItem8.Visible = false;
                optionsToolStripMenuItem.Visible = false;
                newToolStripMenuItem.Visible = false;
				loadToolStripMenuItem.Visible = false;
				loadNextPSNGameToolStripMenuItem.Visible = false;
				saveToolStripMenuItem.Visible = false;
                saveAsToolStripMenuItem.Visible = false;
                saveAllPositionsToolStripMenuItem.Visible = false;
                patternSearchSeperatorToolStripMenuItem.Visible = false;
                patternSearchToolStripMenuItem.Visible = false;
                toolStripMenuItem16.Visible = false;
			}
			// Returns true on every path, so callers cannot get a false result from this method.
			return true;
		}

		/// <summary>
		/// Goes to the start of the kifu. The board is rebuilt from the new current move's SFEN,
		/// not updated step by step, so what is drawn always matches the kifu cursor. The sound is
		/// told whether EditModeI is 1.
		/// </summary>
		public unsafe void FirstMove()
		{
			StopEngine(false);
			Module1.KifuGoToStart(Kifu);
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			soundObj.SoundThisMove(Module1.GetActualMove(Kifu), EditModeI==1);
			ExaminePosition();
			ShowNextKifuMove();
		}

		/// <summary>
		/// Same sequence as FirstMove, but the cursor goes to the end of the kifu.
		/// </summary>
		public unsafe void LastMove()
		{
			StopEngine(false);
			Module1.KifuGoToEnd(Kifu);
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			soundObj.SoundThisMove(Module1.GetActualMove(Kifu), EditModeI==1);
			ExaminePosition();
			ShowNextKifuMove();
        }
		/// <summary>
		/// Same sequence as FirstMove; where the cursor ends up is decided by
		/// Module1.KifuNextLastMove.
		/// </summary>
		public unsafe void NextLastMove()
		{
			StopEngine(false);
			Module1.KifuNextLastMove(Kifu);
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			soundObj.SoundThisMove(Module1.GetActualMove(Kifu), EditModeI==1);
			ExaminePosition();
			ShowNextKifuMove();
		}
        
        /// <summary>
        /// Same as NextLastMove, but the cursor is moved by Module1.KifuPreviousLastMove.
        /// </summary>
        public unsafe void PreviousLastMove()
		{
			StopEngine(false);
			Module1.KifuPreviousLastMove(Kifu);
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			soundObj.SoundThisMove(Module1.GetActualMove(Kifu), EditModeI==1);
			ExaminePosition();
			ShowNextKifuMove();
		}
		/// <summary>
		/// A non-zero argument is the step count; zero means use NextMovesCountI. For example,
		/// NextMoves(0) with NextMovesCountI = 5 calls KifuNextMove five times. Callers must pass a
		/// non-negative value, because it is cast to uint. The board and sound are updated once,
		/// for the final move only.
		/// </summary>
		public unsafe void NextMoves(int cNMCountI)
        {uint i;
        uint NMCountI;
			if (cNMCountI!=0) {
				NMCountI = (uint)cNMCountI;
			} else {
				NMCountI = NextMovesCountI;
			}
			StopEngine(false);
			i=0;
			while(i<NMCountI) {
				Module1.KifuNextMove(Kifu, false);
				i++;
			}
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			soundObj.SoundThisMove(Module1.GetActualMove(Kifu), EditModeI==1);
			ExaminePosition();
            ShowNextKifuMove();
        }

		/// <summary>
		/// Steps back the same way NextMoves steps forward. OldActualMove holds the move that was
		/// current before the last step back, so the reverse sound matches the last move undone. If
		/// the count resolves to 0, OldActualMove stays null. Unlike the forward methods,
		/// ShowNextKifuMove runs before ExaminePosition here.
		/// </summary>
		public unsafe void PrevMoves(int cNMCountI)
		{MoveCl* OldActualMove = default(MoveCl*);
        uint i;
        uint NMCountI;
			if (cNMCountI!=0) {
				NMCountI = (uint)cNMCountI;
			} else {
				NMCountI = NextMovesCountI;
			}
			StopEngine(false);
			i=0;
			while(i<NMCountI) {
				OldActualMove = Module1.GetActualMove(Kifu);
				Module1.KifuPrevMove(Kifu, false);
				i++;
			}
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			soundObj.SoundReverseMove(OldActualMove, EditModeI==1);
			ShowNextKifuMove();
			ExaminePosition();
        }
		/// <summary>
		/// Jumps straight to an absolute move number through Module1. MoveNr is cast to uint, so it
		/// must not be negative.
		/// </summary>
		public unsafe void GoToMoveNr(int MoveNr)
        {
			StopEngine(false);
			Module1.KifuGoToMoveNr(Kifu, (uint)MoveNr, true);
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			soundObj.SoundThisMove(Module1.GetActualMove(Kifu), EditModeI==1);
			ExaminePosition();
            ShowNextKifuMove();
        }
		/// <summary>
		/// Walks one move at a time toward toMoveNr: positive values step forward, negative values
		/// step back. For example, -3 makes three KifuPrevMove calls, and OldActualMove ends as the
		/// move left by the third call, which is the move the reverse sound plays. For 0 no step is
		/// taken and no sound plays, but the position is still examined and shown.
		/// </summary>
		public unsafe void GoToRelativeMoveNr(int toMoveNr)
		{int toMoveC=toMoveNr;
			StopEngine(false);
			MoveCl* OldActualMove = default(MoveCl*);
            while(toMoveC!=0) {
				if (toMoveC>0) {
					Module1.KifuNextMove(Kifu, false);
					toMoveC--;
				} else {
					OldActualMove = Module1.GetActualMove(Kifu);
					Module1.KifuPrevMove(Kifu, false);
					toMoveC++;
				}
			}
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			if (toMoveNr>0) {
				soundObj.SoundThisMove(Module1.GetActualMove(Kifu), EditModeI==1);
			} else if (toMoveNr<0) {
				soundObj.SoundReverseMove(OldActualMove, EditModeI==1);
			}
			ExaminePosition();
            ShowNextKifuMove();
        }

		/// <summary>
		/// Same walk as GoToRelativeMoveNr, but the engine is not stopped, no sound plays, and
		/// neither ExaminePosition nor ShowNextKifuMove runs. Only the board is resynchronised to
		/// the cursor.
		/// </summary>
		public unsafe void SilentGoToRelativeMoveNr(int toMoveNr)
		{int toMoveC=toMoveNr;
			while(toMoveC!=0) {
				if (toMoveC>0) {
					Module1.KifuNextMove(Kifu, false);
					toMoveC--;
				} else {
					Module1.KifuPrevMove(Kifu, false);
					toMoveC++;
				}
			}
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
		}

		/// <summary>
		/// Reorders the variations through Module1 so the current line becomes the main line. The
		/// board is not reloaded from SFEN here.
		/// </summary>
		public unsafe void MakeMainVar()
		{
			StopEngine(false);
			Module1.KifuMakeMainLine(Kifu);
			ExaminePosition();
			ShowNextKifuMove();
		}

        /// <summary>
        /// Rebuilds the background images from the current kifu and language settings. With
        /// WithRefreshB false, nothing is redrawn until the next paint.
        /// </summary>
        public unsafe void CreateBackgrounds([MarshalAs(UnmanagedType.I1)] bool WithRefreshB)
        {
            Module1.CreateBackgrounds(ShogiPaint, ShogiPaintImageSet, Kifu, LangINIFileStr, LangStr);
			if (WithRefreshB) PositionBox.Refresh();
        }

        /// <summary>
        /// With CounterClockB set, the result comes from MaxTimeForThisMove using all four
        /// arguments. Otherwise allOwnMovesTimeI is returned unchanged and the other three
        /// arguments are ignored.
        /// </summary>
        public uint ReverseTimeIfCounterClock([MarshalAs(UnmanagedType.I1)] bool thisMoveB, uint allOwnMovesTimeI, uint thismovethinkingtimeI, int withByoyomiI)
        {
            if (CounterClockB)
            {
                return MaxTimeForThisMove(thisMoveB, allOwnMovesTimeI, thismovethinkingtimeI, withByoyomiI);
            }

            return allOwnMovesTimeI;
        }

        /// <summary>
        /// Converts the native string to a C string and hands it to the other lang overload, which
        /// does the actual lookup.
        /// </summary>
        public unsafe string lang(@string* EWordStr)
        {
            return lang(Module1.StringCStr(EWordStr));
        }

        /// <summary>
        /// Convenience overload that attaches the comment to the kifu's current move.
        /// </summary>
        public unsafe void AddComment(wstring* addCommentWStr)
		{
            AddComment(addCommentWStr, Module1.GetActualMove(Kifu));
        }

		/// <summary>
		/// Covers the main window with a screenshot of itself, shown on frmPicture's overlay. Any
		/// previous overlay image is disposed first so it is not leaked when replaced. The overlay
		/// is made 3000 by 3000 so it covers a window of any size.
		/// </summary>
		private void ScreenKeep()
		{
			if (((FrmPicture)frmPicture).OverlayBox.Image!=null) {
                ((FrmPicture)frmPicture).OverlayBox.Image.Dispose();
			}
			((FrmPicture)frmPicture).OverlayBox.Image = null;
			// The picture form is made fully transparent and moved far down to Top 5000, so it
			// cannot be seen while it is resized and the screenshot loads.
			frmPicture.Opacity=0.0;
			((FrmPicture)frmPicture).OverlayBox.Visible=true;
			((FrmPicture)frmPicture).OverlayBox.Top=0;
			((FrmPicture)frmPicture).OverlayBox.Left=0;
			((FrmPicture)frmPicture).OverlayBox.Width=3000;
			((FrmPicture)frmPicture).OverlayBox.Height=3000;
			frmPicture.Top=5000;
            frmPicture.FormBorderStyle = FormBorderStyle.None;
            frmPicture.Left=this.Left;
			frmPicture.Width=this.Width;
			frmPicture.Height=this.Height;
			if (!frmPicture.Visible)
			    frmPicture.Show(this);
            ((FrmPicture)frmPicture).OverlayBox.Image = (Image)Module1.GetFormScreenshot(Handle, false);
			frmPicture.Refresh();
			// Waits 100 ms after the refresh so the screenshot is painted before the form becomes
			// opaque and moves over the main window.
			Module1.Sleep(100);
			frmPicture.Opacity=0.999; /* Windows 7 doesn't allow opacity=1, even if the rest of frmPicture is dark! */
			// Only this last step puts the picture form exactly over the main window.
			frmPicture.Top=this.Top;
		}

 		/// <summary>
 		/// Calls CurPositionFkt once for every position in the kifu, reached with KifuNextInTree.
 		/// Each visit happens before the step forward, and the walk ends when the cursor wraps back
 		/// to the first move. The do-while guarantees at least one call. The current move is saved
 		/// first and restored at the end, so the user's place is kept. Only when WithEngineRestartB
 		/// is true is the engine stopped before and the position re-examined and shown after.
 		/// </summary>
 		private unsafe void RunEachPositionWithThisFkt(CurPositionFktDelegate CurPositionFkt, string paramMSStr, [MarshalAs(UnmanagedType.I1)] bool WithEngineRestartB)
		{
			if (WithEngineRestartB) StopEngine(false);
            MoveCl* OldActualMove = Module1.GetActualMove(Kifu);
            Module1.KifuGoToStart(Kifu);
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			// In arrow mode the walk starts one move later, so the start entry itself is not
			// passed to the callback.
			if (KifuArrowModeB) {
				Module1.KifuNextMove(Kifu, false);
				Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
				     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			}
			do {
				CurPositionFkt(paramMSStr);
				Module1.KifuNextInTree(Kifu);
				Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
				     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			} while(Module1.GetActualMove(Kifu)!=Module1.GetFirstMove(Kifu));
			Module1.SetActualMove(Kifu, OldActualMove);
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			if (WithEngineRestartB) {
				ExaminePosition();
				ShowNextKifuMove();
			}
		}

		/// <summary>
		/// When the server form asks for hurry moves, the move is animated from its move string
		/// only, with no sound. Otherwise the animation plays the move's sound and takes the edit
		/// flag into account.
		/// </summary>
		private unsafe void MovePiece([MarshalAs(UnmanagedType.I1)] bool EditModeB, MoveCl* actualMove, uint cspeed)
		{
			if (((FrmServer)frmServer).MakeHurryMoves())
			    Module1.AnimateMove(ShogiPaint, PositionBox,
                        Module1.StringCStr(&actualMove->move),
                        cspeed);
            else
                Module1.AnimateMoveWithSound(ShogiPaint, soundObj, EditModeB, PositionBox,
			             actualMove, cspeed);
		}
        /// <summary>
        /// Uses the form's current edit mode and GAnimationSpeedI, so the animation follows the
        /// user's speed setting.
        /// </summary>
        private unsafe void MovePiece(MoveCl* actualMove)
		{
			MovePiece(EditModeI==1, actualMove, GAnimationSpeedI);
		}
		
		/// <summary>
		/// Passed as a CurPositionFktDelegate, so it receives paramMSStr but ignores it. It removes
		/// the language tag from the current move's comment, where Module1 finds that possible.
		/// </summary>
		private unsafe void CurPosition_RemoveLanguageTag(string paramMSStr)
		{
            MoveCl* actualMove = Module1.GetActualMove(Kifu);
			Module1.RemoveLanguageTagIfPossible(&actualMove->comment);
		}

        /// <summary>
        /// Gives the same opacity to the main form and all eleven child forms it lists. It must
        /// only be called while those child forms exist, because ReleaseResources sets them to
        /// null.
        /// </summary>
        private void SetOpacity(double newVal)
        {
            this.Opacity = newVal;
			frmDebug.Opacity=newVal;
			frmControl.Opacity=newVal;
			frmComment.Opacity=newVal;
			frmObjTool.Opacity=newVal;
			frmKifu.Opacity=newVal;
			frmGraph.Opacity=newVal;
			frmEngine1.Opacity=newVal;
			frmEngine2.Opacity=newVal;
			frmServer.Opacity=newVal;
			frmKifuTags.Opacity=newVal;
			frm2Server.Opacity=newVal;
        }
		
		/// <summary>
		/// The side switch is skipped without notice when SwitchSidesAllowed is false. When it does
		/// happen, the position is examined again.
		/// </summary>
		private void SwitchSidesIfPlayerToMoveInPlayMode()
		{
			if (SwitchSidesAllowed()) {
				SwitchSides();
				ExaminePosition();
			}
		}
		
		/// <summary>
		/// Switching is allowed only in play mode, outside blocking mode, while neither engine
		/// claims the move and while no LAN game is running for either side.
		/// </summary>
		private bool SwitchSidesAllowed()
		{
			return IsWorkingMode(Module1.WMPlayMode) && !BlockingModeB
                && !((FrmEngine)frmEngine1).IsItMyMove()
                && !((FrmEngine)frmEngine2).IsItMyMove()
                && !((FrmServer)frmServer).LANPlaySente() && !((FrmServer)frmServer).LANPlayGote();
		}
		
		/// <summary>
		/// Appends Module1.GameDummyMove to the kifu and animates it. When the object tool keeps
		/// objects, the previous move's objects string is copied onto the new move so its drawings
		/// carry over.
		/// </summary>
		private unsafe void AddDummyMove()
		{
			Module1.KifuAddMove(Kifu, Module1.GameDummyMove, false);
			MovePiece(Module1.GetActualMove(Kifu));
			if (((FrmObjTool)frmObjTool).KeepObjects()) {
                Module1.StringAssign(&Module1.GetActualMove(Kifu)->objects,
                &Module1.GetActualMove(Kifu)->Prevmove->objects);
			}
			// Reloaded after the objects are copied, so the board shows the state of the dummy
			// move.
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			ShowNextKifuMove();
		}
		/// <summary>
		/// Goes to the end of the game and then back 20 moves. The first call sets BatchModeB and
		/// opens the play-mode dialog; if that dialog returns false, the batch ends. Later calls
		/// find BatchModeB already set and go straight to the next game.
		/// </summary>
		private unsafe void BatchStartStep()
		{
			Module1.KifuGoToEnd(Kifu);
			PrevMoves(20 /* let watch the last moves, incl. last (=actual) move, which may be the only interesting one */);
			if (BatchModeB) {
				PlayModeStartNextGame();
			} else {
				BatchModeB = true;
                if (EnterPlayModeWithDialog(false, false) == false)
                    BatchEnd();
			}
		}
	  
        /// <summary>
        /// Shows the registration dialog modally, owned by the main form, so the main window is
        /// blocked until it closes.
        /// </summary>
        private void DoRegister()
        {
            FrmRegister myFrmRegister = null;

			myFrmRegister = new FrmRegister(this);
            myFrmRegister.ShowDialog(this);
        }

        /// <summary>
        /// Does nothing unless DebugModeI is non-zero. Otherwise it works like the other toggles:
        /// show if hidden, else close and give focus back to the main form.
        /// </summary>
        private void ToggleDebugForm()
        {
            if (DebugModeI != 0)
            {
                if (!frmDebug.Visible)
                {
                    frmDebug.Show(this);
                }
                else
                {
                    frmDebug.Close();
                    this.Focus();
                }
            }
        }
        
        private void ToggleControlForm()
        {
            if (!frmControl.Visible)
            {
                frmControl.Show(this);
            }
            else
            {
                frmControl.Close();
                this.Focus();
            }
        }
        
        private void ToggleCommentForm()
        {
            if (!frmComment.Visible)
            {
                frmComment.Show(this);
            }
            else
            {
                frmComment.Close();
                this.Focus();
            }
        }

        /// <summary>
        /// Uses FrmKifu.myShow to show the window instead of Show(this); closing it returns focus
        /// to the main form.
        /// </summary>
        private void ToggleKifuForm()
        {
            if (!frmKifu.Visible)
            {
                ((FrmKifu)frmKifu).myShow();
            }
            else
            {
                frmKifu.Close();
                this.Focus();
            }
        }

        private void ToggleObjToolForm()
        {
            if (!frmObjTool.Visible)
            {
                frmObjTool.Show(this);
            }
            else
            {
                frmObjTool.Close();
                this.Focus();
            }
        }
        
        private void ToggleEngine1Form()
        {
            if (!frmEngine1.Visible)
            {
                ((FrmEngine)frmEngine1).myShow();
            }
            else
            {
                frmEngine1.Close();
                this.Focus();
            }
        }

        private void ToggleEngine2Form()
        {
            if (!frmEngine2.Visible)
            {
                ((FrmEngine)frmEngine2).myShow();
            }
            else
            {
                frmEngine2.Close();
                this.Focus();
            }
        }
        
        private void ToggleGraphicForm()
        {
            if (!frmGraph.Visible)
            {
                ((FrmGraph)frmGraph).myShow();
            }
            else
            {
                frmGraph.Close();
                this.Focus();
            }
        }

        /// <summary>
        /// The menu item's Enabled state decides whether the server window can be toggled at all.
        /// </summary>
        private void ToggleServerForm()
        {
            if (serverToolStripMenuItem.Enabled)
            {
                if (!frmServer.Visible)
                {
                    frmServer.Show(this);
                }
                else
                {
                    frmServer.Close();
                    this.Focus();
                }
            }
        }

        private void ToggleServer2Form()
        {
            if (!frm2Server.Visible)
            {
                frm2Server.Show(this);
            }
            else
            {
                frm2Server.Close();
                this.Focus();
            }
        }

        /// <summary>
        /// Unlike the other toggles, this one does not give focus back to the main form after
        /// closing the window.
        /// </summary>
        private void ToggleTagsForm()
        {
            if (!frmKifuTags.Visible)
            {
                frmKifuTags.Show(this);
            }
            else
            {
                frmKifuTags.Close();
            }
        }
        
        /// <summary>
        /// Always opens a new modal options dialog, whatever state it was in before. After the
        /// dialog closes, the sound INI is read again and auto reload is set up again, so changed
        /// options take effect without a restart.
        /// </summary>
        private void ToggleOptionsForm()
        {
            FrmOptions dialog = new FrmOptions(this);
			dialog.SetLanguage();
            dialog.ShowDialog(this);
            soundObj.ReadINI();
			SetupAutoReload();
        }

		/// <summary>
		/// A non-zero PauseTime freezes the clock at that value; 0 means the clock is not paused
		/// and Module1.clock() is used.
		/// </summary>
		private uint clockOrPauseTime()
		{
            if (PauseTime != 0) {
                return PauseTime;
            }
            return (uint) Module1.clock();
		}

        /// <summary>
        /// Keeps the control window's back buttons and the three back menu items in the same
        /// enabled state.
        /// </summary>
        private void PrevMoveButtonsEnable([MarshalAs(UnmanagedType.I1)] bool newEnabled)
        {
            ((FrmControl)frmControl).PrevMoveButtonsEnable(newEnabled);
			goToFirstMoveToolStripMenuItem.Enabled = newEnabled;
			goToPreviousInterestingMoveToolStripMenuItem.Enabled = newEnabled;
            goToPreviousMoveToolStripMenuItem.Enabled = newEnabled;
        }

        /// <summary>
        /// Same as PrevMoveButtonsEnable, for the three forward menu items and the control window's
        /// forward buttons.
        /// </summary>
        private void NextMoveButtonsEnable([MarshalAs(UnmanagedType.I1)] bool newEnabled)
        {
            ((FrmControl)frmControl).NextMoveButtonsEnable(newEnabled);
			goToLastMoveToolStripMenuItem.Enabled = newEnabled;
			goToNextInterestingMoveToolStripMenuItem.Enabled = newEnabled;
            goToNextMoveToolStripMenuItem.Enabled = newEnabled;
        }

        /// <summary>
        /// The style is stored in the kifu first and then read back from it, so the board gets
        /// whatever value the kifu actually holds. That value is cast to sbyte without an overflow
        /// check. The board is then reloaded from SFEN so the new king pieces are drawn.
        /// </summary>
        private unsafe void SetKingStyle(int KingStyle, [MarshalAs(UnmanagedType.I1)] bool WithRefreshB)
        {
            Module1.SetKingStyle(Kifu, KingStyle);
            Module1.SetKifuKingStyle(Module1.GetBoard(ShogiPaint),
			     unchecked((sbyte)Module1.GetKingStyle(Kifu)));
			Module1.SetSFEN(Module1.GetBoard(ShogiPaint),
			     Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
			SetKingStyleToolStripMenuItemMarks();
			if (WithRefreshB) ShowNextKifuMove();
        }
		
		/// <summary>
		/// Checks the menu item that matches the kifu's king style and unchecks the others. A style
		/// outside 0 to 4 leaves all five items unchecked.
		/// </summary>
		private unsafe void SetKingStyleToolStripMenuItemMarks()
		{int KingStyle = Module1.GetKingStyle(Kifu);
			if (KingStyle==0) {
				kingStyle0ToolStripMenuItem.Checked=true;
			} else {
				kingStyle0ToolStripMenuItem.Checked=false;
			}
			if (KingStyle==1) {
				kingStyle1ToolStripMenuItem.Checked=true;
			} else {
				kingStyle1ToolStripMenuItem.Checked=false;
			}
			if (KingStyle==2) {
				kingStyle2ToolStripMenuItem.Checked=true;
			} else {
				kingStyle2ToolStripMenuItem.Checked=false;
			}
			if (KingStyle==3) {
				kingStyle3ToolStripMenuItem.Checked=true;
			} else {
				kingStyle3ToolStripMenuItem.Checked=false;
			}
			if (KingStyle==4) {
				kingStyle4ToolStripMenuItem.Checked=true;
			} else {
				kingStyle4ToolStripMenuItem.Checked=false;
			}
		}
        /// <summary>
        /// Same marking logic for arrow modes 0 to 2, read from the kifu's file arrow mode.
        /// </summary>
        private unsafe void SetArrowModeToolStripMenuItemMarks()
        {
            int arrowmode = Module1.GetFileArrowMode(Kifu);
            if (arrowmode == 0)
            {
                arrowMode0ToolStripMenuItem.Checked = true;
            }
            else
            {
                arrowMode0ToolStripMenuItem.Checked = false;
            }
            if (arrowmode == 1)
            {
                arrowMode1ToolStripMenuItem.Checked = true;
            }
            else
            {
                arrowMode1ToolStripMenuItem.Checked = false;
            }
            if (arrowmode == 2)
            {
                arrowMode2ToolStripMenuItem.Checked = true;
            }
            else
            {
                arrowMode2ToolStripMenuItem.Checked = false;
            }
        }
		private void FrmMain_Load(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Every repaint of the board picture box is drawn from ShogiPaint with the current image
		/// set.
		/// </summary>
		private unsafe void PositionBox_Paint(object sender, PaintEventArgs e)
		{
            Module1.PaintBoard(ShogiPaint, e.Graphics, ShogiPaintImageSet);
		}
		
		private void PositionBox_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Nothing happens if UnsavedChanges returns true or a job is still running. Otherwise the
		/// UI thread's message loop ends.
		/// </summary>
		private void quitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (UnsavedChanges()) return;
			if (DoingJob) return;
            Application.ExitThread();
		}

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAboutBox();
        }

        private void HTMLPositionVELLELORMirrorToolStripMenuItem_Click(object sender, EventArgs e)
        {
			publishPosition();
        }
		public unsafe void TestFkt3(wstring* parWStr)
		{int AnzI=0;
			
			Random rnd = new Random();
			int i,j=0;
			for ( i=0; i<10000; i++ ) {
				if (rnd.Next(2)<1) {
					AnzI++;
				} else {
					j++;
				}
			}
			AnzI++;AnzI--;
		}
		
		/// <summary>
		/// Replaces the objects string of the current move with ObjectSourceStr.
		/// </summary>
		unsafe public void SetObjectSource(@string* ObjectSourceStr)
		{
            Module1.StringAssign(&Module1.GetActualMove(Kifu)->objects, ObjectSourceStr);
		}

        private void debugInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleDebugForm();
        }
        
        private void controlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleControlForm();
        }

        private void engine1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleEngine1Form();
        }
        
		private void engine2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleEngine2Form();
        }
		
        private void commentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleCommentForm();
        }

		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LoadGame();
		}

        /// <summary>
        /// The engine is stopped so nothing changes the kifu while the file is saved. The position
        /// is examined and shown again afterwards.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
			StopEngine(false);
			saveToFileAs();
			ExaminePosition();
			ShowNextKifuMove();
        }

        /// <summary>
        /// Closing is cancelled while UnsavedChanges reports changes. With DoRestartB or DoingJob
        /// set, the form closes without this handler disposing it. In every other case Dispose runs
        /// here, which calls ReleaseResources.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
			if (UnsavedChanges()) {
			    e.Cancel = true;
			    return;
			}
			if (DoRestartB) return;
			if (DoingJob) return;

			Dispose();
        }
        
        private void turnBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TurnBoard();
        }

		private void deleteThisMoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteMove();
		}

		private void deleteThisVariationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteVariation();
		}
			
		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleOptionsForm();
		}

		private void goToFirstMoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FirstMove();
		}
		private void goToPreviousInterestingMoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrevInterestingMove();
		}
		
		private void goToPreviousMoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrevMove();
		}
		
		private void goToNextMoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NextMove();
		}
		private void goToNextInterestingMoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NextInterestingMove();
		}
		
		private void goToLastMoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LastMove();
		}

		private void nextVariationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NextVariation();
		}

		private void reformatCommentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ReformatComment();
		}
		
		/// <summary>
		/// When autoplay is switched on, the current clock time is stored in TimeLastMoveMade as
		/// the timing base and the engine is stopped. Switching it off only clears the check mark.
		/// </summary>
		private void AutoPlayGameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (AutoPlayGameToolStripMenuItem.CheckState == CheckState.Unchecked) {
				TimeLastMoveMade = Module1.clock();
				AutoPlayGameToolStripMenuItem.CheckState = CheckState.Checked;
				StopEngine(false);
			} else {
				AutoPlayGameToolStripMenuItem.CheckState = CheckState.Unchecked;
			}
			ShowNextKifuMove();
		}
        
        private void editKifuDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleTagsForm();
        }

		/// <summary>
		/// Only file drops are accepted. Any other dragged data gets DragDropEffects.None, so
		/// FrmMain_DragDrop is not raised for it.
		/// </summary>
		private void FrmMain_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }
		/// <summary>
		/// Each handicap item passes its own Module1 SFEN constant to AnimateSetupStartposition.
		/// The handicap handlers below differ only in that constant.
		/// </summary>
		unsafe private void handicapLToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_L);
		}

		unsafe private void handicaprLToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_rL);
		}

		unsafe private void handicapBToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_B);
		}

		unsafe private void handicapRToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_R);
		}

		unsafe private void handicapRLToolStripMenuItem1_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_RL);
		}
		unsafe private void handicap2PToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_2P);
		}
		
		unsafe private void handicap3PToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_3P);
		}
		
		unsafe private void handicap4PToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_4P);
		}
		
		unsafe private void handicap5PToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_5P);
		}

        unsafe private void handicap5PlNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnimateSetupStartposition(Module1.SFEN_5PlN);
        }
		
		unsafe private void handicap6PToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_6P);
		}
		unsafe private void handicap8PToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_8P);
		}
		unsafe private void handicap10PToolStripMenuItem_Click(object sender, EventArgs e)
		{
 			AnimateSetupStartposition(Module1.SFEN_10P);
		}

		private void addDummyMoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddDummyMove();
		}

		private void addSilentMoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Adds a silent move, passing true and whether the object tool is set to keep objects.
			AddSilentMove(true, ((FrmObjTool)frmObjTool).KeepObjects());
		}

		private void shogi22680ToolStripMenuItem_Click(object sender, EventArgs e)
		{
            NewGameShogi22680();
		}

		/// <summary>
		/// When play mode is checked and a LAN game is running, the only effect is clearing the
		/// server's auto-start flag. When the server is only connected, auto mode is left first. In
		/// every case that does not return early, EnterPlayModeWithDialog is called.
		/// </summary>
		private void playModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (playModeToolStripMenuItem.CheckState == CheckState.Checked) {
                if (((FrmServer)frmServer).LANPlaySente() || ((FrmServer)frmServer).LANPlayGote()) {
                    // User wants to stop changes
    				((FrmServer)frmServer).AutoStartNextGameB=false;
    				return;
                } else if (((FrmServer)frmServer).IsConnected()) {
					((FrmServer)frmServer).LeaveAutomode();
                }
			}
			{EnterPlayModeWithDialog(false, false);}
		}

		private void switchSidesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SwitchSidesIfPlayerToMoveInPlayMode();
		}

		private void graphicToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleGraphicForm();
		}
		
		/// <summary>
		/// Shows the kifu tags window if it is hidden; a double click never closes it.
		/// </summary>
		private void InfoSenteNameLab_DoubleClick(object sender, EventArgs e)
		{
	        if (!frmKifuTags.Visible)
	        {
	            frmKifuTags.Show(this);
	        }
		}

		private void InfoGoteNameLab_DoubleClick(object sender, EventArgs e)
		{
	        if (!frmKifuTags.Visible)
	        {
	            frmKifuTags.Show(this);
	        }
		}

		private void editPositionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleEditPosition();
		}
		private void editPositionmovesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleEditPositionByMoves();
		}

		private void objToolsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleObjToolForm();
		}

		/// <summary>
		/// With AutoFocusB set, the mouse moving over the form, menu bar or board gives keyboard
		/// focus to the form.
		/// </summary>
		private void FrmMain_MouseEnter(object sender, EventArgs e)
		{
			if (AutoFocusB) this.Focus();
		}

		private void menuStrip1_MouseEnter(object sender, EventArgs e)
		{
			if (AutoFocusB) this.Focus();
		}

		private void PositionBox_MouseEnter(object sender, EventArgs e)
		{
			if (AutoFocusB) this.Focus();
		}
		
		private void registerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DoRegister();
		}
		private void patternSearchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SearchDB();
		}

		private void makeMainVarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MakeMainVar();
		}

		/// <summary>
		/// Each king-style item passes its index to SetKingStyle with a refresh; the index must
		/// stay in step with the checks in SetKingStyleToolStripMenuItemMarks.
		/// </summary>
		private void kingStyle0ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetKingStyle(0, true);
		}
		private void kingStyle1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetKingStyle(1, true);
		}
		
		private void kingStyle2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetKingStyle(2, true);
		}
		
		private void kingStyle3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetKingStyle(3, true);
		}
		
		private void kingStyle4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetKingStyle(4, true);
		}
		
        /// <summary>
        /// Each arrow-mode item passes its index to SetArrowMode with a refresh.
        /// </summary>
        private void arrowMode0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetArrowMode(0, true);
        }
        private void arrowMode1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetArrowMode(1, true);
        }
        private void arrowMode2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetArrowMode(2, true);
        }
        unsafe private void copyPositionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The fixed text is placed first, so if the SFEN conversion below throws, the
			// clipboard holds that text instead of an older position.
			Clipboard.SetText("<Wrong Settings for SFEN>");
			// The copied SFEN is also kept in LastCopiedSFENMSStr.
			LastCopiedSFENMSStr = Module1.ToMSStr(&Module1.GetActualMove(Kifu)->sfen);
            Clipboard.SetText(LastCopiedSFENMSStr);
		}

		private void satisticToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Statistic();
		}
		
		private void FrmMain_ResizeBegin(object sender, EventArgs e)
		{
			// Stores the client height when a resize starts, so FrmMain_ResizeEnd can compare it
			// with the new height.
			oldHeight = ClientSize.Height;
		}
		
		/// <summary>
		/// When disposing, base.Dispose runs in a finally block, so the form is disposed even if
		/// ReleaseResources throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		
		/// <summary>
		/// Each field is checked for null before it is released and set to null after, so a second
		/// call does nothing. Server forms go first, then the timer and autoplay are stopped, then
		/// the sound, native board, kifu and mouse-track objects, the other child forms, cursors
		/// and browsers are released.
		/// </summary>
		unsafe private void ReleaseResources()
		{
			
			if (frmServer != null)
			{
				frmServer.Dispose();
				frmServer = null;
			}
			
			if (frm2Server != null)
			{
				frm2Server.Dispose();
				frm2Server = null;
			}
			DoingJob = false;
			InfoLabTimer.Enabled = false;

			AutoPlayGameToolStripMenuItem.CheckState = CheckState.Unchecked;

			if (ScreenRecognitionObj != null)
			{
				ScreenRecognitionObj.Dispose();
				ScreenRecognitionObj = null;
			}

			if (soundObj != null)
			{
				soundObj.Dispose();
				soundObj = null;
			}
		
			if (components != null)
			{
				components.Dispose();
				components = null;
			}
			if (ShogiPaint != null) {
                Module1.DeleteShogiPaintCl(ShogiPaint, 1 /* TRUE */);
				ShogiPaint = null;
			}
			// The image array is only dropped, not disposed, here.
			if (ShogiPaintImageSet != null) {
				ShogiPaintImageSet=null;
            }
			if (Kifu != null) {
                Module1.DeleteKifuCl(Kifu, 1 /* TRUE */);
				Kifu = null;
			}
			if (MouseTrack!=null) {
                Module1.DeleteMouseTrackCl(MouseTrack, 1 /* TRUE */);
				MouseTrack=null;
			}
			if (frmPicture != null) {
				frmPicture.Dispose();
				frmPicture=null;
			}
			if (frmControl != null) {
				frmControl.Dispose();
				frmControl=null;
			}
			if (frmEngine1 != null) {
				frmEngine1.Dispose();
				frmEngine1=null;
			}
			if (frmEngine2 != null) {
				frmEngine2.Dispose();
				frmEngine2=null;
			}
			if (frmComment != null) {
				frmComment.Dispose();
				frmComment=null;
			}
			if (frmObjTool != null) {
				frmObjTool.Dispose();
				frmObjTool=null;
			}
			if (frmDebug != null) {
				frmDebug.Dispose();
				frmDebug=null;
			}
			if (frmGraph != null) {
				frmGraph.Dispose();
				frmGraph=null;
			}
			if (frmKifuTags != null) {
				frmKifuTags.Dispose();
				frmKifuTags=null;
			}
			if (frmKifu != null) {
				frmKifu.Dispose();
				frmKifu=null;
			}
			// Cursors.Hand is the shared stock cursor and is never disposed. Only custom cursors
			// are disposed, and the field is then reset to Hand so a repeated call skips it.
			if (CursorWithPiece!=Cursors.Hand) {
				if (CursorWithPiece!=null) CursorWithPiece.Dispose();
				CursorWithPiece=Cursors.Hand;
			}
			if (CursorWithoutPiece!=Cursors.Hand) {
				if (CursorWithoutPiece!=null) CursorWithoutPiece.Dispose();
				CursorWithoutPiece=Cursors.Hand;
			}
			if (CursorCanTakePiece!=Cursors.Hand) {
				if (CursorCanTakePiece!=null) CursorCanTakePiece.Dispose();
				CursorCanTakePiece=Cursors.Hand;
			}
			if (CursorMoveThere!=Cursors.Hand) {
				if (CursorMoveThere!=null) CursorMoveThere.Dispose();
				CursorMoveThere=Cursors.Hand;
			}
			if (CursorWithPieceMoveThere!=Cursors.Hand) {
				if (CursorWithPieceMoveThere!=null) CursorWithPieceMoveThere.Dispose();
				CursorWithPieceMoveThere=Cursors.Hand;
			}
			if (CursorWithPieceMoveThereIllegal!=Cursors.Hand) {
				if (CursorWithPieceMoveThereIllegal!=null) CursorWithPieceMoveThereIllegal.Dispose();
				CursorWithPieceMoveThereIllegal=Cursors.Hand;
			}
			if (CursorMoveThereIllegal!=Cursors.Hand) {
				if (CursorMoveThereIllegal!=null) CursorMoveThereIllegal.Dispose();
				CursorMoveThereIllegal=Cursors.Hand;
			}
			if (randVal != null)
			{
					randVal = null;
			}
			if (regWebBrowser!=null)
			{
				((WebBrowser)regWebBrowser).Dispose();
				regWebBrowser = null;
			}
			if (publishWebBrowser != null)
			{
				publishWebBrowser.Dispose();
				publishWebBrowser = null;
			}
		}

        /// <summary>
        /// Starts at 1.0 and is public so other code can read and change it.
        /// </summary>
        public double GlobalScale = 1.0;
        /// <summary>
        /// Native board painter created outside this class. ReleaseResources frees it with
        /// Module1.DeleteShogiPaintCl; after that it is null, so it must not be used.
        /// </summary>
        public unsafe ShogiPaintCl* ShogiPaint;
        public string ProgramPathStr;
        WebBrowser regWebBrowser;
        WebBrowser publishWebBrowser;
        /// <summary>
        /// Native game record. Its current-move cursor, read through GetActualMove, is what every
        /// navigation method moves and what the board is reloaded from.
        /// </summary>
        public unsafe KifuCl* Kifu;
        ScreenRecognitionCl ScreenRecognitionObj;
        SoundCl soundObj;
        public string INIFileStr;
        public string SoundINIFileStr;
        public string LangINIFileStr;
        public string RegINIFileStr;
        public string EnginesINIFileStr;
        public string KifuFileNameWhenEnteringPlayModeStr;
        /// <summary>
        /// Child windows are stored as plain Form and cast to their concrete type where a specific
        /// method is needed. ReleaseResources sets each one to null.
        /// </summary>
        public Form frmKifu;
        public Form frmEngine1;
        public Form frmEngine2;
        public Form frmComment;
        public Form frmObjTool;
        public Form frmServer;
        public Form frm2Server;
        public Form frmDebug;
        public Form frmGraph;
        public Form frmControl;
        public Form frmKifuTags;
        public Form frmPicture;
        /// <summary>
        /// Non-zero enables the debug window toggle.
        /// </summary>
        public uint DebugModeI;
        public int AutplayGamesToPlay;
        public bool AutoFocusB;
        /// <summary>
        /// Restriction values set by IsRegistered; 0 means no restriction.
        /// </summary>
        public int RestrictionSettings;
        public int RestrictionFullMenu;
        public int RestrictionLoad;
        public int RestrictionSave;
        public int RestrictionAnimationCancel;
        public int RestrictionAnimationAfterGameLoad;
        public int RestrictionShowIntro;
        public int RestrictionPopupMoves;
        public int RestrictionFreeCalc;
        public int RestrictionYesNoInsteadCalc;
        public int RestrictionPopupCount;
        public int RestrictionPlugins;
        public int RestrictionGraph;
        public int RestrictionSaveAuthorName;
        public int RestrictionEdit;
        public int RestrictionToOld;
        public int RestrictionEULA;
        public int RestrictionAnalyze;
        public int RestrictionEngine2;
        public int RestrictionKifuTheme;
        public int RestrictionUSI;
        public bool KeepCommentsB;
        public bool DoingJob;
        public bool DoingWholeDirJob;
        public int ControlWidthI;
        public bool DoRestartB;
        public bool wrongSideThinkingB;
        /// <summary>
        /// Holds a Module1.clock() reading, set when autoplay is turned on.
        /// </summary>
        public int TimeLastMoveMade;
        public string AsianRulesMSStr;
        public string commentLangMSStr;
        public string HTMLSFENMSStr;
        bool CheckForUnsavedChangesB;
        bool BatchModeB;
        unsafe MoveCl* timeMove;
        uint FullGameTime;
        /// <summary>
        /// 0 means the clock is running; any other value is the frozen time returned by
        /// clockOrPauseTime.
        /// </summary>
        uint PauseTime;
        unsafe BoardCl* SearchBoard;

        Image[] ShogiPaintImageSet;
        uint GamesExaminedI;
        uint GamesExaminedFoundI;
        /// <summary>
        /// Animation speed that MovePiece passes on when no explicit speed is given.
        /// </summary>
        uint GAnimationSpeedI;
        /// <summary>
        /// Step count NextMoves and PrevMoves use when they are called with 0.
        /// </summary>
        uint NextMovesCountI;
        uint commentNotationStyle;
        uint PSNGamesCount;
        uint PSNGamesActual;
        uint LastKeyDownAction;
        int AutplayPlayedGames;
        int AutplayGamesSenteWon;
        int AutplayGamesGoteWon;
        int AutplayGamesEngine1WonAsSente;
        int AutplayGamesEngine1WonAsGote;
        int AutplayGamesEngine1LostByTimeOut;
        int AutplayGamesEngine2WonAsSente;
        int AutplayGamesEngine2WonAsGote;
        int AutplayGamesEngine2LostByTimeOut;
        public int AutplayGamesLANWonAsSente;
        public int AutplayGamesLANWonAsGote;
        /// <summary>
        /// Compared with 1 to decide the edit-mode flag passed to sound and animation calls.
        /// </summary>
        int EditModeI;

        int oldHeight;
        string GamesFoundMSStr;
        string GamesOutputMSStr;
        string myMoveMStr;
        string ThemeINIFileStr;
        string BookINIDirStr;
        string LangStr;
        string VersionMStr;
        string ConvToFileNameMSStr;
        string ConvWithIndexFileMSStr;
        string PlayModeOutputMSStr;
        string LastCopiedSFENMSStr;
        string clipboardMSStr;
        string clipboardScriptMSStr;
        /// <summary>
        /// When set, RunEachPositionWithThisFkt skips the start entry and begins one move later.
        /// </summary>
        bool KifuArrowModeB;
        bool ControlArrowModeB;
        bool GameMode;
        bool AutoEndGamesB;
        bool CounterClockB;
        bool ConvertModeB;
        bool AllowPositionEditNotOnlyInLastMove;
        bool ShowPossibleMovesB;
        int ShowFieldAttackI;
        bool ShowKifuPrevB;
        bool ShowKifuMainB;
        bool ShowKifuVariationB;
        bool ShowKifuNextMainB;
        bool ShowKifuNextVariationB;
        bool ShowUserObjectsB;
        bool ShowToDoublePositionsB;
        bool ShowBookMovesB;
        bool ScreenGrabRecordModeB;
        bool MouseDownWasRaisedB;
        bool BlockingModeB;
        bool AllowUSFASCIIandISO8859B;
        int BookCreateI;
        int TimeEnterPlayMode;
        int TimeRound_ms;
        /// <summary>
        /// Move-state cursors. Stock Cursors.Hand counts as "no custom cursor", so it is never
        /// disposed.
        /// </summary>
        Cursor CursorWithoutPiece;
        Cursor CursorCanTakePiece;
        Cursor CursorWithPiece;
        Cursor CursorWithPieceMoveThere;
        Cursor CursorWithPieceMoveThereIllegal;
        Cursor CursorMoveThere;
        Cursor CursorMoveThereIllegal;
        /// <summary>
        /// Native mouse tracker, freed with Module1.DeleteMouseTrackCl in ReleaseResources.
        /// </summary>
        unsafe MouseTrackCl* MouseTrack;
        string MouseDownClickedFieldMSStr;
        Random randVal;
        string PuzzleSFENMSStr;
        string PuzzleTestSquaresMSStr;
        string PuzzleOnlyThisSquaresMSStr;
        string PuzzleDefsMSStr;
        int PuzzlesDone;
        int PuzzlesSolved;
        int PuzzlesNotSolved;
        int PuzzleMode;
	}
}
