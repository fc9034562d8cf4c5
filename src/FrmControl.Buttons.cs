/*
 * Wires the Control window's buttons to the main window. They cover move navigation, the
 * bookmarks, the real-time replay, the comment-language button and the keep and graph toggles.
 * Every handler casts frmMain to FrmMain and calls it, so the constructor assigns frmMain before
 * anything else. The search for the next same position walks the whole move tree through the
 * kifu's actual move and then goes to the move it found.
 */
using System;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmControl
    {
        public FrmControl(Form f)
        {
            // This must stay first: InitializeComponent's handlers and every call below reach the
            // main window through frmMain.
            frmMain = f;
            InitializeComponent();
            // The button image folder ends in the separator, so a file name is appended directly,
            // as CaseSensitiveBut_Click does.
            ButtonsDirMSStr = ((FrmMain)f).ProgramPathStr + "Buttons" + System.IO.Path.DirectorySeparatorChar;
            SetLanguage();
            ReadINI();
            ChangePuzzlePhase(0);
            SetKeepCommentsBut();
            SetLangBut();
            SetKeepObjectsBut();
            SetAutoUpdateGraphBut();
            SetHintBut(false);
            // Run once with the initial text, so the Search and Run buttons start disabled while
            // the box is empty.
            SearchTxt_TextChanged(this, EventArgs.Empty);
        }

        public void SetLanguage()
        {
            FrmMain main = (FrmMain)frmMain;
            Text = main.lang("Control");
            toolTip1.SetToolTip(FirstMove, main.lang("Go To First Move"));
            toolTip1.SetToolTip(PrevInterstingMoveBut, main.lang("Go To Previous Interesting Move"));
            toolTip1.SetToolTip(PrevMovesBut, main.lang("Go Back Some Moves"));
            toolTip1.SetToolTip(PrevMoveBut, main.lang("Go To Previous Move"));
            toolTip1.SetToolTip(NextMoveBut, main.lang("Go To Next Move"));
            toolTip1.SetToolTip(NextMovesBut, main.lang("Go Forward Some Moves"));
            toolTip1.SetToolTip(NextInterestingMoveBut, main.lang("Go To Next Interesting Move"));
            toolTip1.SetToolTip(LastMove, main.lang("Go To Last Move"));
            toolTip1.SetToolTip(NextVariationBut, main.lang("Next Variation"));
            toolTip1.SetToolTip(nextDoublePositionBut, main.lang("Next Same Position"));
            foreach (Button bookmark in new Button[] { Bookmark1But, Bookmark2But, Bookmark3But })
                toolTip1.SetToolTip(bookmark, main.lang("Bookmark") + " " + bookmark.Tag + " (" + main.lang("right click sets it") + ")");
            SetPuzzleAndSearchToolTips(main);
        }

        // the comment language
        public void SetLangBut()
        {
            // The button shows the language code itself, e.g. "en"; a click moves to the next
            // language through the comment window.
            langBut.Text = ((FrmMain)frmMain).commentLangMSStr;
        }

        private void langBut_Click(object sender, EventArgs e)
        {
            ((FrmComment)((FrmMain)frmMain).frmComment).NextCommentLanguage();
        }

        private void LeavePlayModusBut_Click(object sender, EventArgs e)
        {
            // Only in play mode does this click the main menu's play mode item, the same path the
            // menu takes.
            if (((FrmMain)frmMain).IsPlayMode())
                ((FrmMain)frmMain).playModeToolStripMenuItem.PerformClick();
        }

        // the real-time autoplay: its clock, the time till the next move, the bar over the game's time
        public void SetRealTime(int now, int tillNext, int full)
        {
            // The clock shows hours, minutes and seconds, e.g. 65 as "00:01:05"; the time till the
            // next move shows only minutes and seconds, e.g. "01:05".
            RealTimeLab.Text = TimeSpan.FromSeconds(now).ToString();
            TimeTillNextMoveLab.Text = TimeSpan.FromSeconds(tillNext).ToString(@"mm\:ss");
            // The maximum is at least 1, and the value is clamped to it, so full = 0 with now = 5
            // gives maximum 1 and value 1 instead of an out-of-range value.
            timeBar.Maximum = Math.Max(1, full);
            timeBar.Value = Math.Min(timeBar.Maximum, now);
        }

        private void RTRPauseBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).RealTimePause();
        }

        private void timeBar_Scroll(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).RealTimeSeek(timeBar.Value);
        }

        private void RTRNextMoveBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).RealTimeMove(true);
        }

        private void RTRPrevMoveBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).RealTimeMove(false);
        }

        // back to the position the replay's time has reached
        private void RTRCurrentPositionBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).RealTimeStep();
        }

        // the engine goes through the game's moves filling the graph
        private void AutoUpdateGraphBut_Click(object sender, EventArgs e)
        {
            FrmEngine engine = (FrmEngine)((FrmMain)frmMain).frmEngine1;
            // Only switching on starts the engine; while the flag is set, FrmEngine's timer goes
            // to the next move once each step's time has passed, and it clears the flag at the
            // last move.
            engine.autoUpdateGraphB = !engine.autoUpdateGraphB;
            if (engine.autoUpdateGraphB)
                engine.StartSelectedEngine();
            SetAutoUpdateGraphBut();
        }

        private void KeepCommentsBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).KeepCommentsB = !((FrmMain)frmMain).KeepCommentsB;
            SetKeepCommentsBut();
        }

        public void ReadINI()
        {
            FrmMain.ReadFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        private void FirstMove_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).FirstMove();
        }

        private void LastMove_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).LastMove();
        }

        private void NextMoveBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).NextMove();
        }

        private void BookmarkBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).GoToBookmark(int.Parse((string)((Button)sender).Tag));
        }

        // the right button sets the bookmark at the actual move
        private unsafe void BookmarkBut_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            int nr = int.Parse((string)((Button)sender).Tag);
            Module1.SetBookmark(((FrmMain)frmMain).Kifu, nr);
            ((Button)sender).Text = Module1.HasBookmark(((FrmMain)frmMain).Kifu, nr) ? nr.ToString() : "";
        }

        // the next move, in the order of all variations, with the same position
        private unsafe void nextDoublePositionBut_Click(object sender, EventArgs e)
        {
            KifuCl* kifu = ((FrmMain)frmMain).Kifu;
            MoveCl* start = Module1.GetActualMove(kifu);
            string position = Module1.PositionKey(Module1.ToMSStr(&start->sfen));
            // The walk moves the kifu's actual move and relies on KifuNextInTree coming back to
            // start; without a match it stops there, and GoToMove shows the start move again.
            for (Module1.KifuNextInTree(kifu); Module1.GetActualMove(kifu) != start; Module1.KifuNextInTree(kifu))
                if (Module1.PositionKey(Module1.ToMSStr(&Module1.GetActualMove(kifu)->sfen)) == position)
                    break;
            ((FrmMain)frmMain).GoToMove(Module1.GetActualMove(kifu));
        }

        // new moves keep the objects of the move before, or not
        private void KeepObjectsBut_Click(object sender, EventArgs e)
        {
            FrmObjTool objTool = (FrmObjTool)((FrmMain)frmMain).frmObjTool;
            // KeepObjects() reads the setting and KeepObjects(bool) sets it; the button is redrawn
            // to match.
            objTool.KeepObjects(!objTool.KeepObjects());
            SetKeepObjectsBut();
        }

        /// <summary>
        /// Wheel turns over this window are handled by the main window, as over the board.
        /// </summary>
        private void FrmControl_MouseWheel(object sender, MouseEventArgs e)
        {
            ((FrmMain)frmMain).FrmMain_MouseWheel(sender, e);
        }
    }
}
