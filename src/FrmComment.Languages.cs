/*
 * Shows the actual move's comment in one comment language, keeps edits and good/bad marks in that
 * move, and picks the comment language. The text box belongs to the move in shownMove, which
 * ShowComment sets. UpdateComment writes an edit back into that move, under the language in use
 * when it is called. So SetCommentLanguage and SetGoodBad call UpdateComment before they change
 * anything, and an edit reaches its own move in its own language. The same text also goes,
 * HTML-encoded, to a browser view whose links open outside. Alt and Ctrl keys go on to the main
 * window.
 */
using System;
using System.Windows.Forms;

namespace SelviTor
{
    // The comment of the actual move in the comment language (FrmMain.commentLangMSStr); the
    // texts of the languages stand in one comment, each after its tag "[[xx]]".
    public partial class FrmComment
    {
        /// <summary>
        /// Null until the first ShowComment; UpdateComment and ShowIfWeHaveOtherLanguageComment do
        /// nothing while it is null.
        /// </summary>
        unsafe MoveCl* shownMove;

        public void SetLanguage()
        {
            Text = ((FrmMain)frmMain).lang("Comment");
            languageToolStripMenuItem.Text = ((FrmMain)frmMain).lang("Language");
            goodBadToolStripMenuItem.Text = ((FrmMain)frmMain).lang("Good/Bad");
        }

        // the languages of the language file's [CommentLanguages], name=code
        void InitializeLanguageMenus()
        {
            FrmMain main = (FrmMain)frmMain;
            languageToolStripMenuItem.DropDownItems.Clear();
            // The list reads "name=code;name=code", by default "English=en"; the item shows the
            // name and its Tag holds the code, and an entry without "=" uses the same text for
            // both, as "de" giving text "de" and Tag "de".
            foreach (string entry in IniFileCl.Read(main.LangINIFileStr, "CommentLanguages", "List", "English=en").Split(';'))
            {
                string[] parts = entry.Split('=');
                ToolStripMenuItem item = new ToolStripMenuItem(parts[0].Trim());
                item.Tag = parts[parts.Length - 1].Trim();
                item.Click += LanguageItem_Click;
                languageToolStripMenuItem.DropDownItems.Add(item);
            }
        }

        void LanguageItem_Click(object sender, EventArgs e)
        {
            SetCommentLanguage((string)((ToolStripMenuItem)sender).Tag);
        }

        // the comment language; the Control window's language button shows it
        void SetCommentLanguage(string code)
        {
            FrmMain main = (FrmMain)frmMain;
            // This must come before commentLangMSStr changes, since SetCommentText files the
            // pending edit under the language set at the time of the call.
            UpdateComment();
            main.commentLangMSStr = code;
            IniFileCl.Write(main.INIFileStr, "Options", "CommentLanguage", code);
            ((FrmControl)main.frmControl).SetLangBut();
            ShowComment();
        }

        // the language after the actual one in the language menu
        public void NextCommentLanguage()
        {
            ToolStripItemCollection items = languageToolStripMenuItem.DropDownItems;
            int actual = 0;
            // If the actual code is not in the menu, actual ends at Count and (Count + 1) % Count
            // is taken, e.g. with 3 items the second one; after the last item the first follows,
            // e.g. index 2 of 3 gives 0.
            while (actual < items.Count && (string)items[actual].Tag != ((FrmMain)frmMain).commentLangMSStr)
                actual++;
            SetCommentLanguage((string)items[(actual + 1) % items.Count].Tag);
        }

        public void ReadINI()
        {
            FrmMain main = (FrmMain)frmMain;
            FrmMain.ReadFormPosition(this, main.INIFileStr, Name);
            // Without a stored value the comment language is "en".
            main.commentLangMSStr = IniFileCl.Read(main.INIFileStr, "Options", "CommentLanguage", "en");
            ReadFormat();
        }

        // the font and colours of the Options (the comment window's tab), and its hidden menu
        public void ReadFormat()
        {
            string ini = ((FrmMain)frmMain).INIFileStr;
            FrmOptions.ReadFormat(ini, CommentRTB, "Comment", "");
            // The menu is hidden only when the value is exactly "1".
            menuStrip1.Visible = IniFileCl.Read(ini, "Options", "commentHideMenu", "0") != "1";
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        // the comment of the actual move
        public unsafe void ShowComment()
        {
            shownMove = Module1.GetActualMove(((FrmMain)frmMain).Kifu);
            CommentRTB.Text = Module1.GetCommentText(Module1.ToMSStr(&shownMove->comment), ((FrmMain)frmMain).commentLangMSStr);
            // Setting Text above marks the box as modified; clearing the flag keeps UpdateComment
            // from writing the unedited text back as an edit.
            CommentRTB.Modified = false;
            CommentHTML.DocumentText = "<html><body>" + System.Net.WebUtility.HtmlEncode(CommentRTB.Text).Replace("\n", "<br>") + "</body></html>";
        }

        // a link of the comment opens in the desktop's browser, the view shows the comment again
        private void CommentHTML_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // The text set through DocumentText loads as an about: page; any other address is a
            // link that was followed.
            if (e.Url.Scheme == "about")
                return;
            System.Diagnostics.Process.Start(e.Url.ToString());
            // The view has navigated away from the comment, so the comment is loaded into it
            // again.
            ShowComment();
        }

