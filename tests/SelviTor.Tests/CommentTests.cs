/*
 * Drives the comment window of the main window that the MainWindow fixture creates. Text put into
 * its rich text box is stored in the actual move's comment, with each language's part behind a
 * [[xx]] tag. The tests read that string back after a save and reload, after a language switch, or
 * after reformatting. The language is chosen through the comment window's own language menu or
 * through langBut in the Control window.
 */
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // Comments per language, good/bad marks and their reformatting, through the Comment and
    // Control windows.
    public unsafe class CommentTests : MainWindow
    {
        /// <summary>
        /// Sets Modified after Text, so the box reads as edited in the same way that typing would
        /// leave it.
        /// </summary>
        void Comment(string text)
        {
            RichTextBox box = (RichTextBox)main.frmComment.Controls["CommentRTB"];
            box.Text = text;
            box.Modified = true;
        }

        /// <summary>
        /// Searches the comment window's own menu strip, including nested drop-downs, because Click
        /// only searches the main window's menu.
        /// </summary>
        ToolStripMenuItem CommentMenu(string menuItemName)
        {
            return (ToolStripMenuItem)Find(((MenuStrip)main.frmComment.Controls["menuStrip1"]).Items, menuItemName);
        }

        /// <summary>
        /// English text is written, then German after langBut, and the move is marked good before
        /// saving and reloading. The reloaded comment holds both parts in the order they were
        /// written, and the box shows the German part, the language chosen last.
        /// </summary>
        [Fact]
        public void CommentsInTwoLanguagesAndAMarkAreSavedAndReadBack()
        {
            string file = Game(".usf", Usf);
            main.LoadFile(file);
            Click("goToNextMoveToolStripMenuItem");
            // The first entry of the language menu is the language tagged [[en]], as the stored
            // string below shows.
            CommentMenu("languageToolStripMenuItem").DropDownItems[0].PerformClick();
            Comment("The usual start.");
            Click("controlToolStripMenuItem");
            ((Button)main.frmControl.Controls.Find("langBut", true)[0]).PerformClick();
            Assert.Equal("de", main.commentLangMSStr);
            Comment("Der übliche Anfang.");
            CommentMenu("goodBadGoodToolStripMenuItem").PerformClick();
            Click("saveToolStripMenuItem");
            main.LoadFile(file);
            Click("goToNextMoveToolStripMenuItem");
            Assert.Equal("[[en]]The usual start.[[de]]Der übliche Anfang.", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->comment));
            Assert.Equal("!", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->goodBad));
            Assert.Equal("Der übliche Anfang.", main.frmComment.Controls["CommentRTB"].Text);
            CommentMenu("languageToolStripMenuItem").DropDownItems[0].PerformClick();

            // the text before the tags belongs to every language and stays before them
            Module1.FromMSStr(&Module1.GetActualMove(main.Kifu)->comment, "Opening. [[en]]The usual start.");
            ((FrmComment)main.frmComment).ShowComment();
            Assert.Equal("Opening. The usual start.", main.frmComment.Controls["CommentRTB"].Text);
            ((Button)main.frmControl.Controls.Find("langBut", true)[0]).PerformClick();
            // German has no part of its own yet, so only the untagged prefix is shown.
            Assert.Equal("Opening. ", main.frmComment.Controls["CommentRTB"].Text);
            Comment("Opening. Der Anfang.");
            CommentMenu("languageToolStripMenuItem").DropDownItems[0].PerformClick();
            // The German edit keeps the prefix once at the front and appends its own tagged part
            // after the English one.
            Assert.Equal("Opening. [[en]]The usual start.[[de]]Der Anfang.", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->comment));
        }

        [Fact]
        public void ReformattingDropsTheTagOfAOneLanguageComment()
        {
            // 3c3d gets a one-language comment and its sibling 8c8d gets a two-language comment.
            // Reformatting drops the lone [[en]] tag, leaves the two-language comment unchanged,
            // and marks the game as changed.
            main.LoadFile(Game(".usf", Usf.Replace("NODE:2 3c3d\n", "NODE:2 3c3d\nCOMMENT:[[en]]one\n").Replace("NODE:2 8c8d\n", "NODE:2 8c8d\nCOMMENT:[[en]]a[[de]]b\n")));
            Click("reformatAllCommentsToolStripMenuItem");
            Click("goToNextMoveToolStripMenuItem");
            Click("goToNextMoveToolStripMenuItem");
            Assert.Equal("one", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->comment));
            // Moves from 3c3d to its sibling 8c8d in the same ply.
            Click("nextVariationToolStripMenuItem");
            Assert.Equal("[[en]]a[[de]]b", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->comment));
            Assert.True(main.Kifu->changedB);
        }
    }
}
