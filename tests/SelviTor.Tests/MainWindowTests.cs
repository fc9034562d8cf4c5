using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // The main window as the program starts it, with its menus, keys and windows.
    public unsafe class MainWindowTests : IDisposable
    {
        readonly FrmMain main = new FrmMain();

        public void Dispose()
        {
            main.Kifu->changedB = false;
            main.Dispose();
        }

        string Board()
        {
            return Module1.GetSFEN(Module1.arlh(main.ShogiPaint));
        }

        static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripItem found = item.Name == name ? item : item is ToolStripMenuItem ? Find(((ToolStripMenuItem)item).DropDownItems, name) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        void Click(string menuItemName)
        {
            Find(((MenuStrip)main.Controls["menuStrip1"]).Items, menuItemName).PerformClick();
        }

        static string Game(string name, string text)
        {
            string file = Path.Combine(Path.GetTempPath(), "selvitor-" + Path.GetRandomFileName() + name);
            File.WriteAllText(file, text, new UTF8Encoding(false));
            return file;
        }

        const string Usf = "USF:1.0\nNODE:0 START\nSFEN:lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1\n" +
            "NODE:1 7g7f\nNODE:2 3c3d\nNODE:3 8h2b+\nNODE:2 8c8d\n";

        [Fact]
        public void StartsWithTheStartPosition()
        {
            Assert.Equal(Module1.ToMSStr(Module1.SFEN_Hirate), Board());
            Assert.True(Module1.arys(main.Kifu) == Module1.arng(main.Kifu));
        }

        [Fact]
        public void LoadsAndStepsWithKeysMenusAndWheel()
        {
            Assert.True(main.LoadFile(Game(".usf", Usf)));
            main.FrmMain_KeyDown(main, new KeyEventArgs(Keys.Right));
            Assert.Equal("lnsgkgsnl/1r5b1/ppppppppp/9/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL w - 2", Board());
            Click("goToLastMoveToolStripMenuItem");
            Assert.Equal("lnsgkgsnl/1r5+B1/pppppp1pp/6p2/9/2P6/PP1PPPPPP/7R1/LNSGKGSNL w B 4", Board());
            main.FrmMain_MouseWheel(main, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Click("nextVariationToolStripMenuItem");
            Assert.Equal("lnsgkgsnl/1r5b1/p1ppppppp/1p7/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL b - 3", Board());
        }

        [Fact]
        public void LoadsAFileDroppedOnTheWindow()
        {
            string file = Game(".usf", Usf);
            main.FrmMain_DragDrop(main, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            Click("goToNextMoveToolStripMenuItem");
            Assert.Equal("7g7f", Module1.ToMSStr(&Module1.arys(main.Kifu)->move));
        }

        [Fact]
        public void StartsAHandicapGame()
        {
            Click("handicapRToolStripMenuItem");
            Assert.Equal(Module1.ToMSStr(Module1.SFEN_R), Board());
            Assert.True(Module1.arng(main.Kifu)->Childmove == null);
        }

        [Fact]
        public void SavesAndLoadsAgain()
        {
            string file = Game(".usf", Usf);
            main.LoadFile(file);
            Module1.aryk(main.Kifu, (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("2g2f"), false);
            Click("saveToolStripMenuItem");
            Assert.False(main.Kifu->changedB);
            Click("HirateToolStripMenuItem");
            main.LoadFile(file);
            Click("goToNextMoveToolStripMenuItem");
            Click("nextVariationToolStripMenuItem");
            Assert.Equal("2g2f", Module1.ToMSStr(&Module1.arys(main.Kifu)->move));
        }

        [Fact]
        public void AClickInTheKifuWindowGoesToTheMove()
        {
            main.LoadFile(Game(".usf", Usf));
            Click("kifuToolStripMenuItem");
            ListBox moves = (ListBox)main.frmKifu.Controls["MovesLB"];
            Assert.Equal(new[] { "Start", "1. 7g7f", "2. 3c3d +", "    2. 8c8d +", "3. 8h2b+" }, new[] { moves.Items[0], moves.Items[1], moves.Items[2], moves.Items[3], moves.Items[4] });
            moves.SelectedIndex = 3;
            Assert.Equal("lnsgkgsnl/1r5b1/p1ppppppp/1p7/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL b - 3", Board());
        }
    }
}
