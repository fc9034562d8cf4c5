/*
 * Checks the Options dialog and the ini settings behind it. WithOptions sets the dialog's controls
 * through a handler run while the dialog is shown. With skips the dialog, writing Options keys
 * into the ini file and calling ReadINI(false). The effects are then observed through the
 * painter's flags, pixels counted around painted arrows, the DrawObjects marks, and the moves that
 * mouse clicks, gestures and short keys make.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // The Options dialog as the Windows menu opens it: each setting kept, read back into the main
    // window, and shown again by the next dialog.
    public unsafe class OptionsTests : MainWindow
    {
        // the dialog used while it is open, then closed with OK
        void WithOptions(Action<Func<string, Control>> use)
        {
            // The handler is registered before the click, because the click is what opens the
            // dialog.
            WhenShown<FrmOptions>(form => use(name => form.Controls.Find(name, true)[0]));
            Click("optionsToolStripMenuItem");
        }

        [Fact]
        public void ACheckBoxAndAComboBoxAreKeptAndTakeEffect()
        {
            // the shipped settings show the gesture option chosen
            bool withoutB = false;
            // Only reads the dialog, so the ini file written on OK must equal the shipped settings
            // text.
            WithOptions(control => withoutB = ((RadioButton)control("MouseGesturePieceMove0")).Checked);
            Assert.True(withoutB);
            Assert.Equal(settings, File.ReadAllText(main.INIFileStr));
            WithOptions(control =>
            {
                ((CheckBox)control("ShowKifuNextCkBx")).Checked = false;
                ((ComboBox)control("KingStyleCoBx")).SelectedIndex = 2;
            });
            // Turning off the next-move option leaves only these two arrow flags.
            Assert.Equal(Module1.ShowLastMove | Module1.ShowNextVariationArrows, main.ShogiPaint->arrowFlags);
            // The king style chosen in the dialog reaches the board of the painter.
            Assert.Equal(2, Module1.KingStyle(Module1.GetBoard(main.ShogiPaint)));
            bool nextArrowB = true;
            int kingStyle = 0;
            // Reopening the dialog shows the values stored by the previous OK.
            WithOptions(control =>
            {
                nextArrowB = ((CheckBox)control("ShowKifuNextCkBx")).Checked;
                kingStyle = ((ComboBox)control("KingStyleCoBx")).SelectedIndex;
            });
            Assert.False(nextArrowB);
            Assert.Equal(2, kingStyle);
        }

        // settings as the dialog keeps them, then read by the main window
        void With(params string[] keysAndValues)
        {
            // Writes the key/value pairs under Options.
            IniFileCl.Write(main.INIFileStr, "Options", keysAndValues);
            // Re-reads them, as the dialog's OK would.
            main.ReadINI(false);
        }

        // pixels of the colour around the middle between two squares on the main board as painted
        int Between(string from, string to, Func<Color, bool> colour)
        {
            Bitmap bitmap = new Bitmap(main.ShogiPaint->clientw, main.ShogiPaint->clienth);
            using (Graphics g = Graphics.FromImage(bitmap))
                Module1.PaintBoard(main.ShogiPaint, g, new Image[31]);
            // The sum of the two left edges plus a square width, halved, is the midpoint between
            // the square centres. With lefts 100 and 160 and width 60, the result is 160, their
            // shared edge.
            int x = (Module1.FieldLeft(main.ShogiPaint, Native.C(from), 0) + Module1.FieldLeft(main.ShogiPaint, Native.C(to), 0) + main.ShogiPaint->squareWidth) / 2;
            int y = (Module1.FieldTop(main.ShogiPaint, Native.C(from), 0, false) + Module1.FieldTop(main.ShogiPaint, Native.C(to), 0, false) + main.ShogiPaint->squareHeight) / 2;
            int n = 0;
            // Counts a 7 by 7 patch, so the result is between 0 and 49.
            for (int dx = -3; dx <= 3; dx++)
                for (int dy = -3; dy <= 3; dy++)
                    n += colour(bitmap.GetPixel(x + dx, y + dy)) ? 1 : 0;
            return n;
        }

        [Fact]
        public void TheHiddenKifuMenuShowsOnlyWhileTheMouseIsNearIt()
        {
            Click("kifuToolStripMenuItem");
            Control menu = main.frmKifu.Controls["menuStrip1"], moves = main.frmKifu.Controls["MovesLB"];
            Assert.True(menu.Visible);
            With("KifuHideMenu", "1");
            Assert.False(menu.Visible);
            // OnMouseMove is protected, so it is invoked on the list box by reflection, at x = 10
            // and a given y.
            Action<int> mouseAt = y => typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(moves, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, y, 0) });
            // y = 2 is near the top, where the menu appears.
            mouseAt(2);
            Assert.True(menu.Visible);
            // y = 200 is away from the menu, so it hides again.
            mouseAt(200);
            Assert.False(menu.Visible);
        }

        [Fact]
        public void TheMovesPlayedAtTheActualMovesPlaceHaveArrowsOfTheMainLineAndOfTheVariations()
        {
            // The local predicate named main hides the field, hence this.main below. Red pixels
            // stand for main-line arrows and blue ones for variation arrows.
            Func<Color, bool> main = c => c.R > 180 && c.G < 130 && c.B < 100, variation = c => c.B > 140 && c.R < 170;
            this.main.LoadFile(Game(".usf", Usf));
            Click("goToNextMoveToolStripMenuItem");
            // The actual move is now 3c3d, with 8c8d as its sibling.
            Click("goToNextMoveToolStripMenuItem");
            // Turns off the other arrow kinds, so that only the two settings under test can draw
            // on these squares.
            With("ShowKifuLast", "0", "ShowKifuNext", "0", "ShowKifuNextVariation", "0");
            Assert.Equal(0, Between("3c", "3d", main));
            Assert.Equal(0, Between("8c", "8d", variation));
            With("ShowKifuMain", "1", "ShowKifuMainVariation", "1");
            // More than 5 of the 49 pixels count as an arrow.
            Assert.True(Between("3c", "3d", main) > 5);
            Assert.True(Between("8c", "8d", variation) > 5);
        }

        [Fact]
        public void AttackedSquaresThreatenedPiecesAndWeakSquaresAreMarked()
        {
            // gote's rook on 5e and king on 1a attack; sente's gold on 5h defends 5g
            main.LoadFile(Game(".usf", "USF:1.0\nNODE:0 START\nSFEN:8k/9/9/9/4r4/9/5P3/4G4/K8 b - 1\n"));
            With("ShowFieldAttack", "1", "ShowThreatenedPieces", "1", "ShowWeakFields", "1");
            // The rook reaches all of file 5 and rank e, and the king reaches 2a, 2b and 1b.
            List<string> attacked = new List<string> { "5a", "5b", "5c", "5d", "5f", "5g", "5h", "1e", "2e", "3e", "4e", "6e", "7e", "8e", "9e", "2a", "2b", "1b" };
            attacked.Sort();
            // 5g is attacked but defended by the gold, so it is not weak.
            List<string> weak = attacked.FindAll(field => field != "5g");
            // DrawObjects is keyed by square. Sorting makes the comparison independent of order.
            Func<string, List<string>> marked = kind => { List<string> fields = new List<string>(DrawObjects("learn:" + kind).Keys); fields.Sort(); return fields; };
            Assert.Equal(attacked, marked("attack"));
            Assert.Equal(new List<string> { "5h" }, marked("threatened"));
            Assert.Equal(weak, marked("weak"));
            With("ShowFieldAttack", "0", "ShowThreatenedPieces", "0", "ShowWeakFields", "0");
            // With all three settings off, no learn: objects remain.
            Assert.Empty(DrawObjects("learn:"));
        }

        [Fact]
        public void ThePreviewGoesWhenThePointerLeavesAndAllMarksOfMovesWhenThePositionChanges()
        {
            main.LoadFile(Game(".usf", Usf));
            Click("goToNextMoveToolStripMenuItem");
            With("PossibleMovesPreview", "1");
            // Gote is to move after 7g7f, so hovering over its 3c pawn previews 3d.
            Mouse("OnMouseMove", "3c");
            Assert.True(DrawObjects("pick:").ContainsKey("3d"));
            Mouse("OnMouseLeave", null);
            Assert.Empty(DrawObjects("pick:"));
            Mouse("OnMouseMove", "3c");
            Assert.True(DrawObjects("pick:").ContainsKey("3d"));
            // Changing position drops the preview.
            Click("goToPreviousMoveToolStripMenuItem");
            Assert.Empty(DrawObjects("pick:"));
            // At the start a mouse-down on 2g marks 2f.
            Mouse("OnMouseDown", "2g");
            Assert.True(DrawObjects("pick:").ContainsKey("2f"));
            // The next step clears that mark too.
            Click("goToNextMoveToolStripMenuItem");
            Assert.Empty(DrawObjects("pick:"));
        }

        string Actual()
        {
            return Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move);
        }

        [Fact]
        public void OneClickMovesAPieceWithOneMoveAndTheOpponentsMovesAreShownNotMade()
        {
            With("OneClickSourceField", "1", "OpponentMoves", "1");
            // The gold on 6i has several moves, so one click makes no move.
            Mouse("OnMouseDown", "6i");
            Assert.True(Module1.GetActualMove(main.Kifu) == Module1.GetFirstMove(main.Kifu));
            // The 1g pawn has a single move, so one click plays it.
            Mouse("OnMouseDown", "1g");
            Assert.Equal("1g1f", Actual());
            // Sente's pawn is marked during gote's turn.
            Mouse("OnMouseDown", "2g");
            Assert.True(DrawObjects("pick:").ContainsKey("2f"));
            Mouse("OnMouseDown", "2f");
            // A click on that marked square does not play it.
            Assert.Equal("1g1f", Actual());
        }

        [Fact]
        public void AMateAndTheFourthRepetitionEndTheGameAtOnce()
        {
            With("AutoEndGame", "1");
            // A gold drop on 1b, backed by the gold on 2c, mates the king on 1a.
            main.LoadFile(Game(".usf", "USF:1.0\nNODE:0 START\nSFEN:8k/9/7G1/9/9/9/9/9/K8 b G 1\n"));
            Drag("G*", "1b");
            // The mate mark is added right after the drop.
            Assert.Equal("MATE", Actual());
            main.LoadFile(Game(".usf", "USF:1.0\nNODE:0 START\nSFEN:4k4/9/9/9/9/9/9/9/4K4 b - 1\n"));
            // Index i % 4 * 2 walks four king moves: 5i5h, 5a5b, 5h5i, 5b5a. Every four moves
            // restore the start.
            string[] kings = { "5i", "5h", "5a", "5b", "5h", "5i", "5b", "5a" };
            // Twelve moves give the start position for the fourth time at the twelfth move, and
            // never earlier.
            for (int i = 0; i < 12; i++)
            {
                Assert.NotEqual("SENNICHITE", Actual());
                Drag(kings[i % 4 * 2], kings[i % 4 * 2 + 1]);
            }
            Assert.Equal("SENNICHITE", Actual());
        }

        // a track of the right button from one square to another
        void Gesture(string from, string to)
        {
            Mouse("OnMouseDown", from, 0, 0, MouseButtons.Right);
            Mouse("OnMouseMove", to, 0, 0, MouseButtons.Right);
            Mouse("OnMouseUp", to, 0, 0, MouseButtons.Right);
        }

        [Fact]
        public void AGestureMovesAPieceToTheNearestTargetOrInItsDirection()
        {
            // With gesture setting 1, the rook on 2h goes to 5h.
            With("MouseGesturePieceMove", "1");
            Gesture("2h", "5h");
            Assert.Equal("2h5h", Actual());
            With("MouseGesturePieceMove", "3");
            // With setting 3, a gesture from gote's rook toward 7c, where its own pawn stands,
            // makes no move.
            Gesture("8b", "7c");
            Assert.Equal("2h5h", Actual());
            Gesture("8b", "6b");
            // A gesture along rank b moves the rook to 6b.
            Assert.Equal("8b6b", Actual());
        }

        [Fact]
        public void TheMoveCountIsSavedWithTheGame()
        {
            string file = Game(".usf", Usf);
            main.LoadFile(file);
            With("AutoSetMoveCount", "1");
            Click("saveToolStripMenuItem");
            // The three moves of the game are written as MOVECOUNT:3.
            Assert.Contains("MOVECOUNT:3", File.ReadAllText(file));
        }

        static void PressF5(Control box)
        {
            // OnKeyDown is protected, so it is invoked by reflection. The key box then records F5.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.F5) });
        }

        [Fact]
        public void AShortKeyIsBoundAndUsed()
        {
            main.LoadFile(Game(".usf", Usf));
            WithOptions(control =>
            {
                PressF5(control("ShortKeyTXT"));
                ((ComboBox)control("ShortKeyCMDCBx")).SelectedItem = "NextMoves";
                control("ShortKeyParTXT").Text = "x";
            });
            // The binding is stored under ShortKeys as command and parameter joined by a comma.
            Assert.Equal("NextMoves,x", IniFileCl.Read(main.INIFileStr, "ShortKeys", "F5", ""));
            // F6 has no binding, so the game stays at its root.
            main.FrmMain_KeyDown(main, new KeyEventArgs(Keys.F6));
            Assert.True(Module1.GetActualMove(main.Kifu) == Module1.GetFirstMove(main.Kifu));
            main.FrmMain_KeyDown(main, new KeyEventArgs(Keys.F5));
            // With parameter x, F5 goes through to the last move.
            Assert.Equal("8h2b+", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            WithOptions(control =>
            {
                PressF5(control("ShortKeyTXT"));
                control("ShortKeyParTXT").Text = "1";
            });
            Click("goToFirstMoveToolStripMenuItem");
            main.FrmMain_KeyDown(main, new KeyEventArgs(Keys.F5));
            // Rebound with parameter 1, F5 moves a single step.
            Assert.Equal("7g7f", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
        }
    }
}
