using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using std;

namespace SelviTor
{
    public partial class FrmEngine
    {
        /// <summary>
        /// f must be a FrmMain; name is the window's ini section, log name and title key.
        /// </summary>
        public unsafe FrmEngine(Form f, sbyte* name)
        {
            frmMain = f;
            engineFrmNameMStr = Module1.ToMSStr(name);
            InitializeComponent();
            Name = engineFrmNameMStr;
            INIFileStr = ((FrmMain)f).INIFileStr;
            // The log lies in the program folder, named after the window.
            LogFileStr = ((FrmMain)f).ProgramPathStr + engineFrmNameMStr + ".log";
            ShogiPaint = ((FrmMain)f).ShogiPaint;
            EnginePaint = Module1.NewShogiPaint(Module1.NewBoard());
            EngineProg = Module1.NewProg2();
            DummyObject = new Button();
            DummyObject.Left = -100;
            Controls.Add(DummyObject);
            string theme = ((FrmMain)f).ProgramPathStr + IniFileCl.Read(INIFileStr, engineFrmNameMStr, "Theme", "Themes/Default.ini");
            // The theme is the program folder plus the ini's relative path, as ANSI for the native
            // loader, freed once the backgrounds are made.
            IntPtr themeCStr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(theme);
            Module1.SetPaintSize(EnginePaint, DiagramPB.ClientSize.Width, DiagramPB.ClientSize.Height);
            Module1.LoadPieceSetFromIni(EnginePaint, EnginePaintImageSet, (sbyte*)themeCStr);
            Module1.CreateBackgrounds(EnginePaint, EnginePaintImageSet, null, ((FrmMain)f).LangINIFileStr, "");
            System.Runtime.InteropServices.Marshal.FreeHGlobal(themeCStr);
            SetLanguage();
            ReadINI();
            // Without an entry, the first engine of the list is used.
            selectedEngine = (uint)IniFileCl.ReadInt(INIFileStr, engineFrmNameMStr, "Engine", 0);
            FillEngineMenu();
            ((FrmMain)frmMain).AcceptDroppedFiles(this);
        }

        // the move whose position the engine analyses, and that position
        unsafe MoveCl* analysedMove;
        string analysedSFENMSStr = "";
        int searchStartI;
        // an engine goes through the game for the graph, this long on each move (ms)
        const int GraphStepI = 1000;

        // the engines of the engine list: [Engines] Count, [Engine<n>] Name, Path, Arguments,
        // Folder, Level, Options ("name=value;...")
        unsafe void FillEngineMenu()
        {
            List<string> names = ((FrmMain)frmMain).EngineNames();
            engineToolStripMenuItem.DropDownItems.Clear();
            for (uint nr = 0; nr < names.Count; nr++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(names[(int)nr]) { Tag = nr, Checked = nr == selectedEngine };
                item.Click += (sender, e) =>
                {
                    // Tag holds a boxed uint, so it must be unboxed as uint.
                    selectedEngine = (uint)((ToolStripMenuItem)sender).Tag;
                    IniFileCl.Write(INIFileStr, engineFrmNameMStr, "Engine", selectedEngine.ToString());
                    // The menu is rebuilt for the check mark; unlike UseEngine, a running engine
                    // goes on.
                    FillEngineMenu();
                };
                engineToolStripMenuItem.DropDownItems.Add(item);
            }
            // Start needs no process and at least one engine; stop needs a process.
            startToolStripMenuItem.Enabled = EngineProg->process == IntPtr.Zero && engineToolStripMenuItem.DropDownItems.Count > 0;
            stopToolStripMenuItem.Enabled = EngineProg->process != IntPtr.Zero;
        }

