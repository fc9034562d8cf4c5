using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using std;

namespace SelviTor
{
    // Puzzles: a position of the game is shown, then the pieces on its test squares go into the
    // box and the user puts them back in Edit Position; Proof marks each test square right or
    // wrong and counts the puzzle. PuzzleMode is the phase of the Control window's puzzle buttons
    // (FrmControl.ChangePuzzlePhase): 0 no puzzle, 2 a puzzle, 3 a piece put back, 4 proved.
    // Also the pattern search over a folder of games, and the statistic.
    public partial class FrmMain
    {
        // the marks of the squares (draw object lines less the square): to put back, right, wrong
        const string PuzzleTestMark = ",1,100,0,0,90,0,120,255,90,0,120,255";
        const string PuzzleRightMark = ",1,100,0,0,110,0,200,0,110,0,200,0";
        const string PuzzleWrongMark = ",1,100,0,0,110,230,0,0,110,230,0,0";

        /// <summary>
        /// PuzzleMode and the Control window's buttons always change together here; setting
        /// PuzzleMode alone would leave the buttons in the old phase.
        /// </summary>
        void SetPuzzlePhase(int phase)
        {
            PuzzleMode = phase;
            ((FrmControl)frmControl).ChangePuzzlePhase(phase);
        }

        // the test squares marked; after the proof each right or wrong
        unsafe void MarkPuzzleSquares(List<string> wrongEntries)
        {
            StringBuilder marks = new StringBuilder();
            // each entry of PuzzleDefsMSStr ends in its square's two characters, and that square
            // starts the mark line. With wrongEntries null every square gets the test mark.
            // Otherwise an entry listed there is wrong and any other is right, so the list must
            // hold the same entry strings as PuzzleDefsMSStr.
            foreach (string entry in PuzzleDefsMSStr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                marks.Append(entry.Substring(entry.Length - 2)).Append(wrongEntries == null ? PuzzleTestMark : wrongEntries.Contains(entry) ? PuzzleWrongMark : PuzzleRightMark).Append('\n');
            // the same "puzzle:" key that PuzzleExit sets to an empty string.
            Module1.SetTextObjects(ShogiPaint, "puzzle:", marks.ToString());
            PositionBox.Refresh();
        }

        // a position of the game's main line, chosen at random, is the puzzle (PuzzleDefsMSStr
        // its pieces on the test squares: the squares of the option PuzzleOnlyThisSquares, or all);
        // shown until the user answers, then those pieces go into the box
        public unsafe void PuzzleCreate()
        {
            // the main line's length, counted along Childmove from the first move.
            int count = 0;
            for (MoveCl* move = Module1.GetFirstMove(Kifu); move != null; move = move->Childmove)
                count++;
            MoveCl* chosen = Module1.GetFirstMove(Kifu);
            // Next(count) lies in 0..count-1, so there are at most count-1 steps and chosen stays
            // on the line; for 5 moves, 0 to 4 steps.
            for (int nr = randVal.Next(count); nr > 0; nr--)
                chosen = chosen->Childmove;
            GoToMove(chosen);
            // kept so PuzzleShowAgain can set the position again after the user has moved pieces.
            PuzzleSFENMSStr = Module1.ToMSStr(&chosen->sfen);
            // read at each create, so a changed option takes effect at the next puzzle.
            PuzzleOnlyThisSquaresMSStr = IniFileCl.Read(INIFileStr, "Options", "PuzzleOnlyThisSquares", "");
            // taken before any piece is moved; after the loop below the board no longer holds
            // them.
            PuzzleDefsMSStr = Module1.PositionPattern(Module1.GetBoard(ShogiPaint), PuzzleOnlyThisSquaresMSStr);
            // emptied because the loop appends to it.
            PuzzleTestSquaresMSStr = "";
            MarkPuzzleSquares(null);
            // modal, so the pieces stay on the board until OK is pressed.
            MessageBox.Show(this, lang("Remember the pieces on the marked squares. OK takes them off the board; put them back, then Proof."), lang("Puzzle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Edit Position is on before the pieces move, the mode in which the user then puts
            // them back.
            SetEditMode(1);
            foreach (string entry in PuzzleDefsMSStr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // only the squares, space separated, to check later whether any piece stands on
                // one of them.
                PuzzleTestSquaresMSStr += entry.Substring(entry.Length - 2) + " ";
                // an empty target sends the piece off the board.
                Module1.MoveEditPiece(Module1.GetBoard(ShogiPaint), entry.Substring(entry.Length - 2), "", 0);
            }
            PositionBox.Refresh();
            // removed before it is added, so repeated creates leave the handler attached only
            // once.
            PositionBox.MouseUp -= PuzzlePiecePut;
            PositionBox.MouseUp += PuzzlePiecePut;
            SetPuzzlePhase(2);
        }

        // a piece on a test square offers the proof
        unsafe void PuzzlePiecePut(object sender, MouseEventArgs e)
        {
            // clicks count only in phases 2 and 3; at 0 or 4 the handler stays attached but does
            // nothing. A non-empty pattern over the test squares gives 3, an empty one 2, so
            // taking the last piece away again withdraws the proof.
            if (PuzzleMode == 2 || PuzzleMode == 3)
                SetPuzzlePhase(Module1.PositionPattern(Module1.GetBoard(ShogiPaint), PuzzleTestSquaresMSStr) != "" ? 3 : 2);
        }

        // the pieces put back against the puzzle's
        public unsafe void PuzzleProof()
        {
            // only after a piece was put back; a second Proof in phase 4 doesn't count the puzzle
            // twice.
            if (PuzzleMode != 3)
                return;
            // the misses are entries of PuzzleDefsMSStr, which MarkPuzzleSquares matches by
            // string.
            List<string> misses = Module1.PatternMisses(Module1.GetBoard(ShogiPaint), PuzzleDefsMSStr);
            MarkPuzzleSquares(misses);
            // exactly one of the two counters below grows, so PuzzlesDone stays their sum.
            PuzzlesDone++;
            if (misses.Count == 0)
                PuzzlesSolved++;
            else
                PuzzlesNotSolved++;
            SetPuzzlePhase(4);
            MessageBox.Show(this, lang(misses.Count == 0 ? "Solved." : "Not solved.") + "\n\n" + lang("Puzzles") + ": " + PuzzlesDone + "\n" + lang("Solved") + ": " + PuzzlesSolved + "\n" + lang("Not solved") + ": " + PuzzlesNotSolved, lang("Puzzle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public unsafe void PuzzleShowAgain()
        {
            // only after the proof, so the solution can't be looked up before answering; the right
            // and wrong marks stay.
            if (PuzzleMode != 4)
                return;
            // the copy is freed as soon as SetSFEN returns, so it is valid only during that call.
            IntPtr sfenCStr = Marshal.StringToHGlobalAnsi(PuzzleSFENMSStr);
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), (sbyte*)sfenCStr);
            Marshal.FreeHGlobal(sfenCStr);
            PositionBox.Refresh();
        }

        public void PuzzleReset()
        {
            // only the counters; the phase, the marks and the board stay as they are.
            PuzzlesDone = PuzzlesSolved = PuzzlesNotSolved = 0;
        }

        // no puzzle: the marks gone, the board the game's again
        public unsafe void PuzzleExit()
        {
            // the marks cleared, the phase 0 and edit mode off before the position is examined
            // again.
            Module1.SetTextObjects(ShogiPaint, "puzzle:", "");
            SetPuzzlePhase(0);
            SetEditMode(0);
            ExaminePosition();
            ShowNextKifuMove();
        }

        private void puzzleCreateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PuzzleCreate();
        }

        private void puzzleProofToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PuzzleProof();
        }

        private void puzzleShowAgainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PuzzleShowAgain();
        }

        private void puzzleResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PuzzleReset();
        }

