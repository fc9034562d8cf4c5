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
        // the options of moves with the mouse and of the board's learning marks
        bool OneClickSourceFieldB, GrabbPieceAnimateB, GrabbPieceAlwaysB, ShowThreatenedPiecesB, ShowWeakFieldsB, OpponentMovesB, PossibleMovesPreviewB, AttackDevenceMovesB;
        int MouseGesturePieceMoveI;
        // the square whose moves the preview shows
        string previewFieldMSStr = "";

        /// <summary>
        /// Each call makes its own native copies of the name and the square and frees both once
        /// SetDrawObject returns. The one colour is passed for both colour arguments.
        /// </summary>
        unsafe void SetPickObject(string name, string field, int type, int size, int a, int r, int g, int b)
        {
            @string nameStr = default(@string);
            Module1.FromMSStr(&nameStr, name);
            IntPtr fieldCStr = Marshal.StringToHGlobalAnsi(field);
            Module1.SetDrawObject(ShogiPaint, &nameStr, (sbyte*)fieldCStr, (sbyte)type, size, 0, 0, (byte)a, (byte)r, (byte)g, (byte)b, (byte)a, (byte)r, (byte)g, (byte)b);
            Marshal.FreeHGlobal(fieldCStr);
            Module1.StringDestroy(&nameStr);
        }

        /// <summary>
        /// Callers give their draw objects a group prefix ("pick:" for move marks, "learn:" for
        /// learning marks) and clear that group before drawing it again.
        /// </summary>
        unsafe void RemoveObjects(string prefix)
        {
            @string nameStr = default(@string);
            Module1.FromMSStr(&nameStr, prefix);
            Module1.RemoveArrow(ShogiPaint, &nameStr);
            Module1.StringDestroy(&nameStr);
        }

        // the picked piece and its targets marked, or no marks for ""; it floats under the mouse
        // only while it is being grabbed
        unsafe void ShowPickedPiece(string field)
        {
            // Picking never floats the piece by itself; MouseDown floats it afterwards when the
            // options ask for it.
            Module1.GetBoard(ShogiPaint)->floatingPiece = 0;
            // "" means nothing is picked; every mouse handler tests this field for that.
            MouseDownClickedFieldMSStr = field;
            // With ShowPossibleMoves off, the picked square is marked without targets.
            ShowMoveMarks(field, ShowPossibleMovesB ? LegalMovesFrom(field) : new List<string>(), true);
        }

        // a piece and the targets of its moves marked, none for "". A target of a piece of the side
        // to move whose move brings a position of the game's line again (ShowToDoublePos), or whose
        // piece then attacks one of the other side or defends an own attacked one
        // (AttackDevenceMoves), has a colour of its own
        unsafe void ShowMoveMarks(string field, List<string> moves, bool toMoveB)
        {
            // The old marks always go first, so a call with "" only clears them.
            RemoveObjects("pick:");
            if (field != "")
            {
                SetPickObject("pick:" + field, field, Module1.ObjSquare, 100, 90, 255, 230, 0);
                // The SFEN is read once; each move's position is worked out from it.
                string sfen = Module1.GetSFEN(Module1.GetBoard(ShogiPaint));
                foreach (string move in moves)
                {
                    // Kind 0 is plain and 3 is a repetition, which wins over AttackOrDefence's
                    // value. The opponent's moves (toMoveB false) are always 0. A count above 0
                    // means the position after the move already stands in the line.
                    int kind = !toMoveB ? 0 : ShowToDoublePositionsB && TimesInLine(Module1.GetActualMove(Kifu), Module1.PositionAfter(sfen, move)) > 0 ? 3
                        : AttackDevenceMovesB ? Module1.AttackOrDefence(Module1.GetBoard(ShogiPaint), move) : 0;
                    // Characters 2 and 3 are the target square for board moves ("7g7f") and drops
                    // ("P*5e") alike. Colours: kind 0 gives (0,150,0), 1 gives (220,0,0), 2 gives
                    // (0,0,220), 3 gives (220,0,220).
                    SetPickObject("pick:" + move.Substring(2, 2), move.Substring(2, 2), Module1.ObjCircle, 30, 150, kind % 2 == 1 ? 220 : 0, kind == 0 ? 150 : 0, kind >= 2 ? 220 : 0);
                }
            }
            PositionBox.Refresh();
        }

        // how often a position (an SFEN, whose move number doesn't count) stands in the game's line
        // up to the move
        unsafe int TimesInLine(MoveCl* move, string sfen)
        {
            // The count includes the move itself, so the current position counts once.
            int times = 0;
            string position = Module1.PositionKey(sfen);
            // The loop walks Prevmove back to the start of the game.
            for (; move != null; move = move->Prevmove)
                times += Module1.PositionKey(Module1.ToMSStr(&move->sfen)) == position ? 1 : 0;
            return times;
        }

        // the learning marks of the position shown: the squares that the side not to move attacks
        // (ShowFieldAttack), the pieces of the side to move that it can capture
        // (ShowThreatenedPieces), the squares it attacks more often than the side to move defends
        // them (ShowWeakFields)
        unsafe void ShowLearningMarks()
        {
            // Old marks are cleared even when every option is off, so switching the options off
            // removes them.
            RemoveObjects("learn:");
            if (ShowFieldAttackI == 0 && !ShowThreatenedPiecesB && !ShowWeakFieldsB)
                return;
            BoardCl* board = Module1.GetBoard(ShogiPaint);
            // Pieces are stored signed. Multiplying by side makes the side to move's pieces
            // positive, the other side's negative and empty squares 0.
            int side = *ShogiPaint->GetSenteToMove() != 0 ? 1 : -1;
            // The attacks are by the side not to move; the defences are by the side to move.
            int[] attacks = Module1.Attacks(board, -side), defences = Module1.Attacks(board, side);
            for (int x = 0; x < Module1.BoardSizeX; x++)
                for (int y = 0; y < Module1.BoardSizeY; y++)
                {
                    // x and y count from 0, so x=2, y=4 gives "3e".
                    string field = (char)('1' + x) + "" + (char)('a' + y);
                    // The attack tables use a row stride of 16: x=2, y=4 is index 36.
                    int piece = Module1.GetField(board, (sbyte)x, (sbyte)y) * side, square = x * 16 + y;
                    // piece >= 0 means an empty square or one of the side to move.
                    if (ShowFieldAttackI != 0 && piece >= 0 && attacks[square] > 0)
                        SetPickObject("learn:attack" + field, field, -Module1.ObjSquare, 100, 70, 255, 0, 0);
                    if (ShowThreatenedPiecesB && piece > 0 && attacks[square] > 0)
                        SetPickObject("learn:threatened" + field, field, Module1.ObjCircle, 90, 150, 255, 120, 0);
                    if (ShowWeakFieldsB && piece >= 0 && attacks[square] > defences[square])
                        SetPickObject("learn:weak" + field, field, Module1.ObjCross, 40, 150, 150, 0, 200);
                }
        }

        // the legal moves of the piece on the square, or of the hand piece ("P*")
        unsafe List<string> LegalMovesFrom(string field)
        {
            // There are no moves when nothing is picked, in Edit Position (EditModeI 1), on an
            // engine's turn, or while the server's IsItMyMove is true.
            if (field == "" || EditModeI == 1 || IsEngineToMove() || ((FrmServer)frmServer).IsItMyMove())
                return new List<string>();
            // In Edit Position (moves) (EditModeI 2) the moves ignore the rules of play.
            if (EditModeI == 2)
                return Module1.FreeMoves(Module1.GetBoard(ShogiPaint), field);
            // "7g" matches the moves from 7g; "P*" matches every drop of that hand piece.
            return Module1.LegalMoves(Module1.GetBoard(ShogiPaint), false).FindAll(move => move.StartsWith(field));
        }

        // the move from the picked piece to the square, if it is legal
        unsafe bool TryMove(string from, string to)
        {
            // Two moves to one square are the promoting and the non-promoting form of the same
            // move.
            List<string> moves = LegalMovesFrom(from).FindAll(legal => legal.Substring(2, 2) == to);
            // Returning false lets the caller treat the click as picking another square.
            if (moves.Count == 0)
                return false;
            string move = moves[0];
            // Yes gives the move with exactly one trailing "+" ("8h2b" becomes "8h2b+"); No strips
            // it. A single candidate is made without asking.
            if (moves.Count > 1)
                move = MessageBox.Show(this, lang("Promote?"), "SelviTor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? move.TrimEnd('+') + "+" : move.TrimEnd('+');
            MakeBoardMove(move);
            return true;
        }

        // a move made on the board; with AutoEndGame a mate or the fourth time of a position
        // ends the game
        unsafe void MakeBoardMove(string move)
        {
            // The marks of the old square are cleared before the board changes.
            ShowPickedPiece("");
            MakeMove(move, false);
            MoveCl* actual = Module1.GetActualMove(Kifu);
            // A game-end move needs no check.
            if (!AutoEndGamesB || Module1.IsSpecialMove(Module1.ToMSStr(&actual->move)))
                return;
            // When the side now to move has no legal move, the game ends as mate.
            if (Module1.CountLegalMoves(Module1.GetBoard(ShogiPaint), false) == 0)
                AddGameEnd(Module1.GameEndMoveMate);
            else if (TimesInLine(actual, Module1.ToMSStr(&actual->sfen)) >= 4)
                AddGameEnd(Module1.GameEndMoveSennichite);
        }

        // the picked piece under the mouse (GrabbPieceAnimate, GrabbPieceAlways), or not
        unsafe void FloatPickedPiece(bool onB, int x, int y)
        {
            // Null is treated as "". A 0 floating piece means none is drawn.
            IntPtr fieldCStr = Marshal.StringToHGlobalAnsi(MouseDownClickedFieldMSStr ?? "");
            Module1.GetBoard(ShogiPaint)->floatingPiece = onB && !string.IsNullOrEmpty(MouseDownClickedFieldMSStr) ? Module1.GetMovingPiece(Module1.GetBoard(ShogiPaint), (sbyte*)fieldCStr) : (sbyte)0;
            Marshal.FreeHGlobal(fieldCStr);
            ShogiPaint->grabX = x;
            ShogiPaint->grabY = y;
            PositionBox.Refresh();
        }

        private unsafe void PositionBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Each right-button press starts a new track at the press point.
                Module1.InitMouseTrack(MouseTrack);
                Module1.PutMouseTrackElem(MouseTrack, e.X, e.Y);
                return;
            }
            if (e.Button != MouseButtons.Left)
                return;
            string field = Module1.PointToField(ShogiPaint, e.X, e.Y);
            // It stays false until MouseUp sets it.
            MouseDownWasRaisedB = false;
            if (EditModeI == 1)
            {
                EditPositionMouseDown(field, e.X, e.Y);
                return;
            }
            // A click elsewhere while a piece is picked tries the move. If the move isn't legal,
            // the click goes on to pick the clicked square.
            if (MouseDownClickedFieldMSStr != null && MouseDownClickedFieldMSStr != "" && field != MouseDownClickedFieldMSStr && TryMove(MouseDownClickedFieldMSStr, field))
                return;
            // The opponent's moves are looked up only when the side to move has none from the
            // square.
            List<string> moves = LegalMovesFrom(field), opponentMoves = moves.Count == 0 ? OpponentMovesFrom(field) : moves;
            // With OneClickSourceField, a piece with exactly one move makes it at the first click.
            // A click on the already picked square doesn't.
            if (OneClickSourceFieldB && moves.Count == 1 && field != MouseDownClickedFieldMSStr)
                MakeBoardMove(moves[0]);
            else if (moves.Count == 0 && opponentMoves.Count > 0)
            {
                ShowPickedPiece("");
                ShowMoveMarks(field, opponentMoves, false);
            }
            else
            {
                // A second click on the picked square, or a click on a square without moves,
                // unpicks.
                ShowPickedPiece(moves.Count > 0 && field != MouseDownClickedFieldMSStr ? field : "");
                FloatPickedPiece(GrabbPieceAnimateB || GrabbPieceAlwaysB, e.X, e.Y);
            }
        }

        // OpponentMoves: the moves of a piece of the side not to move, as if it were to move
        unsafe List<string> OpponentMovesFrom(string field)
        {
            // This is only used in normal mode (EditModeI 0).
            if (!OpponentMovesB || field == "" || EditModeI != 0)
                return new List<string>();
            return Module1.OpponentMoves(Module1.GetBoard(ShogiPaint)).FindAll(move => move.StartsWith(field));
        }

        private unsafe void PositionBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The release point ends the track before it is read as a gesture.
                Module1.PutMouseTrackElem(MouseTrack, e.X, e.Y);
                MouseGesture();
                return;
            }
            string field = Module1.PointToField(ShogiPaint, e.X, e.Y);
            MouseDownWasRaisedB = true;
            // In Edit Position, releasing elsewhere puts the dragged piece, even off the board.
            // Releasing on the same square keeps it picked, so a plain click picks it.
            if (e.Button == MouseButtons.Left && EditModeI == 1 && !string.IsNullOrEmpty(MouseDownClickedFieldMSStr) && field != MouseDownClickedFieldMSStr)
                PutEditPiece(MouseDownClickedFieldMSStr, field, e.X, e.Y);
            else if (e.Button == MouseButtons.Left && MouseDownClickedFieldMSStr != null && MouseDownClickedFieldMSStr != "" && field != "" && field != MouseDownClickedFieldMSStr)
                TryMove(MouseDownClickedFieldMSStr, field);
            // With GrabbPieceAlways the piece keeps floating after release until the next click.
            if (e.Button == MouseButtons.Left && !GrabbPieceAlwaysB && Module1.GetBoard(ShogiPaint)->floatingPiece != 0)
                FloatPickedPiece(false, e.X, e.Y);
        }

        unsafe void EditPositionMouseDown(string field, int x, int y)
        {
            string picked = MouseDownClickedFieldMSStr ?? "";
            // A second click elsewhere puts the picked piece; "" (off the board) is allowed.
            if (picked != "" && field != picked)
                PutEditPiece(picked, field, x, y);
            else if (picked == "" && field != "" && (field[1] == '*' || Module1.GetField(Module1.GetBoard(ShogiPaint), (sbyte)(field[0] - '1'), (sbyte)(field[1] - 'a')) != 0))
                ShowPickedPiece(field);
            else
            {
                // A click on an empty square or on the picked square changes the piece there;
                // hands are left as they are. The index maths is the inverse of ShowLearningMarks'
                // square names.
                if (field != "" && field[1] != '*')
                    Module1.NextEditPiece(Module1.GetBoard(ShogiPaint), field[0] - '1', field[1] - 'a');
                ShowPickedPiece("");
            }
        }

        // the picked piece to the square or hand stack under the pixel, the hand's stand, or the box
        unsafe void PutEditPiece(string from, string field, int x, int y)
        {
            // A hand stack's side comes from its letter: upper case is 1, lower case is -1.
            // Otherwise the pixel decides through PointToKomadai.
            int handSide = field != "" && field[1] == '*' ? (char.IsUpper(field[0]) ? 1 : -1) : Module1.PointToKomadai(ShogiPaint, x, y);
            Module1.MoveEditPiece(Module1.GetBoard(ShogiPaint), from, field, handSide);
            ShowPickedPiece("");
        }

        // the track of a gesture; the grabbed piece follows the mouse; the preview of the moves of
        // the piece under the mouse (PossibleMovesPreview)
        private unsafe void PositionBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Track points are added only while the right button is held.
            if (e.Button == MouseButtons.Right)
                Module1.PutMouseTrackElem(MouseTrack, e.X, e.Y);
            // The floating piece doesn't follow the mouse while an animation step runs.
            if (Module1.GetBoard(ShogiPaint)->floatingPiece != 0 && ShogiPaint->animationStep == 0)
                FloatPickedPiece(true, e.X, e.Y);
            string field = Module1.PointToField(ShogiPaint, e.X, e.Y);
            List<string> moves = LegalMovesFrom(field);
            PositionBox.Cursor = moves.Count > 0 ? CursorWithoutPiece : Cursors.Default;
            // The preview is drawn only when nothing is picked and the square has changed, so
            // moves within one square don't redraw it.
            if (PossibleMovesPreviewB && string.IsNullOrEmpty(MouseDownClickedFieldMSStr) && field != previewFieldMSStr)
            {
                previewFieldMSStr = field;
                ShowMoveMarks(moves.Count > 0 ? field : "", moves, true);
            }
        }

        private void PositionBox_MouseLeave(object sender, EventArgs e)
        {
            PositionBox.Cursor = Cursors.Default;
            HidePreview();
        }

        // the preview goes when the pointer leaves the board
        void HidePreview()
        {
            // Marks of a picked piece stay; only a preview is cleared. A null list is fine because
            // "" skips the loop.
            if (previewFieldMSStr != "" && string.IsNullOrEmpty(MouseDownClickedFieldMSStr))
                ShowMoveMarks("", null, true);
            previewFieldMSStr = "";
        }

        // a gesture of the right button. A track that starts on a piece of the side to move moves
        // it by the option MouseGesturePieceMove (1 to the legal target nearest the track's end, 2
        // and 3 to the nearest one in the track's direction of four or eight); else a command by
        // the option MouseGestureCommand (0 none, 1 four directions, 2 eight): right next move,
        // left previous, up first, down last; the diagonals the previous and next interesting move
        unsafe void MouseGesture()
        {
            // The option is read again at every gesture; it defaults to 1 (four directions).
            int mode = IniFileCl.ReadInt(INIFileStr, "Options", "MouseGestureCommand", 1), length = Module1.LenTrack(MouseTrack);
            if (length < 1)
                return;
            int x0 = Module1.GetTrackX(MouseTrack, 0), y0 = Module1.GetTrackY(MouseTrack, 0);
            int x1 = Module1.GetTrackX(MouseTrack, length - 1), y1 = Module1.GetTrackY(MouseTrack, length - 1);
            int dx = x1 - x0, dy = y1 - y0;
            // A track shorter than 30 px on both axes is no gesture, e.g. dx 20, dy -25.
            if (Math.Abs(dx) < 30 && Math.Abs(dy) < 30)
                return;
            // The track's start square decides between a piece move and a command.
            string from = Module1.PointToField(ShogiPaint, x0, y0);
            List<string> moves = LegalMovesFrom(from);
            if (MouseGesturePieceMoveI != 0 && moves.Count > 0)
            {
                int direction = GestureDirection(dx, dy, MouseGesturePieceMoveI == 3);
                string to = "";
                double nearest = double.MaxValue;
                // This is a NUL-terminated two-character square name for the native calls, reused
                // for every move.
                sbyte* field = stackalloc sbyte[3];
                field[2] = 0;
                foreach (string move in moves)
                {
                    field[0] = (sbyte)move[2];
                    field[1] = (sbyte)move[3];
                    // The square's centre in pixels.
                    int x = Module1.FieldLeft(ShogiPaint, field, 0) + ShogiPaint->squareWidth / 2, y = Module1.FieldTop(ShogiPaint, field, 0, false) + ShogiPaint->squareHeight / 2;
                    double distance = Math.Sqrt((x - x1) * (x - x1) + (y - y1) * (y - y1));
                    // Mode 1 takes the target nearest the track's end. Modes 2 and 3 take it only
                    // if it lies in the track's direction seen from the start.
                    if (distance < nearest && (MouseGesturePieceMoveI == 1 || GestureDirection(x - x0, y - y0, MouseGesturePieceMoveI == 3) == direction))
                    {
                        nearest = distance;
                        to = move.Substring(2, 2);
                    }
                }
                if (to != "")
                    TryMove(from, to);
                // A track from a piece never also runs a command, even when no target fits.
                return;
            }
            // With mode 0, -1 matches no case, so nothing happens.
            switch (mode == 0 ? -1 : GestureDirection(dx, dy, mode == 2))
            {
                case 0: NextMove(); break;
                case 4: PrevMove(); break;
                case 6: FirstMove(); break;
                case 2: LastMove(); break;
                case 1: case 7: NextInterestingMove(); break;
                case 3: case 5: PrevInterestingMove(); break;
            }
        }

        // the direction of a track: 0 right, 2 down, 4 left, 6 up, with eightB also the diagonals
        // between (1 right down, 3, 5, 7 right up)
        static int GestureDirection(int dx, int dy, bool eightB)
        {
            // The track is diagonal when |dx| and |dy| differ by less than half the larger. dx 40,
            // dy 30 differ by 10 < 20, giving 1. dx 40, dy 10 differ by 30, giving 0.
            if (eightB && Math.Abs(Math.Abs(dx) - Math.Abs(dy)) < Math.Max(Math.Abs(dx), Math.Abs(dy)) / 2)
                return dx > 0 ? (dy > 0 ? 1 : 7) : (dy > 0 ? 3 : 5);
            // Ties go horizontal. Screen y grows downwards, so dy < 0 is up.
            if (Math.Abs(dx) >= Math.Abs(dy))
                return dx > 0 ? 0 : 4;
            return dy < 0 ? 6 : 2;
        }
    }
}
