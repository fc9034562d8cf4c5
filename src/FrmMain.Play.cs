using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace SelviTor
{
    // Play mode: a game of humans and engines with clocks, tournaments of engines; autoplay and
    // real-time autoplay of a game. The play-mode dialog keeps its choices in [Options].
    public partial class FrmMain
    {
        // the clocks: the time left of sente and gote, the byoyomi, the increment (ms); the moves
        // each side made; the move after which the clock of the side to move runs, and since when
        int[] timeLeftI = new int[2], movesMadeI = new int[2];
        /// <summary>
        /// timeI is the time of each period in ms; movesToGoI is the moves per period, 0 for one
        /// period.
        /// </summary>
        int byoyomiI, incrementI, moveStartI, timeI, movesToGoI;
        unsafe MoveCl* clockMove;
        bool autoAnalyzeB;
        // the start of a tournament's games
        string playStartSFENMSStr;
        // autoplay: a move each AutoPlayPaceI ms; real-time autoplay: when the game's time began
        const int AutoPlayPaceI = 2000;
        bool realTimeB;
        int realTimeStartI;

        int OptionInt(string key, int defaultValue)
        {
            return IniFileCl.ReadInt(INIFileStr, "Options", key, defaultValue);
        }

        FrmEngine Engine1
        {
            get { return (FrmEngine)frmEngine1; }
        }

        FrmEngine Engine2
        {
            get { return (FrmEngine)frmEngine2; }
        }

        // the names of the engine list: [Engines] Count, [Engine<n>] Name
        public List<string> EngineNames()
        {
            List<string> names = new List<string>();
            int count = IniFileCl.ReadInt(EnginesINIFileStr, "Engines", "Count", 0);
            // A missing name reads as "Engine <n>". A Count of 0 gives an empty list.
            for (int nr = 0; nr < count; nr++)
                names.Add(IniFileCl.Read(EnginesINIFileStr, "Engine" + nr, "Name", "Engine " + nr));
            return names;
        }

        // the dialog, then the game it sets up; in play mode the mode ends
        unsafe bool EnterPlayModeWithDialog(bool b1, bool b2)
        {
            // In play mode the same command leaves the mode and sets up no game.
            if (IsPlayMode())
            {
                LeavePlayMode();
                return false;
            }
            FrmPlayMode dialog = new FrmPlayMode(this);
            dialog.ShowDialog(this);
            // retVal is read before the dialog is disposed.
            bool okB = dialog.retVal == 1;
            dialog.Dispose();
            if (!okB || UnsavedChanges())
                return false;
            // At least one game is played.
            AutplayGamesToPlay = Math.Max(1, OptionInt("TournamentGamesToPlay", 1));
            AutplayPlayedGames = AutplayGamesSenteWon = AutplayGamesGoteWon = 0;
            AutplayGamesEngine1WonAsSente = AutplayGamesEngine1WonAsGote = AutplayGamesEngine1LostByTimeOut = 0;
            AutplayGamesEngine2WonAsSente = AutplayGamesEngine2WonAsGote = AutplayGamesEngine2LostByTimeOut = 0;
            // With auto-analysis, IsEngineToMove never blocks a human move.
            autoAnalyzeB = Option("SPTAutoAnalyze") || Option("SPTAutoAnalyzeThisPosition");
            int handicap = OptionInt("Handicap", 0);
            if (Option("SPT22680Game"))
                NewGameShogi22680();
            else if (Option("SPTStandardGame") || Option("SPTAutoAnalyze"))
                AnimateSetupStartposition(Module1.KIFHandicapSFEN(handicap >= 0 && handicap < Module1.KIFHandicaps.Length ? handicap : 0));
            else if (Option("SPTthisPosition"))
                AnimateSetupStartposition(Module1.ToMSStr(&Module1.GetActualMove(Kifu)->sfen));
            else if (Option("SPTthisFirstDelete"))
                while (Module1.GetActualMove(Kifu)->Childmove != null)
                {
                    Module1.SetActualMove(Kifu, Module1.GetActualMove(Kifu)->Childmove);
                    Module1.KifuDeleteMove(Kifu);
                }
            // The start is kept after the setup, so each tournament game restarts from it.
            playStartSFENMSStr = Module1.ToMSStr(&Module1.GetActualMove(Kifu)->sfen);
            Engine1.PlaySente = Option("SenteEngine1");
            Engine1.PlayGote = Option("GoteEngine1");
            Engine2.PlaySente = Option("SenteEngine2");
            Engine2.PlayGote = Option("GoteEngine2");
            // Each engine loads the entry of the side it plays; an engine playing both sides takes
            // Sente's.
            Engine1.UseEngine((uint)OptionInt(Engine1.PlaySente ? "Sente" : "Gote", 0));
            Engine2.UseEngine((uint)OptionInt(Engine2.PlaySente ? "Sente" : "Gote", 0));
            playModeToolStripMenuItem.Checked = true;
            StartPlayModeGame();
            return true;
        }

        // the clocks set, the engines of the game started, the first move asked for
        unsafe void StartPlayModeGame()
        {
            // Minutes to ms: 5 gives 300000. Byoyomi and increment are seconds to ms.
            timeI = OptionInt("Time", 0) * 60000;
            movesToGoI = OptionInt("MovesToGo", 0);
            timeLeftI[0] = timeLeftI[1] = timeI;
            byoyomiI = OptionInt("Byoyomi", 0) * 1000;
            incrementI = OptionInt("Increment", 0) * 1000;
            movesMadeI[0] = movesMadeI[1] = 0;
            // Only moves made after this one are charged to a clock.
            clockMove = Module1.GetActualMove(Kifu);
            Engine1.StartPlaying();
            Engine2.StartPlaying();
            // The clock starts after the engines start.
            moveStartI = Module1.clock();
            ExaminePosition();
            ShowNextKifuMove();
        }

        // the engines allow it: they may finish their move first
        void LeavePlayMode()
        {
            if (Engine1.PreventLeavePlayMode() || Engine2.PreventLeavePlayMode() || !Engine1.AllowPlayModeLeave() || !Engine2.AllowPlayModeLeave())
                return;
            EndPlayMode();
        }

        public void EndPlayMode()
        {
            playModeToolStripMenuItem.Checked = false;
            Engine1.StopPlaying();
            Engine2.StopPlaying();
            ExaminePosition();
            ShowNextKifuMove();
        }

        public bool IsAutoAnalyzeMode()
        {
            return IsPlayMode() && autoAnalyzeB;
        }

        bool IsWorkingMode(int mode)
        {
            // WMPlayMode is answered by play mode itself; other modes by either engine.
            return mode == Module1.WMPlayMode ? IsPlayMode() : Engine1.GetWorkingMode() == mode || Engine2.GetWorkingMode() == mode;
        }

        // an engine's turn in play mode: a human may not move
        public bool IsEngineToMove()
        {
            return IsPlayMode() && !autoAnalyzeB && (Engine1.IsItMyMove() || Engine2.IsItMyMove());
        }

        // the go of an engine's move: the clocks, the byoyomi (shaken where the dialog says so;
        // less up to a second for the way of the move back), the increment; without a time a
        // second a move
        public string PlayGoCommand()
        {
            // Up to a second is kept back: 10000 becomes 9000, 1500 becomes 750.
            int byoyomi = byoyomiI - Math.Min(1000, byoyomiI / 2);
            if (Option("ShakeByoyomi"))
                byoyomi = Math.Max(0, byoyomi * (OptionInt("ShakeByoyomiCenter", 100) + randVal.Next(-OptionInt("ShakeByoyomiDown", 0), OptionInt("ShakeByoyomiUp", 0) + 1)) / 100);
            // Without any time at all, an engine gets a second a move.
            if (timeLeftI[0] == 0 && timeLeftI[1] == 0 && byoyomi == 0 && incrementI == 0)
                byoyomi = 1000;
            // btime is sente (index 0). An increment replaces the byoyomi, e.g. "go btime 60000
            // wtime 60000 binc 2000 winc 2000".
            return "go btime " + timeLeftI[0] + " wtime " + timeLeftI[1] + (incrementI > 0 ? " binc " + incrementI + " winc " + incrementI : " byoyomi " + byoyomi);
        }

        // a move made with the mouse, or by an engine (animated)
        unsafe void MakeMove(string move, bool animateB)
        {
            // The engine is stopped before the kifu changes.
            StopEngine(false);
            IntPtr moveCStr = Marshal.StringToHGlobalAnsi(move);
            Module1.KifuAddMove(Kifu, (sbyte*)moveCStr, false);
            ((FrmServer)frmServer).MakeMovePost((sbyte*)moveCStr);
            Marshal.FreeHGlobal(moveCStr);
            if (animateB)
                MovePiece(Module1.GetActualMove(Kifu));
            else
                soundObj.SoundThisMove(Module1.GetActualMove(Kifu), EditModeI == 1);
            // The board follows the kifu's new actual move.
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
            ExaminePosition();
            ShowNextKifuMove();
        }

        // an engine's move; "resign" and "win" end the game
        public unsafe void PlayEngineMove(string move)
        {
            if (move == "resign")
                Resign();
            else if (move == "win")
                AddGameEnd(Module1.GameEndMoveWin);
            else
                MakeMove(move, true);
        }

        // after a position change in play mode: the clock of the side to move starts; after a
        // move the mover's clock is charged, the move's time kept, a mate or a game end ends the game
        unsafe void PlayModePositionChanged()
        {
            MoveCl* actual = Module1.GetActualMove(Kifu);
            // Nothing happens outside play mode or while the position is unchanged.
            if (!IsPlayMode() || actual == clockMove)
                return;
            // Only a move that directly follows clockMove is charged. A jump elsewhere just
            // restarts the clock.
            bool movedB = actual->Prevmove == clockMove;
            if (movedB)
            {
                // The mover is the side to move in the position before the move: " w " gives gote,
                // 1.
                int mover = Module1.ToMSStr(&clockMove->sfen).Contains(" w ") ? 1 : 0, used = Module1.clock() - moveStartI;
                // The time is clamped at 0 before the increment: 60000 left, 5000 used, 2000
                // increment gives 57000.
                timeLeftI[mover] = Math.Max(0, timeLeftI[mover] - used) + incrementI;
                // With MovesToGo 40, a new period is added after the 40th, 80th and later moves.
                // Math.Max avoids a modulo by 0, and the test keeps it off when movesToGoI is 0.
                if (++movesMadeI[mover] % Math.Max(1, movesToGoI) == 0 && movesToGoI > 0)
                    timeLeftI[mover] += timeI;
                // Whole seconds, truncated.
                actual->moveTime = used / 1000;
            }
            clockMove = actual;
            moveStartI = Module1.clock();
            if (!movedB)
                return;
            // Every special move except the silent one ends the game.
            if (Module1.IsSpecialMove(Module1.ToMSStr(&actual->move)) && Module1.ToMSStr(&actual->move) != Module1.ToMSStr(Module1.GameSilentMove))
                GameEnded();
            else if (Module1.CountLegalMoves(Module1.GetBoard(ShogiPaint), false) == 0)
                AddGameEnd(Module1.GameEndMoveMate);
        }

        // the result counted; the tournament's next game, or the end of play mode
        unsafe void GameEnded()
        {
            string end = Module1.ToMSStr(&Module1.GetActualMove(Kifu)->move);
            // The side to move after the end move.
            bool senteToMoveB = Module1.ToMSStr(&Module1.GetActualMove(Kifu)->sfen).Contains(" b ");
            // the side to move has lost, won with a declaration, or it is a draw
            int winner = end == Module1.ToMSStr(Module1.GameEndMoveWin) ? (senteToMoveB ? 1 : -1)
                : end == Module1.ToMSStr(Module1.GameEndMoveDraw) || end == Module1.ToMSStr(Module1.GameEndMoveSennichite) || end == Module1.ToMSStr(Module1.GameEndMoveJishogi) || end == Module1.ToMSStr(Module1.GameEndMoveBreak) ? 0 : (senteToMoveB ? -1 : 1);
            bool timeOutB = end == Module1.ToMSStr(Module1.GameEndMoveOutOfTime);
            AutplayPlayedGames++;
            AutplayGamesSenteWon += winner == 1 ? 1 : 0;
            AutplayGamesGoteWon += winner == -1 ? 1 : 0;
            AutplayGamesEngine1WonAsSente += winner == 1 && Engine1.PlaySente ? 1 : 0;
            AutplayGamesEngine1WonAsGote += winner == -1 && Engine1.PlayGote ? 1 : 0;
            // A timeout counts against the engine that plays the side to move.
            AutplayGamesEngine1LostByTimeOut += timeOutB && (senteToMoveB ? Engine1.PlaySente : Engine1.PlayGote) ? 1 : 0;
            AutplayGamesEngine2WonAsSente += winner == 1 && Engine2.PlaySente ? 1 : 0;
            AutplayGamesEngine2WonAsGote += winner == -1 && Engine2.PlayGote ? 1 : 0;
            AutplayGamesEngine2LostByTimeOut += timeOutB && (senteToMoveB ? Engine2.PlaySente : Engine2.PlayGote) ? 1 : 0;
            if (AutplayPlayedGames < AutplayGamesToPlay)
                PlayModeStartNextGame();
            else
            {
                // The summary is shown only for more than one game.
                if (AutplayGamesToPlay > 1)
                    BatchEnd();
                EndPlayMode();
            }
        }

        // the tournament's next game from the same start, the sides switched where the dialog says
        // so; the game played is saved beside the settings where it says so
        unsafe void PlayModeStartNextGame()
        {
            if (Option("TournamentAutosave"))
            {
                // This gives e.g. "Tournament3.usf" after the third game.
                IntPtr fileCStr = Marshal.StringToHGlobalAnsi(ProgramPathStr + "Tournament" + AutplayPlayedGames + ".usf");
                Module1.SaveUSF(Kifu, (sbyte*)fileCStr);
                Marshal.FreeHGlobal(fileCStr);
            }
            Kifu->changedB = false;
            if (Option("TournamentAutoswitchSide"))
                SwitchSides();
            // Every game starts from the same position.
            AnimateSetupStartposition(playStartSFENMSStr);
            StartPlayModeGame();
        }

        // the results of the games played
        void BatchEnd()
        {
            BatchModeB = false;
            MessageBox.Show(this, lang("Games") + ": " + AutplayPlayedGames + "\n" + lang("Sente won") + ": " + AutplayGamesSenteWon + "\n" + lang("Gote won") + ": " + AutplayGamesGoteWon
                + "\nEngine1: " + (AutplayGamesEngine1WonAsSente + AutplayGamesEngine1WonAsGote) + " " + lang("won") + ", " + AutplayGamesEngine1LostByTimeOut + " " + lang("lost by time")
                + "\nEngine2: " + (AutplayGamesEngine2WonAsSente + AutplayGamesEngine2WonAsGote) + " " + lang("won") + ", " + AutplayGamesEngine2LostByTimeOut + " " + lang("lost by time"), "SelviTor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // the next game of a folder of games, without the window's messages
        unsafe bool loadFromFileForBatch(@string* FileNameStr, uint GameToLoad, uint mixMode)
        {
            // On failure the file name is left as it was.
            if (!Module1.LoadKifu(Kifu, Module1.StringCStr(FileNameStr), (int)GameToLoad, (int)mixMode, 0))
                return false;
            KifuFileNameStr = Module1.ToMSStr(FileNameStr);
            Module1.KifuGoToEnd(Kifu);
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
            return true;
        }

        // the engines change sides
        void SwitchSides()
        {
            foreach (FrmEngine engine in new FrmEngine[] { Engine1, Engine2 })
            {
                bool senteB = engine.PlaySente;
                engine.PlaySente = engine.PlayGote;
                engine.PlayGote = senteB;
            }
        }

        // the Control window's play: the best move of the engine's analysis
        public void PlayMove()
        {
            // Engine1's line is taken first, Engine2's only when Engine1 has none.
            string move = Engine1.BestLineMove();
            if (move == "")
                move = Engine2.BestLineMove();
            if (move != "" && !IsEngineToMove())
                MakeMove(move, true);
        }

        // the last moves taken back until a human is to move; the engines forget their move
        public unsafe void PlayModeUndo()
        {
            if (!IsPlayMode() || Option("WithoutUndo"))
                return;
            Engine1.PlayModeUndoMove();
            Engine2.PlayModeUndoMove();
            Engine1.currentlyThinkingB = Engine2.currentlyThinkingB = false;
            StopEngine(false);
            // At least one move goes. More go while an engine is to move, but never past the first
            // move.
            do
                Module1.KifuDeleteMove(Kifu);
            while (IsEngineToMoveAfterUndo() && Module1.GetActualMove(Kifu) != Module1.GetFirstMove(Kifu));
            // The clock restarts at the reached position without charging anyone.
            clockMove = Module1.GetActualMove(Kifu);
            moveStartI = Module1.clock();
            ExaminePosition();
            ShowNextKifuMove();
        }

        unsafe bool IsEngineToMoveAfterUndo()
        {
            // The board is set to the actual move before the engines are asked.
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
            return Engine1.IsItMyMove() || Engine2.IsItMyMove();
        }

        public unsafe void Resign()
        {
            AddGameEnd(Module1.GameEndMoveResign);
        }

        // the time left of a side for the counter clock
        uint MaxTimeForThisMove(bool thisMoveB, uint allOwnMovesTimeI, uint thismovethinkingtimeI, int withByoyomiI)
        {
            // The sum is worked in long and clamped, so it can't wrap as uint. With timeI 600000,
            // 590000 used, 20000 this move and byoyomi 10000, it gives 0.
            return (uint)Math.Max(0, (long)timeI - allOwnMovesTimeI - (thisMoveB ? thismovethinkingtimeI : 0) + (withByoyomiI != 0 ? byoyomiI : 0));
        }

        string ClockText(int side, int used)
        {
            int left = timeLeftI[side] - used;
            // Past the main time, the rest of the byoyomi shows: 2000 left, 5000 used, byoyomi
            // 10000 gives "00:07".
            if (left < 0)
                left = Math.Max(0, byoyomiI + left);
            // Minutes don't wrap: 3600000 shows "60:00".
            return (left / 60000).ToString("00") + ":" + (left / 1000 % 60).ToString("00");
        }

        // each second: the clock of the side to move, a time that ran out; autoplay's next move;
        // the real-time autoplay
        private unsafe void InfoLabTimer_Tick(object sender, EventArgs e)
        {
            // Autoplay steps every 2000 ms and switches itself off at the end of the line.
            if (AutoPlayGameToolStripMenuItem.Checked && Module1.clock() - TimeLastMoveMade >= AutoPlayPaceI)
            {
                TimeLastMoveMade = Module1.clock();
                if (Module1.GetActualMove(Kifu)->Childmove != null)
                    NextMove();
                else
                    AutoPlayGameToolStripMenuItem.Checked = false;
            }
            if (realTimeB)
                RealTimeStep();
            if (!IsPlayMode())
                return;
            int side = *ShogiPaint->GetSenteToMove() != 0 ? 0 : 1, used = Module1.clock() - moveStartI;
            // Without any time or byoyomi the clock never runs out.
            if ((timeI > 0 || byoyomiI > 0) && timeLeftI[side] + byoyomiI - used <= 0)
            {
                AddGameEnd(Module1.GameEndMoveOutOfTime);
                return;
            }
            // Only the side to move's clock shows time running.
            InfoSenteTimeLab.Text = ClockText(0, side == 0 ? used : 0);
            InfoGoteTimeLab.Text = ClockText(1, side == 1 ? used : 0);
        }

        // Real Time Autoplay: the game replayed in the times its moves took
        private unsafe void RealTimeAutoPlayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            realTimeB = !realTimeB;
            RealTimeAutoPlayToolStripMenuItem.Checked = realTimeB;
            if (!realTimeB)
                return;
            List<int> times = RealTimes();
            // The last cumulative time is the whole game's length.
            FullGameTime = (uint)times[times.Count - 1];
            PauseTime = 0;
            realTimeStartI = Module1.clock();
            FirstMove();
            RealTimeStep();
        }

        // the game's time (s) where the replay stands
        int RealTimeNow()
        {
            // Integer seconds since realTimeStartI.
            return ((int)clockOrPauseTime() - realTimeStartI) / 1000;
        }

        // the times (s) in the game when its moves were made, the start's 0 first; a move without
        // a time takes a second
        unsafe List<int> RealTimes()
        {
            List<int> times = new List<int> { 0 };
            for (MoveCl* move = Module1.GetFirstMove(Kifu)->Childmove; move != null; move = move->Childmove)
                times.Add(times[times.Count - 1] + Math.Max(1, move->moveTime));
            return times;
        }

        // the move the game's time has reached, shown; the Control window's clocks and bar
        public unsafe void RealTimeStep()
        {
            List<int> times = RealTimes();
            // reached is the index of the last move whose time has come; index i is the i-th move
            // after the start.
            int now = RealTimeNow(), reached = times.FindLastIndex(t => t <= now);
            MoveCl* move = Module1.GetFirstMove(Kifu);
            // This walks the main line through Childmove.
            for (int i = 0; i < reached; i++)
                move = move->Childmove;
            if (move != Module1.GetActualMove(Kifu))
                GoToMove(move);
            ((FrmControl)frmControl).SetRealTime(now, reached + 1 < times.Count ? times[reached + 1] - now : 0, (int)FullGameTime);
            // At the end of the game, and when not paused, the replay switches itself off.
            if (reached + 1 == times.Count && PauseTime == 0)
                RealTimeAutoPlayToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        // the replay paused and on; moved to a game time (s)
        public void RealTimePause()
        {
            if (PauseTime == 0)
                PauseTime = (uint)Module1.clock();
            else
            {
                // The start moves forward by the time paused, so the replay goes on where it
                // stopped.
                realTimeStartI += Module1.clock() - (int)PauseTime;
                PauseTime = 0;
            }
        }

        public void RealTimeSeek(int seconds)
        {
            // A negative time counts as 0.
            realTimeStartI = (int)clockOrPauseTime() - Math.Max(0, seconds) * 1000;
            RealTimeStep();
        }

        // the replay's time of the move before or after the reached one
        public void RealTimeMove(bool nextB)
        {
            List<int> times = RealTimes();
            int reached = times.FindLastIndex(t => t <= RealTimeNow());
            // Clamped to the first and the last move's time.
            RealTimeSeek(times[Math.Max(0, Math.Min(times.Count - 1, reached + (nextB ? 1 : -1)))]);
        }
    }
}
