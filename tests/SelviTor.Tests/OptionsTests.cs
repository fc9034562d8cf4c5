using System;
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
            WhenShown<FrmOptions>(form => use(name => form.Controls.Find(name, true)[0]));
            Click("optionsToolStripMenuItem");
        }

        [Fact]
        public void ACheckBoxAndAComboBoxAreKeptAndTakeEffect()
        {
            WithOptions(control => { });
            Assert.Equal(settings, File.ReadAllText(main.INIFileStr));
            WithOptions(control =>
            {
                ((CheckBox)control("ShowKifuNextCkBx")).Checked = false;
                ((ComboBox)control("KingStyleCoBx")).SelectedIndex = 2;
            });
            Assert.Equal(Module1.ShowLastMove | Module1.ShowNextVariationArrows, main.ShogiPaint->arrowFlags);
            Assert.Equal(2, Module1.KingStyle(Module1.arlh(main.ShogiPaint)));
            bool nextArrowB = true;
            int kingStyle = 0;
            WithOptions(control =>
            {
                nextArrowB = ((CheckBox)control("ShowKifuNextCkBx")).Checked;
                kingStyle = ((ComboBox)control("KingStyleCoBx")).SelectedIndex;
            });
            Assert.False(nextArrowB);
            Assert.Equal(2, kingStyle);
        }

        static void PressF5(Control box)
        {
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
            Assert.Equal("NextMoves,x", IniFileCl.Read(main.INIFileStr, "ShortKeys", "F5", ""));
            main.FrmMain_KeyDown(main, new KeyEventArgs(Keys.F6));
            Assert.True(Module1.arys(main.Kifu) == Module1.arng(main.Kifu));
            main.FrmMain_KeyDown(main, new KeyEventArgs(Keys.F5));
            Assert.Equal("8h2b+", Module1.ToMSStr(&Module1.arys(main.Kifu)->move));
            WithOptions(control =>
            {
                PressF5(control("ShortKeyTXT"));
                control("ShortKeyParTXT").Text = "1";
            });
            Click("goToFirstMoveToolStripMenuItem");
            main.FrmMain_KeyDown(main, new KeyEventArgs(Keys.F5));
            Assert.Equal("7g7f", Module1.ToMSStr(&Module1.arys(main.Kifu)->move));
        }
    }
}
