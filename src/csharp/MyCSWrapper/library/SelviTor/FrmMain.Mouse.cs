using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace SelviTor
{
    // Moves with the mouse: the left button picks a piece of the side to move, on the board or in
    // its hand, and marks its legal targets; releasing or clicking on a target makes the move (a
    // move that may promote asks). The right button draws a track: a mouse gesture.
    // In Edit Position (moves) any piece moves without the rules of play. In Edit Position a
    // picked piece goes where the button is released or clicked next: a square, a hand, or off
    // the board back into the box; a click on the picked piece or on an empty square changes it.
    public partial class FrmMain
    {
        unsafe void SetPickObject(string name, string field, int type, int size, int a, int r, int g, int b)
        {
            da nameStr = default(da);
            Module1.FromMSStr(&nameStr, name);
            IntPtr fieldCStr = Marshal.StringToHGlobalAnsi(field);
            Module1.SetDrawObject(ShogiPaint, &nameStr, (sbyte*)fieldCStr, (sbyte)type, size, 0, 0, (byte)a, (byte)r, (byte)g, (byte)b, (byte)a, (byte)r, (byte)g, (byte)b);
            Marshal.FreeHGlobal(fieldCStr);
            Module1.alqq(&nameStr);
        }

        // the picked piece and its targets marked, or no marks for ""
        unsafe void ShowPickedPiece(string field)
        {
            da nameStr = default(da);
            Module1.FromMSStr(&nameStr, "pick:");
            Module1.RemoveArrow(ShogiPaint, &nameStr);
            Module1.alqq(&nameStr);
            MouseDownClickedFieldMSStr = field;
            if (field != "")
            {
                SetPickObject("pick:" + field, field, Module1.ObjSquare, 100, 90, 255, 230, 0);
                foreach (string move in ShowPossibleMovesB ? LegalMovesFrom(field) : new List<string>())
                    SetPickObject("pick:" + move.Substring(2, 2), move.Substring(2, 2), Module1.ObjCircle, 30, 150, 0, 150, 0);
            }
            PositionBox.Refresh();
        }

        // the legal moves of the piece on the square, or of the hand piece ("P*")
        unsafe List<string> LegalMovesFrom(string field)
        {
            if (field == "" || EditModeI == 1 || IsEngineToMove() || ((FrmServer)frmServer).IsItMyMove())
                return new List<string>();
            if (EditModeI == 2)
                return Module1.FreeMoves(Module1.arlh(ShogiPaint), field);
            return Module1.LegalMoves(Module1.arlh(ShogiPaint), false).FindAll(move => move.StartsWith(field));
        }

        // the move from the picked piece to the square, if it is legal
        unsafe bool TryMove(string from, string to)
        {
            List<string> moves = LegalMovesFrom(from).FindAll(legal => legal.Substring(2, 2) == to);
            if (moves.Count == 0)
                return false;
            string move = moves[0];
            if (moves.Count > 1)
                move = MessageBox.Show(this, lang("Promote?"), "SelviTor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? move.TrimEnd('+') + "+" : move.TrimEnd('+');
            ShowPickedPiece("");
            MakeMove(move, false);
            return true;
        }

        private unsafe void PositionBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Module1.InitMouseTrack(MouseTrack);
                Module1.PutMouseTrackElem(MouseTrack, e.X, e.Y);
                return;
            }
            if (e.Button != MouseButtons.Left)
                return;
            string field = Module1.PointToField(ShogiPaint, e.X, e.Y);
            MouseDownWasRaisedB = false;
            if (EditModeI == 1)
            {
                EditPositionMouseDown(field, e.X, e.Y);
                return;
            }
            if (MouseDownClickedFieldMSStr != null && MouseDownClickedFieldMSStr != "" && field != MouseDownClickedFieldMSStr && TryMove(MouseDownClickedFieldMSStr, field))
                return;
            ShowPickedPiece(LegalMovesFrom(field).Count > 0 && field != MouseDownClickedFieldMSStr ? field : "");
        }

        private unsafe void PositionBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Module1.PutMouseTrackElem(MouseTrack, e.X, e.Y);
                MouseGesture();
                return;
            }
            string field = Module1.PointToField(ShogiPaint, e.X, e.Y);
            MouseDownWasRaisedB = true;
            if (e.Button == MouseButtons.Left && EditModeI == 1 && !string.IsNullOrEmpty(MouseDownClickedFieldMSStr) && field != MouseDownClickedFieldMSStr)
                PutEditPiece(MouseDownClickedFieldMSStr, field, e.X, e.Y);
            else if (e.Button == MouseButtons.Left && MouseDownClickedFieldMSStr != null && MouseDownClickedFieldMSStr != "" && field != "" && field != MouseDownClickedFieldMSStr)
                TryMove(MouseDownClickedFieldMSStr, field);
        }

        unsafe void EditPositionMouseDown(string field, int x, int y)
        {
            string picked = MouseDownClickedFieldMSStr ?? "";
            if (picked != "" && field != picked)
                PutEditPiece(picked, field, x, y);
            else if (picked == "" && field != "" && (field[1] == '*' || Module1.GetField(Module1.arlh(ShogiPaint), (sbyte)(field[0] - '1'), (sbyte)(field[1] - 'a')) != 0))
                ShowPickedPiece(field);
            else
            {
                if (field != "" && field[1] != '*')
                    Module1.NextEditPiece(Module1.arlh(ShogiPaint), field[0] - '1', field[1] - 'a');
                ShowPickedPiece("");
            }
        }

        // the picked piece to the square or hand stack under the pixel, the hand's stand, or the box
        unsafe void PutEditPiece(string from, string field, int x, int y)
        {
            int handSide = field != "" && field[1] == '*' ? (char.IsUpper(field[0]) ? 1 : -1) : Module1.PointToKomadai(ShogiPaint, x, y);
            Module1.MoveEditPiece(Module1.arlh(ShogiPaint), from, field, handSide);
            ShowPickedPiece("");
        }

        private unsafe void PositionBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                Module1.PutMouseTrackElem(MouseTrack, e.X, e.Y);
            PositionBox.Cursor = LegalMovesFrom(Module1.PointToField(ShogiPaint, e.X, e.Y)).Count > 0 ? CursorWithoutPiece : Cursors.Default;
        }

        private void PositionBox_MouseLeave(object sender, EventArgs e)
        {
            PositionBox.Cursor = Cursors.Default;
        }

        // a gesture of the right button, by the option MouseGestureCommand (0 none, 1 four
        // directions, 2 eight): right next move, left previous, up first, down last; the diagonals
        // the previous and next interesting move
        unsafe void MouseGesture()
        {
            int mode = IniFileCl.ReadInt(INIFileStr, "Options", "MouseGestureCommand", 1), length = Module1.LenTrack(MouseTrack);
            if (mode == 0 || length < 1)
                return;
            int dx = Module1.GetTrackX(MouseTrack, length - 1) - Module1.GetTrackX(MouseTrack, 0);
            int dy = Module1.GetTrackY(MouseTrack, length - 1) - Module1.GetTrackY(MouseTrack, 0);
            if (Math.Abs(dx) < 30 && Math.Abs(dy) < 30)
                return;
            if (mode == 2 && Math.Abs(Math.Abs(dx) - Math.Abs(dy)) < Math.Max(Math.Abs(dx), Math.Abs(dy)) / 2)
            {
                if (dx > 0)
                    NextInterestingMove();
                else
                    PrevInterestingMove();
            }
            else if (Math.Abs(dx) >= Math.Abs(dy))
            {
                if (dx > 0)
                    NextMove();
                else
                    PrevMove();
            }
            else if (dy < 0)
                FirstMove();
            else
                LastMove();
        }
    }
}