        // start engine nr of the list: the USI handshake with its options, then the analysis
        unsafe void StartEngine(uint nr)
        {
            FrmMain main = (FrmMain)frmMain;
            string file = main.EnginesINIFileStr, section = "Engine" + nr;
            string path = IniFileCl.Read(file, section, "Path", "");
            // A running engine is kept, so there is never a second process.
            if (EngineProg->process != IntPtr.Zero)
                return;
            if (!EngineProg->Start(path, IniFileCl.Read(file, section, "Arguments", ""), IniFileCl.Read(file, section, "Folder", Path.GetDirectoryName(path)), IniFileCl.ReadInt(INIFileStr, engineFrmNameMStr, "Priority", 2)))
            {
                MessageBox.Show(this, main.lang("The engine could not be started:") + " " + path, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Module1.FromMSStr(&EngineProg->iniFile, INIFileStr);
            Module1.FromMSStr(&EngineProg->iniSection, engineFrmNameMStr);
            EngineProg->level = IniFileCl.ReadInt(file, section, "Level", 1);
            engineNameMSStr = IniFileCl.Read(file, section, "Name", path);
            Send("usi");
            // Entries without "=" or with nothing before it are skipped. Only the first "=" splits
            // and both sides are trimmed, so "Hash = 256" sends "setoption name Hash value 256".
            foreach (string option in IniFileCl.Read(file, section, "Options", "").Split(';'))
                if (option.IndexOf('=') > 0)
                    Send("setoption name " + option.Substring(0, option.IndexOf('=')).Trim() + " value " + option.Substring(option.IndexOf('=') + 1).Trim());
            // USI takes the options between usi and isready.
            Send("isready");
            Send("usinewgame");
            // A hint mode stays; any other mode becomes analysis.
            if (!EngineProg->isHintMode())
                Module1.WMSetMode(EngineProg, Module1.WMAnalyzeMode);
            FillEngineMenu();
            // The timer reads the engine's lines, so it runs before the first go.
            timer1.Enabled = true;
            Analyse();
        }

        // the engine ends
        unsafe void QuitEngine()
        {
            timer1.Enabled = false;
            EngineProg->Quit();
            // ShowLines stores no value without an analysed move.
            analysedMove = null;
            ShowArrows(null);
            FillEngineMenu();
        }

        unsafe void Send(string line)
        {
            EngineProg->Send(line);
            AddDebugLine("> " + line);
        }

        // the engine of the list that the window runs; a running other one ends
        public unsafe void UseEngine(uint nr)
        {
            if (nr != selectedEngine && EngineProg->process != IntPtr.Zero)
                QuitEngine();
            selectedEngine = nr;
            FillEngineMenu();
        }

        // play mode: the engine of a side runs in the play mode; after it, it analyses again
        public unsafe void StartPlaying()
        {
            if (!PlayingInPlayMode() && !((FrmMain)frmMain).IsAutoAnalyzeMode())
                return;
            // A leave request from an earlier play doesn't end this one.
            leavePlayModeWhenFinishedThinkingB = false;
            Module1.WMSetMode(EngineProg, Module1.WMPlayMode);
            if (EngineProg->process == IntPtr.Zero)
                StartSelectedEngine();
        }

        public unsafe void StopPlaying()
        {
            // The flags fall first, so no later tick plays an engine move.
            PlaySente = PlayGote = currentlyThinkingB = false;
            if (Module1.WMIsPlayMode(EngineProg))
                Module1.WMSetMode(EngineProg, Module1.WMAnalyzeMode);
            EngineProg->Stop();
        }

        // the first move of the engine's best line, "" without one
        public unsafe string BestLineMove()
        {
            List<string> lines = EngineProg->InfoLines();
            int depth;
            string score;
            string[] pv;
            // Without a parsable info line, the engine's bestmove is used.
            if (lines.Count > 0 && Prog2Cl.ParseInfo(lines[0], out depth, out score, out pv))
                return pv[0];
            return EngineProg->BestMove();
        }

        // the actual position to the engine: the position since the last move that USI can't
        // send (the start, a pass, an edit), and the moves after it; a mate search where the
        // options say so
        public unsafe void Analyse()
        {
            if (EngineProg->process == IntPtr.Zero)
                return;
            analysedMove = Module1.GetActualMove(((FrmMain)frmMain).Kifu);
            // Kept because the kifu's actual move may change before ShowLines and ShowArrows use
            // this side to move.
            analysedSFENMSStr = Module1.ToMSStr(&analysedMove->sfen);
            List<string> moves = new List<string>();
            MoveCl* start = analysedMove;
            // The walk ends at the kifu's first move or at a move USI can't send; the SFEN of that
            // move heads the position.
            for (; start->Prevmove != null; start = start->Prevmove)
            {
                string move = Module1.ToMSStr(&start->move);
                if (Module1.IsSpecialMove(move) || move[1] == Module1.offBoardCh)
                    break;
                // USI writes a drop's piece in upper case for both sides (the kifu: "b*6e" for gote)
                moves.Insert(0, char.ToUpperInvariant(move[0]) + move.Substring(1));
            }
            // For example "position sfen <start> moves 7g7f 3c3d"; without moves only the SFEN is
            // sent.
            string position = "position sfen " + Module1.ToMSStr(&start->sfen) + (moves.Count > 0 ? " moves " + string.Join(" ", moves) : "");
            // A board part of the SFEN without "K", sente's king, counts as a tsume problem.
            bool tsumeB = !analysedSFENMSStr.Split(' ')[0].Contains("K");
            bool mateB = IniFileCl.Read(INIFileStr, engineFrmNameMStr, tsumeB ? "MateSearchForTsume" : "MateSearchForAnalyze", "0") == "1";
            string go = mateB ? "go mate infinite" : "go infinite";
            ShowArrows(null);
            // in play mode the engine searches its own moves only, with the clocks; in the
            // auto-analysis, for a hint and with PassiveCalculating it analyses the human's positions
            if (PlayingInPlayMode() && ((FrmMain)frmMain).IsPlayMode())
            {
                // The engine plays only its own move, and never in the auto-analysis.
                currentlyThinkingB = IsItMyMove() && !((FrmMain)frmMain).IsAutoAnalyzeMode();
                // On the other side's move, without hint or PassiveCalculating, there is no search
                // and no analysed move whose value ShowLines could store.
                if (!IsItMyMove() && !EngineProg->isHintMode() && !PassiveCalculatingB)
                {
                    EngineProg->Stop();
                    analysedMove = null;
                    return;
                }
                if (currentlyThinkingB)
                    go = ((FrmMain)frmMain).PlayGoCommand();
            }
            EngineProg->Go(position, go);
            AddDebugLine("> " + position);
            AddDebugLine("> " + go);
            searchStartI = Module1.clock();
        }

        unsafe void AddDebugLine(@string* lineStr)
        {
            AddDebugLine("< " + Module1.ToMSStr(lineStr));
        }

        // the lines for the debug list since the last tick
        List<string> debugLines = new List<string>();

        // a line to or from the engine, for the debug list and in the log file
        void AddDebugLine(string line)
        {
            // With DebugWithoutCurrmove a currmove line stays out of the log too, whatever
            // LogWithoutCurrmove says.
            if (line.Contains(" currmove ") && DebugWithoutCurrmoveB)
                return;
            debugLines.Add(line);
            if (!(line.Contains(" currmove ") && LogWithoutCurrmoveB))
                File.AppendAllText(LogFileStr, line + Environment.NewLine);
        }

        // the new lines into the debug list (its last 500) at once: the list measures all its
        // lines at each change
        void ShowDebugLines()
        {
            if (debugLines.Count == 0)
                return;
            DebugLB.BeginUpdate();
            foreach (string line in debugLines)
                DebugLB.Items.Add(line);
            // The oldest lines go first; then the list scrolls to the newest.
            while (DebugLB.Items.Count > 500)
                DebugLB.Items.RemoveAt(0);
            DebugLB.TopIndex = DebugLB.Items.Count - 1;
            DebugLB.EndUpdate();
            debugLines.Clear();
        }

        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartSelectedEngine();
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuitEngine();
        }

        // the debug console: the line typed goes to the engine
        private void debugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DebugTXT.Visible = !DebugTXT.Visible;
            debugToolStripMenuItem.Checked = DebugTXT.Visible;
            if (DebugTXT.Visible)
                DebugTXT.Focus();
        }

