using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace SelviTor
{
    // Editing: the position (Edit Position, by moves, the clipboard), the game tree (silent
    // moves, deletions, game ends), the comments, the Shogi22680 start and Save All Positions.
    public partial class FrmMain
    {
        // 0 off, 1 Edit Position, 2 Edit Position (moves); the board shows the actual position
        unsafe void SetEditMode(int mode)
        {
            // Unless the option allows it, the position can be edited only at the last move of a
            // line.
            if (mode != 0 && !AllowPositionEditNotOnlyInLastMove && Module1.GetActualMove(Kifu)->Childmove != null)
                return;
            EditModeI = mode;
            editPositionToolStripMenuItem.Checked = mode == 1;
            editPositionmovesToolStripMenuItem.Checked = mode == 2;
            // Every mode change resets the board to the actual move's position, which drops edits
            // not taken over.
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
            ShowPickedPiece("");
        }

        // Edit Position: the mouse sets up the board freely (FrmMain.Mouse.cs). Leaving it, a
        // changed position starts the game, if it is legal or the option AllowIllegalPosition
        // allows it
        unsafe void ToggleEditPosition()
        {
            if (EditModeI != 1)
            {
                SetEditMode(1);
                return;
            }
            BoardCl* board = Module1.GetBoard(ShogiPaint);
            // An unchanged position just leaves edit mode and starts no new game.
            if (Module1.GetSFEN(board) == Module1.ToMSStr(&Module1.GetActualMove(Kifu)->sfen))
            {
                SetEditMode(0);
                return;
            }
            if (!Option("AllowIllegalPosition") && !Module1.IsPositionLegal(board))
            {
                MessageBox.Show(this, lang("The position is not legal."), "SelviTor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Cancelling here keeps Edit Position on with the edited board.
            if (UnsavedChanges())
                return;
            // The new game counts from move 1, whatever number the edited board had.
            board->moveNumber = 1;
            string sfen = Module1.GetSFEN(board);
            SetEditMode(0);
            AnimateSetupStartposition(sfen);
        }

        // Edit Position (moves): the mouse moves the pieces without the rules of play; each move
        // goes into the game tree after the actual move
        void ToggleEditPositionByMoves()
        {
            SetEditMode(EditModeI == 2 ? 0 : 2);
        }

        unsafe void AnimateSetupStartposition(string sfen)
        {
            // The ANSI copy is freed after the call, so the pointer is valid only during it.
            IntPtr sfenCStr = Marshal.StringToHGlobalAnsi(sfen);
            AnimateSetupStartposition((sbyte*)sfenCStr);
            Marshal.FreeHGlobal(sfenCStr);
        }

        private unsafe void copyKifuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clipboardMSStr = GameUSF();
            Clipboard.SetText(clipboardMSStr);
        }

        // a game record (USF, KIF, PSN) from the clipboard; another text changes nothing
        private unsafe void pasteKifuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clipboardMSStr = Clipboard.GetText();
            KifuCl* pasted = Module1.NewKifu();
            // The text is read into a throwaway kifu first, so a text that is no game record
            // leaves the actual game untouched.
            bool isKifuB = Module1.ReadKifu(pasted, new myStreamReaderCl(clipboardMSStr), 0);
            // Freed before the check, on both paths.
            Module1.DeleteKifuCl(pasted, 1);
            if (!isKifuB)
            {
                MessageBox.Show(this, lang("The clipboard holds no game record."), "SelviTor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The question about unsaved changes comes only after the clipboard proved to be a
            // game record. True cancels.
            if (UnsavedChanges())
                return;
            StopEngine(false);
            Module1.ReadKifu(Kifu, new myStreamReaderCl(clipboardMSStr), 0);
            Kifu->changedB = true;
            KifuFileNameStr = "";
            // The pasted game belongs to no PSN file.
            PSNGamesCount = PSNGamesActual = 0;
            ShowLoadedKifu();
        }

        // a new game from the SFEN of the clipboard; another text changes nothing
        private void pastePositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sfen = Clipboard.GetText().Trim();
            if (Module1.IsSFEN(sfen))
                AnimateSetupStartposition(sfen);
            else
                MessageBox.Show(this, lang("The clipboard holds no position (SFEN):") + " " + sfen, "SelviTor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // true unless the option asks first and the answer is no
        bool Confirmed(string optionKey, string question)
        {
            // If the option is off, nothing is asked.
            return !Option(optionKey)
                || MessageBox.Show(this, lang(question), "SelviTor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        // after the game tree changed: the board, the kifu and the Control window
        unsafe void ShowChangedKifu()
        {
            Module1.SetSFEN(Module1.GetBoard(ShogiPaint), Module1.StringCStr(&Module1.GetActualMove(Kifu)->sfen));
            ExaminePosition();
            ShowNextKifuMove();
        }

        // the actual move with the moves after it
        unsafe void DeleteMove()
        {
            // The first move holds the start position and is never deleted.
            if (Module1.GetActualMove(Kifu) == Module1.GetFirstMove(Kifu) || !Confirmed("ConfirmDeleteMove", "Delete this move and the moves after it?"))
                return;
            StopEngine(false);
            Module1.KifuDeleteMove(Kifu);
            ShowChangedKifu();
        }

        // the variation of the actual move, from the move where it leaves the line before it
        unsafe void DeleteVariation()
        {
            MoveCl* move = Module1.GetActualMove(Kifu);
            // Walks back while the move is the main child of the move before it. It stops at the
            // first move that starts a side branch, or at the first move when the move lies on the
            // main line.
            while (move != Module1.GetFirstMove(Kifu) && move == move->Prevmove->Childmove)
                move = move->Prevmove;
            // Reaching the first move means there is no variation to delete.
            if (move == Module1.GetFirstMove(Kifu) || !Confirmed("ConfirmDeleteVariation", "Delete this variation?"))
                return;
            StopEngine(false);
            // The branch's first move becomes the actual move, so KifuDeleteMove removes the whole
            // variation.
            Module1.SetActualMove(Kifu, move);
            Module1.KifuDeleteMove(Kifu);
            ShowChangedKifu();
        }

        private unsafe void deletePreviousMovesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StopEngine(false);
            Module1.DeletePreviousMoves(Kifu);
            ShowChangedKifu();
        }

        // a move that passes; with keepObjectsB the objects of the move before stay
        unsafe void AddSilentMove(bool WithRefreshB, bool keepObjectsB)
        {
            StopEngine(false);
            Module1.KifuAddMove(Kifu, Module1.GameSilentMove, false);
            if (keepObjectsB)
                Module1.StringAssign(&Module1.GetActualMove(Kifu)->objects, &Module1.GetActualMove(Kifu)->Prevmove->objects);
            if (WithRefreshB)
                ShowChangedKifu();
        }

        // a game-end move or value after the actual move
        unsafe void AddGameEnd(sbyte* moveCStr)
        {
            StopEngine(false);
            Module1.KifuAddMove(Kifu, moveCStr, false);
            ((FrmServer)frmServer).MakeMovePost(moveCStr);
            MovePiece(Module1.GetActualMove(Kifu));
            ExaminePosition();
            ShowNextKifuMove();
        }

        private unsafe void resignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveResign);
        }

        private unsafe void breakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveBreak);
        }

        private unsafe void jishoogimutualEnteringKingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveJishogi);
        }

        private unsafe void outOfTimeLossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveOutOfTime);
        }

        private unsafe void illegalMoveLossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveFoulLoss);
        }

        private unsafe void sennichitedrawByRepetitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveSennichite);
        }

        private unsafe void DrawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveDraw);
        }

        private unsafe void winToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveWin);
        }

        private unsafe void mateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveMate);
        }

        private unsafe void noMateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndMoveNoMate);
        }

        private unsafe void gameEndValueSSSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndValueSSS);
        }

        private unsafe void gameEndValueSSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndValueSS);
        }

        private unsafe void gameEndValueSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndValueS);
        }

        private unsafe void gameEndValueEvenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndValueEven);
        }

        private unsafe void gameEndValueGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndValueG);
        }

        private unsafe void gameEndValueGGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndValueGG);
        }

        private unsafe void gameEndValueGGGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndValueGGG);
        }

        private unsafe void gameEndValueUnclearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndValueUnclear);
        }

        private unsafe void gameEndValueUnclearOKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGameEnd(Module1.GameEndValueUnclearOK);
        }

        // the text added to the move's comment in the comment language, on a line of its own
        public unsafe void AddComment(wstring* addCommentWStr, MoveCl* move)
        {
            string comment = Module1.ToMSStr(&move->comment), text = Module1.GetCommentText(comment, commentLangMSStr);
            // A newline only separates from existing text: "" plus "abc" gives "abc", "x" plus
            // "abc" gives "x\nabc".
            text += (text == "" ? "" : "\n") + Module1.ToMSStr(addCommentWStr);
            Module1.FromMSStr(&move->comment, Module1.SetCommentText(comment, commentLangMSStr, text));
            Kifu->changedB = true;
        }

        // a comment in one language only loses its language tag
        unsafe void ReformatComment()
        {
            if (!Confirmed("ConfirmReformatComment", "Reformat the comment?"))
                return;
            CurPosition_RemoveLanguageTag("");
            Kifu->changedB = true;
            ShowNextKifuMove();
        }

        private unsafe void reformatAllCommentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Confirmed("ConfirmReformatComment", "Reformat all comments?"))
                return;
            // Marked as changed before the run, since every position may change.
            Kifu->changedB = true;
            RunEachPositionWithThisFkt(CurPosition_RemoveLanguageTag, "", true);
        }

        // Shogi22680: the two back rows of each side as the Options say, the pawns as usual
        unsafe void NewGameShogi22680()
        {
            // Four rows of nine squares: sente's first and second rows at 0 and 9, gote's first
            // and second rows at 18 and 27.
            sbyte* lines = stackalloc sbyte[36];
            Shogi22680Line(lines, "SR1", null);
            Shogi22680Line(lines + 9, "SR2", null);
            // Gote's rows get the matching sente row, so modes 3 and 4 copy from it. A non-null
            // senteLine also marks the row as gote's.
            Shogi22680Line(lines + 18, "GR1", lines);
            Shogi22680Line(lines + 27, "GR2", lines + 9);
            BoardCl board = default(BoardCl);
            // Only the pawns, with sente to move at move 1. The back rows are set below.
            IntPtr pawnsCStr = Marshal.StringToHGlobalAnsi("9/9/ppppppppp/9/9/9/PPPPPPPPP/9/9 b - 1");
            Module1.SetSFEN(&board, (sbyte*)pawnsCStr);
            Marshal.FreeHGlobal(pawnsCStr);
            for (int x = 0; x < 9; x++)
            {
                Module1.SetField(&board, x, 8, lines[x]);
                Module1.SetField(&board, x, 7, lines[9 + x]);
                // Gote's pieces are the negated values on rows 0 and 1. Sente's back rows are 8
                // and 7.
                Module1.SetField(&board, x, 0, -lines[18 + x]);
                Module1.SetField(&board, x, 1, -lines[27 + x]);
            }
            string sfen = Module1.GetSFEN(&board);
            Module1.DeleteBoardCl(&board, 0);
            AnimateSetupStartposition(sfen);
        }

        // a row by the option Shogi22680<row>: 0 Standard, 1 Random, 2 By ID (Shogi22680<row>ID),
        // for gote 3 axial and 4 point symmetrical to sente's row. Gote's rows are seen from
        // gote's side: its IDs are mirrored
        unsafe void Shogi22680Line(sbyte* line, string row, sbyte* senteLine)
        {
            bool firstRowB = row.EndsWith("1");
            // With no entry, sente's rows are random (1) and gote's are point symmetrical (4).
            int mode = IniFileCl.ReadInt(INIFileStr, "Options", "Shogi22680" + row, senteLine == null ? 1 : 4);
            // Only gote's rows copy. A sente row set to 3 or 4 falls through to the standard IDs
            // below.
            if (mode >= 3 && senteLine != null)
            {
                for (int i = 0; i < 9; i++)
                    line[i] = senteLine[i];
                if (mode == 4)
                    Module1.MirrorLine(line);
                return;
            }
            // the IDs of the standard rows: 10808 and 0
            int id = mode == 1 ? randVal.Next(firstRowB ? 22680 : 72) : mode == 2 ? Math.Abs(IniFileCl.ReadInt(INIFileStr, "Options", "Shogi22680" + row + "ID", 0)) : firstRowB ? 10808 : 0;
            if (firstRowB)
                Module1.FillFirstLine(line, id);
            else
                Module1.FillSecondLine(line, id);
            // Mirrored after filling, so that the same ID gives the same row seen from each side.
            if (senteLine != null)
                Module1.MirrorLine(line);
        }

        private void saveAllPositionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "SFEN (*.txt)|*.txt|*.*|*.*" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveAllPositions(dialog.FileName);
        }

        // the positions of the main line, one SFEN a line
        internal unsafe void SaveAllPositions(string fileName)
        {
            List<string> positions = new List<string>();
            for (MoveCl* move = Module1.GetFirstMove(Kifu); move != null; move = move->Childmove)
                if (positions.Count == 0 || positions[positions.Count - 1] != Module1.ToMSStr(&move->sfen))
                    positions.Add(Module1.ToMSStr(&move->sfen));
            File.WriteAllLines(fileName, positions);
        }
    }
}