        // the pattern search: the games (USF, KIF, PSN) of the folder of the option DBSource with
        // a position, in any variation, that holds the pattern of the slot chosen in the Options
        // (PatternNumber) are listed in the text file DBOutTxt and written into the USF file DBOutUSF
        unsafe void SearchDB()
        {
            string folder = IniFileCl.Read(INIFileStr, "Options", "DBSource", "");
            List<string> files = new List<string>();
            // an empty option or a missing folder gives an empty list and the same message as a
            // folder without game files. Only the folder's top level is read, and the extension
            // check ignores case.
            if (folder != "" && Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder))
                    if (Array.IndexOf(new string[] { ".usf", ".kif", ".psn" }, Path.GetExtension(file).ToLowerInvariant()) >= 0)
                        files.Add(file);
            if (files.Count == 0)
            {
                MessageBox.Show(this, lang("The folder holds no game files (USF, KIF, PSN):") + " " + folder, lang("Pattern Search"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // ordinal, so the output order doesn't depend on the culture or on the order the
            // folder lists its files.
            files.Sort(StringComparer.Ordinal);
            // PatternNumber counts from 0, the settings sections from 1; option 0 reads
            // "Pattern1".
            string slot = "Pattern" + (OptionInt("PatternNumber", 0) + 1);
            // reset here, so Statistic shows this search's counts.
            GamesExaminedI = GamesExaminedFoundI = 0;
            GamesFoundMSStr = "";
            myStreamWriterCl usf = new myStreamWriterCl();
            KifuCl* game = Module1.NewKifu();
            SearchBoard = Module1.NewBoard();
            Cursor = Cursors.WaitCursor;
            // pinned, so the pointer to the static pattern stays valid across every load and match
            // below.
            fixed (SearchPatternCl* pattern = &Module1.searchPattern)
            {
                // the settings hold the pattern's line breaks as the two characters backslash and
                // n.
                Module1.FromMSStr((@string*)pattern, IniFileCl.Read(INIFileStr, slot, "Pattern", "").Replace("\\n", "\n"));
                foreach (string file in files)
                {
                    IntPtr fileCStr = Marshal.StringToHGlobalAnsi(file);
                    // the first game is always tried, since gamesInFile is known only after a
                    // load, and game is reused from the previous file. A failed load ends this
                    // file only.
                    for (int nr = 0; nr == 0 || nr < game->gamesInFile; nr++)
                    {
                        if (!Module1.LoadKifu(game, (sbyte*)fileCStr, nr, 0, 0))
                            break;
                        GamesExaminedI++;
                        if (!Module1.IsPatternInKifu(pattern, game, SearchBoard))
                            continue;
                        GamesExaminedFoundI++;
                        // "#n" counts games from 1 and is added only for files that hold several.
                        GamesFoundMSStr += file + (game->gamesInFile > 1 ? " #" + (nr + 1) : "") + Module1.ToMSStr(Module1.NLStr);
                        Module1.WriteUSF(game, usf);
                    }
                    Marshal.FreeHGlobal(fileCStr);
                }
                // released while it is still pinned.
                Module1.ReleaseSearchPattern(pattern);
            }
            Cursor = Cursors.Default;
            // the board and the game record are freed here, and SearchBoard is set to null so no
            // freed pointer is left in it.
            Module1.DeleteBoardCl(SearchBoard, 1);
            SearchBoard = null;
            Module1.DeleteKifuCl(game, 1);
            // kept even when no USF file is written.
            GamesOutputMSStr = usf.ToString();
            string txtFile = IniFileCl.Read(INIFileStr, "Options", "DBOutTxt", ""), usfFile = IniFileCl.Read(INIFileStr, "Options", "DBOutUSF", "");
            // an empty option skips that file.
            if (txtFile != "")
                File.WriteAllText(txtFile, GamesFoundMSStr);
            if (usfFile != "")
                File.WriteAllText(usfFile, GamesOutputMSStr, new UTF8Encoding(false));
            MessageBox.Show(this, lang("Games examined:") + " " + GamesExaminedI + "\n" + lang("Games found:") + " " + GamesExaminedFoundI + "\n\n" + txtFile + "\n" + usfFile, lang("Pattern Search"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // the results of play mode's games and tournaments, and the last pattern search's counts
        void Statistic()
        {
            // names and counts pair by index; a new entry goes into both arrays at the same place.
            string[] names = { "Games played", "Sente won", "Gote won", "Engine1 won as sente", "Engine1 won as gote", "Engine1 lost by time-out", "Engine2 won as sente", "Engine2 won as gote", "Engine2 lost by time-out", "LAN won as sente", "LAN won as gote" };
            int[] counts = { AutplayPlayedGames, AutplayGamesSenteWon, AutplayGamesGoteWon, AutplayGamesEngine1WonAsSente, AutplayGamesEngine1WonAsGote, AutplayGamesEngine1LostByTimeOut, AutplayGamesEngine2WonAsSente, AutplayGamesEngine2WonAsGote, AutplayGamesEngine2LostByTimeOut, AutplayGamesLANWonAsSente, AutplayGamesLANWonAsGote };
            StringBuilder text = new StringBuilder(lang("Autoplay") + "\n");
            for (int i = 0; i < names.Length; i++)
                text.Append(lang(names[i]) + ": " + counts[i] + "\n");
            // 0 until a search has run.
            text.Append("\n" + lang("Pattern Search") + "\n" + lang("Games examined:") + " " + GamesExaminedI + "\n" + lang("Games found:") + " " + GamesExaminedFoundI);
            MessageBox.Show(this, text.ToString(), lang("Statistic"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // the tsume search's timer: nothing in the program starts it, so a tick only ends it
        private void tsumeSearchTimer_Tick(object sender, EventArgs e)
        {
            tsumeSearchTimer.Stop();
        }
    }
}