        private unsafe void DebugTXT_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends only while an engine runs; otherwise the text stays.
            if (e.KeyCode != Keys.Enter || EngineProg->process == IntPtr.Zero)
                return;
            Send(DebugTXT.Text);
            DebugTXT.Text = "";
            // The Enter doesn't reach the text box.
            e.SuppressKeyPress = true;
        }

        // the engine's lines; the graph steps on to the next move
        private unsafe void timer1_Tick(object sender, EventArgs e)
        {
            FrmMain main = (FrmMain)frmMain;
            string line;
            // One native string serves all lines and is destroyed once after the loop.
            @string lineStr = default(@string);
            bool newLinesB = false;
            while (EngineProg->ReadLine(out line))
            {
                Module1.FromMSStr(&lineStr, line);
                ReceiveString(&lineStr);
                newLinesB = true;
            }
            ShowDebugLines();
            Module1.StringDestroy(&lineStr);
            if (newLinesB)
                ShowLines();
            // the engine's move in play mode
            if (currentlyThinkingB && EngineProg->BestMove() != "")
            {
                currentlyThinkingB = false;
                main.PlayEngineMove(EngineProg->BestMove());
                if (leavePlayModeWhenFinishedThinkingB)
                {
                    leavePlayModeWhenFinishedThinkingB = false;
                    main.EndPlayMode();
                }
            }
            // After GraphStepI of search on a move the game steps on; at its last move the
            // auto-update ends and its button is reset.
            if (autoUpdateGraphB && Module1.clock() - searchStartI > GraphStepI)
            {
                if (Module1.GetActualMove(main.Kifu)->Childmove != null)
                    main.NextMove();
                else
                {
                    autoUpdateGraphB = false;
                    ((FrmControl)main.frmControl).SetAutoUpdateGraphBut();
                }
            }
        }

