/*
 * Checks the ObjTools window, which edits the objects (marks and arrows) kept as text on the
 * actual kifu node, one object per line of comma-separated values. Tests set that text directly,
 * or click on the tool's own board. They then read the node's objects string and the colour the
 * main board paints, and move through the kifu, save and reload to show that the objects belong to
 * their move.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // The ObjTools window: marks and arrows on the squares of a move.
    public unsafe class ObjectsTests : MainWindow
    {
        T Tool<T>(string name) where T : Control
        {
            // Searches nested controls of the tool window and takes the first match. An unknown
            // name throws.
            return (T)main.frmObjTool.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The objects text of the actual node, which the tool window edits.
        /// </summary>
        string Objects()
        {
            return Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->objects);
        }

        // the colour in the middle of a square on the main window's board
        Color OnBoard(string field)
        {
            // Paints the main board into a bitmap of the PositionBox client size, with an empty
            // set of 31 images.
            using (Bitmap bitmap = new Bitmap(main.PositionBox.ClientSize.Width, main.PositionBox.ClientSize.Height))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                Module1.PaintBoard(main.ShogiPaint, g, new Image[31]);
                sbyte* f = Native.C(field);
                // Samples the pixel half a square right and down from the square's top-left
                // corner.
                return bitmap.GetPixel(Module1.FieldLeft(main.ShogiPaint, f, 0) + main.ShogiPaint->squareWidth / 2, Module1.FieldTop(main.ShogiPaint, f, 0, false) + main.ShogiPaint->squareHeight / 2);
            }
        }

        // a click on a square of the window's own board, placed as a painter of its size places it
        void ClickObjectBoard(string field)
        {
            PictureBox box = Tool<PictureBox>("objectBox");
            // A separate painter, sized to objectBox and given the default theme, gives the same
            // square coordinates as the tool window's own board.
            ShogiPaintCl* paint = Module1.NewShogiPaint(Module1.NewBoard());
            Module1.SetPaintSize(paint, box.ClientSize.Width, box.ClientSize.Height);
            Module1.LoadTheme(paint, null, new Image[31], Native.C(""), 0, "", "");
            sbyte* f = Native.C(field);
            // The point 3 px inside the square's top-left corner falls on that square.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, Module1.FieldLeft(paint, f, 0) + 3, Module1.FieldTop(paint, f, 0, false) + 3, 0);
            // OnMouseUp is protected, so it is invoked by reflection to deliver the click.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
        }

        [Fact]
        public void ObjectsFromTheirTextAreOnTheBoardKeptWithTheMoveAndSaved()
        {
            // One square object on 5e and one move object for 3c3d. Their colour values put blue
            // on 5e, as checked below.
            const string objects = "5e,1,100,0,0,255,0,0,255,255,0,0,0\n3c3d,11,100,0,0,255,255,0,0,255,0,0,0";
            string file = Game(".usf", Usf);
            main.LoadFile(file);
            Click("goToNextMoveToolStripMenuItem");
            Click("objToolsToolStripMenuItem");
            Tool<RichTextBox>("ObjectSourceTXT").Text = objects;
            // Setting the text box stores the text on the actual node, 7g7f, at once.
            Assert.Equal(objects, Objects());
            Assert.Equal(Color.FromArgb(0, 0, 255), OnBoard("5e"));

            Click("goToNextMoveToolStripMenuItem");
            // The next node has no objects, and the text box follows the actual node.
            Assert.Equal("", Tool<RichTextBox>("ObjectSourceTXT").Text);
            Click("goToPreviousMoveToolStripMenuItem");
            Assert.Equal(objects, Tool<RichTextBox>("ObjectSourceTXT").Text);
            Click("saveToolStripMenuItem");
            Click("HirateToolStripMenuItem");
            main.LoadFile(file);
            Click("goToNextMoveToolStripMenuItem");
            Assert.Equal(objects, Tool<RichTextBox>("ObjectSourceTXT").Text);
            // Saving and reloading keeps both the text and the painted mark.
            Assert.Equal(Color.FromArgb(0, 0, 255), OnBoard("5e"));
        }

        [Fact]
        public void ClicksDrawAndSelectObjectsTheControlsChangeThemAndDummyMovesKeepThem()
        {
            Click("objToolsToolStripMenuItem");
            // With the default type, one click draws a type 1 object on 5e.
            ClickObjectBoard("5e");
            Tool<ComboBox>("ObjectTypeCoBx").SelectedIndex = 11;
            // Type index 11 takes two clicks, from and to, and records the move 7g7f.
            ClickObjectBoard("7g");
            ClickObjectBoard("7f");
            // Both objects carry the tool's current default values.
            Assert.Equal("5e,1,100,0,0,128,255,0,0,255,0,0,0\n7g7f,11,100,0,0,128,255,0,0,255,0,0,0", Objects());

            // a click on a drawn square selects its object; a letter, behind the pieces
            Tool<ComboBox>("ObjectTypeCoBx").SelectedIndex = 0;
            Tool<RichTextBox>("ObjectSourceTXT").Text = "7g,-17,80,65,0,128,255,0,0,255,0,0,0";
            // With this text the click on 7g selects the existing object instead of drawing a new
            // one.
            ClickObjectBoard("7g");
            Assert.Equal("LETTER", Tool<ComboBox>("ObjectTypeCoBx").Text);
            Assert.True(Tool<CheckBox>("BehindPieceCkBx").Checked);
            // The stored value 65 shows as the character A, and writing B stores 66.
            Assert.Equal("A", Tool<TextBox>("Par1TXT").Text);
            Tool<TextBox>("Par1TXT").Text = "B";
            Assert.Equal("7g,-17,80,66,0,128,255,0,0,255,0,0,0", Objects());

            Click("controlToolStripMenuItem");
            ((Button)main.frmControl.Controls.Find("KeepObjectsBut", true)[0]).PerformClick();
            Click("addDummyMoveToolStripMenuItem");
            Assert.True(Module1.GetActualMove(main.Kifu) != Module1.GetFirstMove(main.Kifu));
            // The dummy move is a new node, yet it holds the same objects.
            Assert.Equal("7g,-17,80,66,0,128,255,0,0,255,0,0,0", Objects());
            ClickObjectBoard("7g");
            Tool<Button>("DeleteBut").PerformClick();
            // Clicking 7g selects its object, and Delete removes it, which leaves the text empty.
            Assert.Equal("", Objects());
        }
    }
}
