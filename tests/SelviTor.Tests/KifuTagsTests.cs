/*
 * Drives the game data window opened from the main menu. Its text boxes are filled in, OkBut is
 * pressed, and the tags reach the kifu, the main window's labels and the saved USF file. Each box
 * checks its own value as it changes and colours a refused value red. Some boxes also fill
 * neighbouring labels with a long form, as for grade, time control and places.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // The game data window: the game's tags edited, checked and written back.
    public unsafe class KifuTagsTests : MainWindow
    {
        TextBox Box(string name)
        {
            // Searches all nested controls by name and takes the first match, so an unknown name
            // throws on the index.
            return (TextBox)main.frmKifuTags.Controls.Find(name, true)[0];
        }

        [Fact]
        public void TagsFromTheFormToTheFileWithARefusedField()
        {
            // Adds a GOTE tag before the first node, so the form opens with the gote name filled
            // in.
            string file = Game(".usf", Usf.Replace("NODE:0", "GOTE:Watanabe\nNODE:0"));
            main.LoadFile(file);
            Click("editKifuDataToolStripMenuItem");
            Assert.Equal("Watanabe", Box("GPlayerNameTxt").Text);
            Box("SPlayerNameTxtMirror").Text = "Habu";
            // The day given does not exist in that year, so this date is refused.
            Box("GameDateTxt").Text = "2023-02-29";
            Box("AuthorEMailTxt").Text = "kai@example.org";
            Button ok = (Button)main.frmKifuTags.Controls["OkBut"];
            // Answer starts a timer that sets the result of the modal message box the refused date
            // brings up. Without it the click would block.
            Answer(DialogResult.OK);
            ok.PerformClick();
            // The refusal keeps the window open and writes no tag, not even the sente name that
            // was edited beside the date.
            Assert.True(main.frmKifuTags.Visible);
            Assert.False(main.Kifu->changedB);
            Assert.Equal("", Module1.GetKifuTag(main.Kifu, Module1.USFSPlayerName));
            // The same day in a leap year is accepted, so the second OK closes the window.
            Box("GameDateTxt").Text = "2024-02-29";
            ok.PerformClick();
            Assert.False(main.frmKifuTags.Visible);
            // The sente name, typed into the mirror box, reaches the main window's info label.
            Assert.Equal("Habu", main.Controls.Find("InfoSenteNameLab", true)[0].Text);
            // The saved file holds each tag as a KEY:value line, both the edited ones and the one
            // loaded from the file.
            Click("saveToolStripMenuItem");
            string text = File.ReadAllText(file);
            Assert.Contains("SENTE:Habu\n", text);
            Assert.Contains("GOTE:Watanabe\n", text);
            Assert.Contains("DATE:2024-02-29\n", text);
            Assert.Contains("AUTHOR_EMAIL:kai@example.org\n", text);
        }

        [Fact]
        public void ChecksAcceptTheRightFormsAndNameTheCodes()
        {
            // Triples of a box name, a value it accepts and a value it refuses. The loop sets the
            // refused value and expects red, then sets the accepted value and expects red to be
            // gone.
            string[] cases = { "GameDateTxt", "2024-02", "2024-13", "GameStartTimeTxt", "2024-10-04 09:00:30", "24:00",
                "GameEndTimeTxt", "18:30", "2024-10-04", "GameResultTxt", "1/2-1/2", "1-1", "GameRoundTxt", "3/7", "3/",
                "GameMovesTxt", "87", "-1", "SPlayerGradeTxt", "3d-JSA, 2p", "3x", "GPlayerRatingTxt", "1900-81Dojo, 2000", "1900,",
                "AuthorEMailTxt", "kai@example.org", "kai@example", "GameTimeControlTxt", "T2h B60s", "2h",
                "SPlayerCountryTxt", "JP-13", "JPN", "SPlayerCityTxt", "TYO", "TOKY", "GameNationalityTxt", "JP", "J" };
            for (int i = 0; i < cases.Length; i += 3)
            {
                Box(cases[i]).Text = cases[i + 2];
                Assert.Equal(Color.Red, Box(cases[i]).ForeColor);
                Box(cases[i]).Text = cases[i + 1];
                Assert.NotEqual(Color.Red, Box(cases[i]).ForeColor);
            }
            Control.ControlCollection form = main.frmKifuTags.Controls;
            // The accepted values stay in the boxes, so the labels show the long forms of grade,
            // time control and place.
            Assert.Equal("3 Dan", form.Find("SPlayerGradeLab", true)[0].Text);
            Assert.Equal("Time 2h, Byoyomi 60s", form.Find("GameTimeControlLongTxt", true)[0].Text);
            Assert.Equal("Japan Tokyo Tokyo", form.Find("SPlayerCountryLab", true)[0].Text + " " + form.Find("SPlayerRegionLab", true)[0].Text + " " + form.Find("SPlayerCityLab", true)[0].Text);
            // OnKeyDown is protected, so reflection calls it as a Down key press would. The city
            // code changes from TYO to YOK.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Box("SPlayerCityTxt"), new object[] { new KeyEventArgs(Keys.Down) });
            Assert.Equal("YOK", Box("SPlayerCityTxt").Text);
        }
    }
}