        // a score of the engine ("cp 35", "mate -3") as a value from the side to move; a mate
        // counts 30000 less its moves
        public static int ScoreValue(string score)
        {
            string[] parts = score.Split(' ');
            int n;
            int.TryParse(parts[1], out n);
            // "mate 0" counts as a win for the side to move. A number that doesn't parse counts as
            // 0, giving 0 for cp and 30000 for mate. Examples: "mate -3" gives -29997, "mate 5"
            // gives 29995, "cp 35" gives 35.
            return parts[0] == "mate" ? Math.Sign(n == 0 ? 1 : n) * (30000 - Math.Abs(n)) : n;
        }

        // the lines of the search: the text, the value of the analysed move, the diagram after
        // the best line and the arrows of its moves
        unsafe void ShowLines()
        {
            FrmMain main = (FrmMain)frmMain;
            List<string> lines = EngineProg->InfoLines();
            string text = engineNameMSStr + (EngineProg->BestMove() != "" ? "  " + main.lang("best move") + " " + EngineProg->BestMove() : "") + "\n";
            string[] best = null;
            int bestDepth = 0;
            string bestScore = "";
            List<string[]> pvs = new List<string[]>();
            // At most 20 lines are shown; the first counts as the best.
            for (int i = 0; i < lines.Count && i < 20; i++)
            {
                int depth;
                string score;
                string[] pv;
                Prog2Cl.ParseInfo(lines[i], out depth, out score, out pv);
                pvs.Add(pv);
                if (best == null)
                {
                    best = pv;
                    bestDepth = depth;
                    bestScore = score;
                }
                // A mate shows as sent; a cp score is signed, as "+35", "-12" or "0".
                text += depth + "  " + (score.StartsWith("mate") ? score : ScoreValue(score).ToString("+0;-0;0")) + "  " + string.Join(" ", pv) + "\n";
            }
            OutputRTB.Text = text;
            if (best == null || analysedMove == null)
                return;
            // the value, from sente's side, kept with the move it belongs to
            if (analysedMove == Module1.GetActualMove(main.Kifu))
            {
                // With gote to move (" w " in the SFEN) the sign turns, so "cp 35" there stores
                // -35.
                analysedMove->posValue = ScoreValue(bestScore) * (analysedSFENMSStr.Contains(" w ") ? -1 : 1);
                ((FrmGraph)main.frmGraph).ShowGraph();
            }
            if (DiagramPB.Visible)
            {
                string sfen = analysedSFENMSStr;
                // The diagram shows the position at the end of the best line.
                foreach (string move in best)
                    sfen = Module1.PositionAfter(sfen, move);
                // The ANSI copy is freed right after the call, so SetSFEN must not keep the
                // pointer.
                IntPtr sfenCStr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sfen);
                Module1.SetSFEN(EnginePaint->board, (sbyte*)sfenCStr);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(sfenCStr);
                EnginePaint->communicateNewMove(DiagramPB, EnginePaintImageSet, bestDepth, ScoreValue(bestScore), DiagramPreMSStr, DiagramPostMSStr);
                EnginePaint->fillEnginelines();
                DiagramPB.Refresh();
            }
            ShowArrows(pvs);
        }

        // the arrows of the lines' first moves on the main board, each once: the engine's own
        // move and the answer after it in the best line (options ShowMyArrowMain,
        // ShowOponentArrowMain; the hint shows the first), and in the other lines, fainter
        // (ShowMyArrowNext, ShowOponentArrowNext)
        unsafe void ShowArrows(List<string[]> pvs)
        {
            FrmMain main = (FrmMain)frmMain;
            @string nameStr = default(@string);
            Module1.FromMSStr(&nameStr, engineFrmNameMStr + ":");
            Module1.RemoveArrow(main.ShogiPaint, &nameStr);
            HashSet<string> shown = new HashSet<string>();
            for (int line = 0; pvs != null && line < pvs.Count; line++)
                for (int i = 0; i < 2 && i < pvs[line].Length; i++)
                    if ((line == 0 ? (i == 0 ? ShowArrowMain || EngineProg->isHintMode() && !currentlyThinkingB : ShowOponentArrowMainB) : (i == 0 ? ShowArrowNext : ShowOponentArrowNextB)) && shown.Add(i + pvs[line][i]))
                    {
                        // Each arrow has its own name; the second line's answer gives ":3". All
                        // names start with the name passed to RemoveArrow above.
                        Module1.FromMSStr(&nameStr, engineFrmNameMStr + ":" + (2 * line + i));
                        // the first move is the side to move's, the answer the other side's
                        IntPtr fieldCStr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(Module1.DropOfSide(pvs[line][i], analysedSFENMSStr.Contains(" w ") == (i == 1)));
                        // The best line draws stronger (alpha 150) than the others (70); the own
                        // move is bluer, the answer greener.
                        byte alpha = (byte)(line == 0 ? 150 : 70), green = (byte)(i == 0 ? 120 : 200), blue = (byte)(i == 0 ? 255 : 120);
                        Module1.SetDrawObject(main.ShogiPaint, &nameStr, (sbyte*)fieldCStr, (sbyte)Module1.ObjArrow, 100, 0, 0, alpha, 0, green, blue, alpha, 0, green, blue);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(fieldCStr);
                    }
            Module1.StringDestroy(&nameStr);
            main.PositionBox.Refresh();
        }

        // the hint: the engine's best move as an arrow; on starts the engine, off ends the hint and
        // an engine that neither shows nor plays
        public unsafe bool SetHintMode(int mode)
        {
            // This toggles: on unless a hint runs. It returns whether the hint is now on.
            bool onB = !EngineProg->isHintMode();
            Module1.WMSetMode(EngineProg, onB ? mode : Module1.WMAnalyzeMode);
            if (onB && EngineProg->process == IntPtr.Zero)
                StartSelectedEngine();
            else if (!onB && !Visible && !PlayingInPlayMode())
                QuitEngine();
            else
            {
                // The engine keeps running and searches the position again in the new mode.
                EngineProg->allowInfoClear();
                Analyse();
            }
            return onB;
        }

        public void SetLanguage()
        {
            FrmMain main = (FrmMain)frmMain;
            Text = main.lang(engineFrmNameMStr);
            startToolStripMenuItem.Text = main.lang("Start");
            stopToolStripMenuItem.Text = main.lang("Stop");
            engineToolStripMenuItem.Text = main.lang("Engine");
            themeToolStripMenuItem.Text = main.lang("Theme");
            debugToolStripMenuItem.Text = main.lang("Debug");
        }

        public void ReadINI()
        {
            FrmMain.ReadFormPosition(this, INIFileStr, engineFrmNameMStr);
            ReadOptions();
        }

        // the options of the engine's tab: the diagram, the arrows of its lines, the analysis while
        // the other side is to move in play mode
        bool ShowOponentArrowMainB, ShowOponentArrowNextB, PassiveCalculatingB;

        public unsafe void ReadOptions()
        {
            DiagramPB.Visible = IniFileCl.Read(INIFileStr, engineFrmNameMStr, "WithDiagram", "0") == "1";
            ShowArrowMain = IniFileCl.Read(INIFileStr, engineFrmNameMStr, "ShowMyArrowMain", "0") == "1";
            ShowArrowNext = IniFileCl.Read(INIFileStr, engineFrmNameMStr, "ShowMyArrowNext", "0") == "1";
            ShowOponentArrowMainB = IniFileCl.Read(INIFileStr, engineFrmNameMStr, "ShowOponentArrowMain", "0") == "1";
            ShowOponentArrowNextB = IniFileCl.Read(INIFileStr, engineFrmNameMStr, "ShowOponentArrowNext", "0") == "1";
            PassiveCalculatingB = IniFileCl.Read(INIFileStr, engineFrmNameMStr, "PassiveCalculating", "0") == "1";
            // a running analysis takes them at once
            if (EngineProg->process != IntPtr.Zero && !currentlyThinkingB)
                Analyse();
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, INIFileStr, engineFrmNameMStr);
        }

        // with the option HideMenu the menu shows only while the mouse is near it
        void MenuEnableDissable(int y)
        {
            // The menu shows while the mouse is within 4 pixels below it; Deactivate passes
            // int.MaxValue to hide it.
            if (IniFileCl.Read(INIFileStr, engineFrmNameMStr, "HideMenu", "0") == "1")
                menuStrip1.Visible = y < menuStrip1.Height + 4;
        }

        private void FrmEngine_Deactivate(object sender, EventArgs e)
        {
            MenuEnableDissable(int.MaxValue);
        }

        private void FrmEngine_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt and Ctrl keys go to the main window, except Ctrl+C, V, P and A without Shift or
            // Alt, which stay here.
            if ((e.Alt || e.Control) && !(!e.Alt && e.Control && !e.Shift && (e.KeyCode == Keys.C || e.KeyCode == Keys.V || e.KeyCode == Keys.P || e.KeyCode == Keys.A)))
            {
                ((FrmMain)frmMain).FrmMain_KeyDown(sender, e);
                e.SuppressKeyPress = true;
            }
        }
    }

    public partial class FrmDebug
    {
        public void SetLanguage()
        {
            Text = ((FrmMain)frmMain).lang("Debug/Info");
        }

        public void ReadINI()
        {
            FrmMain.ReadFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }
    }
}