        private void CommentHTML_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            FrmComment_KeyDown(sender, new KeyEventArgs(e.KeyData));
        }

        // the good/bad mark of the actual move
        unsafe void SetGoodBad(string mark)
        {
            FrmMain main = (FrmMain)frmMain;
            // The pending edit is saved first, so it isn't lost when ShowNextKifuMove refreshes
            // the windows.
            UpdateComment();
            Module1.FromMSStr(&Module1.GetActualMove(main.Kifu)->goodBad, mark);
            main.Kifu->changedB = true;
            main.ShowNextKifuMove();
        }

        private void goodBadRemoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty mark clears the move's good/bad mark.
            SetGoodBad("");
        }

        private unsafe void goodBadGoodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetGoodBad(Module1.ToMSStr(Module1.GBMoveGood));
        }

        private unsafe void goodBadVeryGoodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetGoodBad(Module1.ToMSStr(Module1.GBMoveVeryGood));
        }

        private unsafe void goodBadBadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetGoodBad(Module1.ToMSStr(Module1.GBMoveBad));
        }

        private unsafe void goodBadVeryBadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetGoodBad(Module1.ToMSStr(Module1.GBMoveVeryBad));
        }

        private unsafe void goodBadInterestingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetGoodBad(Module1.ToMSStr(Module1.GBMoveInteresting));
        }

        private unsafe void goodBadDubiousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetGoodBad(Module1.ToMSStr(Module1.GBMoveQuestionable));
        }

        // an edited comment goes into its move
        unsafe void UpdateComment()
        {
            if (!CommentRTB.Modified || shownMove == null)
                return;
            // SetCommentText replaces only the text of the actual language within the whole
            // comment and keeps the other languages' tagged texts.
            string comment = Module1.SetCommentText(Module1.ToMSStr(&shownMove->comment), ((FrmMain)frmMain).commentLangMSStr, CommentRTB.Text);
            Module1.FromMSStr(&shownMove->comment, comment);
            ((FrmMain)frmMain).Kifu->changedB = true;
            // Cleared so that a second call without new typing writes nothing.
            CommentRTB.Modified = false;
            ((FrmMain)frmMain).ShowNextKifuMove();
        }

        // the language menu is marked when the move has comments in other languages
        unsafe void ShowIfWeHaveOtherLanguageComment(bool refreshB)
        {
            if (shownMove == null)
                return;
            string comment = Module1.ToMSStr(&shownMove->comment);
            string own = "[[" + ((FrmMain)frmMain).commentLangMSStr + "]]";
            // The own tag is cut out and any remaining "[[" makes the menu bold, e.g.
            // "[[en]]Good[[de]]Gut" with "en" still holds "[[de]]"; a "[[" inside the text itself
            // counts too.
            languageToolStripMenuItem.Font = new System.Drawing.Font(languageToolStripMenuItem.Font,
                comment.Replace(own, "").Contains("[[") ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
        }

        // the languages that have a text are checked
        unsafe void SetUsedLanguagesInMenus()
        {
            // With no move shown, only the actual language ends up checked.
            string comment = shownMove == null ? "" : Module1.ToMSStr(&shownMove->comment);
            foreach (ToolStripMenuItem item in languageToolStripMenuItem.DropDownItems)
                item.Checked = comment.Contains("[[" + item.Tag + "]]") || (string)item.Tag == ((FrmMain)frmMain).commentLangMSStr;
        }

        private void FrmComment_DragDrop(object sender, DragEventArgs e)
        {
            ((FrmMain)frmMain).FrmMain_DragDrop(sender, e);
        }

        private void FrmComment_SizeChanged(object sender, EventArgs e)
        {
            // The position is saved only while the window is visible.
            if (Visible)
                SavePosition();
        }

        private void FrmComment_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt or Ctrl combinations go to the main window's key handler, except plain Ctrl+C,
            // Ctrl+V, Ctrl+P and Ctrl+A, which stay here; a forwarded key is suppressed so it
            // isn't also typed.
            if ((e.Alt || e.Control) && !(!e.Alt && e.Control && !e.Shift && (e.KeyCode == Keys.C || e.KeyCode == Keys.V || e.KeyCode == Keys.P || e.KeyCode == Keys.A)))
            {
                ((FrmMain)frmMain).FrmMain_KeyDown(sender, e);
                e.SuppressKeyPress = true;
            }
        }
    }
}
