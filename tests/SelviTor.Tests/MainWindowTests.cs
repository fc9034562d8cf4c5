/*
 * Drives the main window through its own event handlers and menu items, then checks the kifu tree
 * and the board through Module1's pointer functions on main.Kifu. Most tests load the Usf game
 * written by Game and walk its moves. Its main line runs 7g7f, 3c3d, 8h2b+, and 8c8d is a
 * variation of move 2. Board() is compared with SFEN text. The actual and first move pointers are
 * compared by identity to tell whether the kifu stands at its start. Answer is called before the
 * click that raises a dialog, so the dialog's reply is set in advance.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // The main window as the program starts it, with its menus, keys and windows.
    public unsafe class MainWindowTests : MainWindow
    {
        [Fact]
        public void StartsWithTheStartPosition()
        {
            // A new window holds the even start position, and its actual move is the root node, so
            // nothing has been played.
            Assert.Equal(Module1.ToMSStr(Module1.SFEN_Hirate), Board());
            Assert.True(Module1.GetActualMove(main.Kifu) == Module1.GetFirstMove(main.Kifu));
        }

        [Fact]
        public void LoadsAndStepsWithKeysMenusAndWheel()
        {
            // LoadFile reports success as a bool, and the loaded game stands at its start.
            Assert.True(main.LoadFile(Game(".usf", Usf)));
            // Right arrow steps one move forward: after 7g7f it is gote's turn, move 2.
            main.FrmMain_KeyDown(main, new KeyEventArgs(Keys.Right));
            Assert.Equal("lnsgkgsnl/1r5b1/ppppppppp/9/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL w - 2", Board());
            Click("goToLastMoveToolStripMenuItem");
            // After 8h2b+ the bishop stands promoted on 2b, sente holds gote's bishop, and gote
            // moves at move 4.
            Assert.Equal("lnsgkgsnl/1r5+B1/pppppp1pp/6p2/9/2P6/PP1PPPPPP/7R1/LNSGKGSNL w B 4", Board());
            // A wheel delta of 120 steps back one move, onto 3c3d. The next variation then swaps
            // 3c3d for its sibling 8c8d, which the SFEN below shows.
            main.FrmMain_MouseWheel(main, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Click("nextVariationToolStripMenuItem");
            Assert.Equal("lnsgkgsnl/1r5b1/p1ppppppp/1p7/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL b - 3", Board());
        }

        [Fact]
        public void LoadsAFileDroppedOnTheWindow()
        {
            string file = Game(".usf", Usf);
            // A FileDrop data object with a single path loads that path. The game starts at its
            // root, so one next move reaches 7g7f.
            main.FrmMain_DragDrop(main, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            Click("goToNextMoveToolStripMenuItem");
            // GetActualMove gives a node pointer, and the address of its move string is passed to
            // ToMSStr.
            Assert.Equal("7g7f", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
        }

        [Fact]
        public void StartsAHandicapGame()
        {
            // Starting a rook handicap replaces the loaded game.
            Click("handicapRToolStripMenuItem");
            Assert.Equal(Module1.ToMSStr(Module1.SFEN_R), Board());
            // The new root has no child, so no moves are carried over.
            Assert.True(Module1.GetFirstMove(main.Kifu)->Childmove == null);
        }

        [Fact]
        public void SavesAndLoadsAgain()
        {
            string file = Game(".usf", Usf);
            main.LoadFile(file);
            // Adding 2g2f at the root, where 7g7f already follows, stores it as a second child of
            // the root.
            Module1.KifuAddMove(main.Kifu, (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("2g2f"), false);
            Click("saveToolStripMenuItem");
            // Saving clears the changed flag.
            Assert.False(main.Kifu->changedB);
            // A new even game clears the kifu, so the reload below really reads the saved file.
            Click("HirateToolStripMenuItem");
            main.LoadFile(file);
            Click("goToNextMoveToolStripMenuItem");
            Click("nextVariationToolStripMenuItem");
            // 7g7f is still the main move, and 2g2f has come back as its variation.
            Assert.Equal("2g2f", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
        }

        [Fact]
        public void AClickInTheKifuWindowGoesToTheMove()
        {
            main.LoadFile(Game(".usf", Usf));
            Click("kifuToolStripMenuItem");
            // The kifu window's list box holds one row per node.
            ListBox moves = (ListBox)main.frmKifu.Controls["MovesLB"];
            // Row 0 is the root. The variation 8c8d is listed indented under move 2, right after
            // its main-line sibling.
            Assert.Equal(new[] { "Start", "1. 7g7f", "2. 3c3d +", "    2. 8c8d +", "3. 8h2b+" }, new[] { moves.Items[0], moves.Items[1], moves.Items[2], moves.Items[3], moves.Items[4] });
            // Setting the selection alone moves the main board to the node of that row.
            moves.SelectedIndex = 3;
            Assert.Equal("lnsgkgsnl/1r5b1/p1ppppppp/1p7/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL b - 3", Board());
            // The kifu window has its own menu strip. Making 8c8d the main variation moves it to
            // the main-line row.
            Find(((MenuStrip)main.frmKifu.Controls["menuStrip1"]).Items, "makeMainVarToolStripMenuItem").PerformClick();
            Assert.Equal("2. 8c8d +", moves.Items[2]);
        }
    
        [Fact]
        public void MovesCapturesDropsAndGameEndsWithTheMouseEachHaveTheirSoundAndAreSpoken()
        {
            // The sound object is a private field of FrmMain, so it is read by reflection.
            SoundCl sound = (SoundCl)typeof(FrmMain).GetField("soundObj", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            IniFileCl.Write(main.INIFileStr, "Options", "SoundSpeech", "1");
            // The ini value only takes effect once ReadINI reads the file again.
            main.ReadINI(false);
            main.LoadFile(Game(".usf", Usf));
            Click("goToLastMoveToolStripMenuItem");
            // Gote's silver on 3a takes the promoted bishop on 2b, so it is a capture.
            Drag("3a", "2b");
            Assert.Equal("Sounds/Capture.wav", sound.LastSoundFileStr);
            Drag("B*", "5e");
            Assert.Equal("Sounds/Drop.wav", sound.LastSoundFileStr);
            Assert.Equal("B*5e", sound.LastSpokenTextStr);
            // Sente's bishop has left the hand, gote now holds the captured one, and gote moves at
            // 6.
            Assert.Equal("lnsgkg1nl/1r5s1/pppppp1pp/6p2/4B4/2P6/PP1PPPPPP/7R1/LNSGKGSNL w b 6", Board());
            Assert.Equal("B*5e", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            Drag("5c", "5d");
            Assert.Equal("Sounds/Move.wav", sound.LastSoundFileStr);
            // Resigning adds an end mark to the game, and the end mark has its own sound.
            Click("resignToolStripMenuItem");
            Assert.Equal("Sounds/GameEnd.wav", sound.LastSoundFileStr);
        }

        [Fact]
        public void EditsThePositionThatThenStartsTheGame()
        {
            // In edit mode a drag places a piece anywhere: 7g to 7e skips a square.
            Click("editPositionToolStripMenuItem");
            Drag("7g", "7e");
            Mouse("OnMouseDown", "3c");
            // Releasing at (-5, -5), off the board, removes gote's pawn from 3c.
            Mouse("OnMouseUp", null, -5, -5);
            int x = 0, y = 0;
            // This scans the window in 4 px steps, rows up to 1000 px wide, for the first point
            // that PointToKomadai reports as 1. Dropping 2c's pawn there puts it in sente's hand,
            // which the later SFEN shows as b P.
            while (Module1.PointToKomadai(main.ShogiPaint, x, y) != 1)
                if ((x += 4) > 1000)
                {
                    x = 0;
                    y += 4;
                }
            Mouse("OnMouseDown", "2c");
            Mouse("OnMouseUp", null, x, y);
            // a click on a piece promotes it, a click on an empty square takes a pawn from the box
            Mouse("OnMouseDown", "9g");
            Mouse("OnMouseDown", "9g");
            Mouse("OnMouseDown", "9e");
            // While edit mode is on, the root's SFEN still holds the start position. The edits
            // reach the kifu only when the mode is switched off.
            Assert.Equal(Module1.ToMSStr(Module1.SFEN_Hirate), Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->sfen));
            Click("editPositionToolStripMenuItem");
            // The committed position shows 9g promoted, a pawn on 9e, 7e advanced, 3c and 2c gone,
            // and a pawn in sente's hand.
            Assert.Equal("lnsgkgsnl/1r5b1/pppppp2p/9/P1P6/9/+PP1PPPPPP/1B5R1/LNSGKGSNL b P 1", Board());
            Assert.Equal(Board(), Module1.ToMSStr(&Module1.GetFirstMove(main.Kifu)->sfen));
            // Play continues from the edited start, with a move that would be illegal from the
            // normal one.
            Drag("7e", "7d");
            Assert.Equal("7e7d", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));

            // a second sente king: refused, the mode stays on
            Click("editPositionToolStripMenuItem");
            Drag("5a", "5b");
            Mouse("OnMouseDown", "5b");
            Mouse("OnMouseDown", "5b");
            // The reply is set before the toggle that raises the refusal message.
            Answer(DialogResult.OK);
            Click("editPositionToolStripMenuItem");
            // The edit menu item stays checked after the refused toggle.
            Assert.True(((ToolStripMenuItem)Find(((MenuStrip)main.Controls["menuStrip1"]).Items, "editPositionToolStripMenuItem")).Checked);
            // The root keeps the position committed earlier.
            Assert.Equal("lnsgkgsnl/1r5b1/pppppp2p/9/P1P6/9/+PP1PPPPPP/1B5R1/LNSGKGSNL b P 1", Module1.ToMSStr(&Module1.GetFirstMove(main.Kifu)->sfen));
        }
    
        [Fact]
        public void PastesAPositionAndRefusesOtherText()
        {
            // A full SFEN in the clipboard becomes the new start, side to move and move number
            // included.
            Clipboard.SetText("4k4/9/9/9/9/9/9/9/4K4 w G 7");
            Click("pastePositionToolStripMenuItem");
            Assert.Equal("4k4/9/9/9/9/9/9/9/4K4 w G 7", Board());
            // This text has only eight ranks, so it is refused with a message, which OK closes.
            Clipboard.SetText("4k4/9/9/9/9/9/9/9 w G 7");
            Answer(DialogResult.OK);
            Click("pastePositionToolStripMenuItem");
            // The game pasted before is left as it was.
            Assert.Equal("4k4/9/9/9/9/9/9/9/4K4 w G 7", Module1.ToMSStr(&Module1.GetFirstMove(main.Kifu)->sfen));
        }

        [Fact]
        public void CopiesAndPastesTheGameAndAKifText()
        {
            main.LoadFile(Game(".usf", Usf));
            Click("copyKifuToolStripMenuItem");
            Click("HirateToolStripMenuItem");
            // Pasting back the copied game restores every move, as the last-move check shows.
            Click("pasteKifuToolStripMenuItem");
            Click("goToLastMoveToolStripMenuItem");
            Assert.Equal("8h2b+", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            // Clears the changed flag left by the paste, so the next paste starts from an
            // unchanged game.
            main.Kifu->changedB = false;
            // A kif-format text with one move and a resignation, whose last node reads RESIGN.
            Clipboard.SetText("手合割：平手\n手数----指手---------消費時間--\n   1 ７六歩(77)\n   2 投了\n");
            Click("pasteKifuToolStripMenuItem");
            Click("goToLastMoveToolStripMenuItem");
            Assert.Equal("RESIGN", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            main.Kifu->changedB = false;
            // Text that is no game is refused with a message, and the kifu stays as it was.
            Clipboard.SetText("no game");
            Answer(DialogResult.OK);
            Click("pasteKifuToolStripMenuItem");
            Assert.Equal("RESIGN", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
        }

        [Fact]
        public void DeletesMovesVariationsAndThePreviousMoves()
        {
            main.LoadFile(Game(".usf", Usf));
            Click("goToNextMoveToolStripMenuItem");
            Click("goToNextMoveToolStripMenuItem");
            // After two forward steps the actual move is 3c3d. The next variation selects 8c8d.
            Click("nextVariationToolStripMenuItem");
            Answer(DialogResult.No);
            // With confirmation switched on and answered No, the variation stays.
            ClickWith("deleteThisVariationToolStripMenuItem", "ConfirmDeleteVariation", "1");
            Assert.Equal("8c8d", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            // Without the confirmation the variation is deleted, and the actual move falls back to
            // its parent 7g7f.
            Click("deleteThisVariationToolStripMenuItem");
            Assert.Equal("7g7f", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            // 7g7f now has a single child, and that child's Nextmove points back to itself.
            Assert.True(Module1.GetActualMove(main.Kifu)->Childmove->Nextmove == Module1.GetActualMove(main.Kifu)->Childmove);
            Click("goToLastMoveToolStripMenuItem");
            // Deleting the last move 8h2b+ makes 3c3d the actual move.
            Click("deleteThisMoveToolStripMenuItem");
            Assert.Equal("3c3d", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            Click("goToPreviousMoveToolStripMenuItem");
            // From 7g7f, deleting the previous moves makes the position after 7g7f the new root,
            // with gote to move at move 2.
            Click("deletePreviousMovesToolStripMenuItem");
            Assert.True(Module1.GetActualMove(main.Kifu) == Module1.GetFirstMove(main.Kifu));
            Assert.Equal("lnsgkgsnl/1r5b1/ppppppppp/9/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL w - 2", Board());
            Click("goToLastMoveToolStripMenuItem");
            // The moves after the new root are kept.
            Assert.Equal("3c3d", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            Assert.True(main.Kifu->changedB);
        }

        [Fact]
        public void AGameEndMarkIsSavedAndReadBack()
        {
            string file = Game(".usf", Usf);
            main.LoadFile(file);
            Click("goToLastMoveToolStripMenuItem");
            // The draw mark is added after 8h2b+ as a node of its own.
            Click("DrawToolStripMenuItem");
            Click("saveToolStripMenuItem");
            main.LoadFile(file);
            Click("goToLastMoveToolStripMenuItem");
            // The saved file brings the mark back as a DRAW node.
            Assert.Equal("DRAW", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
        }

        [Fact]
        public void Shogi22680ByIdGivesTheRowsOfTheId()
        {
            // The dialog values chosen here give this back rank, with sente's rank the same layout
            // turned by 180 degrees.
            ClickWith("shogi22680ToolStripMenuItem", "Shogi22680SR1", "2", "Shogi22680SR1ID", "0", "Shogi22680SR2", "0", "Shogi22680GR1", "4", "Shogi22680GR2", "0");
            Assert.Equal("llnnsskgg/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/GGKSSNNLL b - 1", Board());
        }

        [Fact]
        public void SavesEveryPositionOfTheMainLine()
        {
            main.LoadFile(Game(".usf", Usf));
            string file = Game(".txt", "");
            // One SFEN line is written for each position of the main line: the root and the three
            // moves.
            main.SaveAllPositions(file);
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(4, lines.Length);
            // The last line is the position after 8h2b+.
            Assert.Equal("lnsgkgsnl/1r5+B1/pppppp1pp/6p2/9/2P6/PP1PPPPPP/7R1/LNSGKGSNL w B 4", lines[3]);
        }
    }
}
