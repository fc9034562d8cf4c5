/*
 * A small tool window for one comment. It shows the comment as a web page above an editable
 * rich-text box, with a Language menu and a GoodBad menu of annotation marks (Remove, !, !!, ?,
 * ??, !?, ?!). The owner form is kept as frmMain and cast to FrmMain to read the AutoFocusB and
 * DoRestartB flags. Closing is normally turned into hiding, and the window position is saved on
 * every move, show and hide. The edited text is committed through UpdateComment when the window
 * loses activation, when the text box loses focus, when F2 is pressed, and before the Language
 * menu opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmComment : Form
    {
        /// <summary>
        /// Owner passed to the constructor; each use casts it to FrmMain, so it must be a FrmMain
        /// or those handlers throw InvalidCastException.
        /// </summary>
        public Form frmMain;
        private System.Windows.Forms.ToolStripMenuItem goodBadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodBadRemoveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodBadGoodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodBadVeryGoodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodBadBadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodBadVeryBadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodBadInterestingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodBadDubiousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mySubToolStripMenuItem;
        private System.Windows.Forms.RichTextBox CommentRTB;
        private System.Windows.Forms.WebBrowser CommentHTML;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.ComponentModel.Container components;
        private bool writeRTFCommentsB;

        public FrmComment(Form f)
        {
            // Must run first so every control exists before SetLanguage and Initialize touch them.
            InitializeComponent();

            frmMain = f;

            SetLanguage();
            Initialize();

            // enable drag and drop on the different controls

            CommentRTB.AllowDrop = true;
            // Drag events go to the control under the cursor, so the text box needs its own
            // handlers as well as the form's; both routes reach the same two methods.
            CommentRTB.DragDrop+=new DragEventHandler(FrmComment_DragDrop);
            CommentRTB.DragEnter+=new DragEventHandler(FrmComment_DragEnter);
        }

        private void InitializeComponent()
        {
            this.CommentRTB = new System.Windows.Forms.RichTextBox();
            this.CommentHTML = new System.Windows.Forms.WebBrowser();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodBadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodBadRemoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodBadGoodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodBadVeryGoodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodBadBadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodBadVeryBadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodBadInterestingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodBadDubiousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CommentRTB
            // 
            this.CommentRTB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentRTB.Location = new System.Drawing.Point(12, 132);
            this.CommentRTB.Name = "CommentRTB";
            this.CommentRTB.Size = new System.Drawing.Size(345, 95);
            this.CommentRTB.TabIndex = 0;
            this.CommentRTB.Text = "";
            this.CommentRTB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CommentRTB_KeyDown);
            this.CommentRTB.MouseEnter += new System.EventHandler(this.CommentRTB_MouseEnter);
            this.CommentRTB.Leave += new System.EventHandler(this.CommentRTB_Leave);
            this.CommentRTB.TextChanged += new System.EventHandler(this.CommentRTB_TextChanged);
            // 
            // CommentHTML
            // 
            this.CommentHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentHTML.Location = new System.Drawing.Point(12, 38);
            this.CommentHTML.MinimumSize = new System.Drawing.Size(20, 20);
            this.CommentHTML.Name = "CommentHTML";
            this.CommentHTML.Size = new System.Drawing.Size(344, 88);
            this.CommentHTML.TabIndex = 1;
            this.CommentHTML.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.CommentHTML_Navigated);
            this.CommentHTML.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CommentHTML_PreviewKeyDown);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.goodBadToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(369, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.languageToolStripMenuItem.Text = "Language";
            this.languageToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageToolStripMenuItem_MouseDown);
            this.languageToolStripMenuItem.MouseEnter += new System.EventHandler(this.languageToolStripMenuItem_MouseEnter);
            // 
            // goodBadToolStripMenuItem
            // 
            this.goodBadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.goodBadRemoveToolStripMenuItem,
            this.goodBadGoodToolStripMenuItem,
            this.goodBadVeryGoodToolStripMenuItem,
            this.goodBadBadToolStripMenuItem,
            this.goodBadVeryBadToolStripMenuItem,
            this.goodBadInterestingToolStripMenuItem,
            this.goodBadDubiousToolStripMenuItem});
            this.goodBadToolStripMenuItem.Name = "goodBadToolStripMenuItem";
            this.goodBadToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.goodBadToolStripMenuItem.Text = "GoodBad";
            // 
            // goodBadRemoveToolStripMenuItem
            // 
            this.goodBadRemoveToolStripMenuItem.Name = "goodBadRemoveToolStripMenuItem";
            this.goodBadRemoveToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.goodBadRemoveToolStripMenuItem.Text = "Remove";
            this.goodBadRemoveToolStripMenuItem.Click += new System.EventHandler(this.goodBadRemoveToolStripMenuItem_Click);
            // 
            // goodBadGoodToolStripMenuItem
            // 
            this.goodBadGoodToolStripMenuItem.Name = "goodBadGoodToolStripMenuItem";
            this.goodBadGoodToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.goodBadGoodToolStripMenuItem.Text = "!";
            this.goodBadGoodToolStripMenuItem.Click += new System.EventHandler(this.goodBadGoodToolStripMenuItem_Click);
            // 
            // goodBadVeryGoodToolStripMenuItem
            // 
            this.goodBadVeryGoodToolStripMenuItem.Name = "goodBadVeryGoodToolStripMenuItem";
            this.goodBadVeryGoodToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.goodBadVeryGoodToolStripMenuItem.Text = "!!";
            this.goodBadVeryGoodToolStripMenuItem.Click += new System.EventHandler(this.goodBadVeryGoodToolStripMenuItem_Click);
            // 
            // goodBadBadToolStripMenuItem
            // 
            this.goodBadBadToolStripMenuItem.Name = "goodBadBadToolStripMenuItem";
            this.goodBadBadToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.goodBadBadToolStripMenuItem.Text = "?";
            this.goodBadBadToolStripMenuItem.Click += new System.EventHandler(this.goodBadBadToolStripMenuItem_Click);
            // 
            // goodBadVeryBadToolStripMenuItem
            // 
            this.goodBadVeryBadToolStripMenuItem.Name = "goodBadVeryBadToolStripMenuItem";
            this.goodBadVeryBadToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.goodBadVeryBadToolStripMenuItem.Text = "??";
            this.goodBadVeryBadToolStripMenuItem.Click += new System.EventHandler(this.goodBadVeryBadToolStripMenuItem_Click);
            // 
            // goodBadInterestingToolStripMenuItem
            // 
            this.goodBadInterestingToolStripMenuItem.Name = "goodBadInterestingToolStripMenuItem";
            this.goodBadInterestingToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.goodBadInterestingToolStripMenuItem.Text = "!?";
            this.goodBadInterestingToolStripMenuItem.Click += new System.EventHandler(this.goodBadInterestingToolStripMenuItem_Click);
            // 
            // goodBadDubiousToolStripMenuItem
            // 
            this.goodBadDubiousToolStripMenuItem.Name = "goodBadDubiousToolStripMenuItem";
            this.goodBadDubiousToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.goodBadDubiousToolStripMenuItem.Text = "?!";
            this.goodBadDubiousToolStripMenuItem.Click += new System.EventHandler(this.goodBadDubiousToolStripMenuItem_Click);
            // 
            // FrmComment
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 239);
            this.Controls.Add(this.CommentHTML);
            this.Controls.Add(this.CommentRTB);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimizeBox = false;
            this.Name = "FrmComment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Comment";
            this.Deactivate += new System.EventHandler(this.FrmComment_Deactivate);
            this.Shown += new System.EventHandler(this.FrmComment_Shown);
            this.MouseEnter += new System.EventHandler(this.FrmComment_MouseEnter);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmComment_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmComment_DragEnter);
            this.Move += new System.EventHandler(this.FrmComment_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmComment_FormClosing);
            this.SizeChanged += new System.EventHandler(this.FrmComment_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.FrmComment_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmComment_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public void Initialize()
        {
            // Language menus are built before the settings are read.
            InitializeLanguageMenus();
            ReadINI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }


        private void FrmComment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless the main form is restarting, every close is cancelled; only a close by the
            // user via [x] also hides the window, and other reasons leave it open.
            if (!((FrmMain)frmMain).DoRestartB)
            {
                e.Cancel = true;

                //Hide if triggered by [x]
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    // Hiding also raises VisibleChanged, which saves the position too.
                    Hide();
                    SavePosition();
                }
            }
        }

        private void FrmComment_MouseEnter(object sender, EventArgs e)
        {
            // With AutoFocusB set, merely hovering over the window gives it focus.
            if (((FrmMain)frmMain).AutoFocusB) Focus();
        }

        private void CommentRTB_MouseEnter(object sender, EventArgs e)
        {
            if (((FrmMain)frmMain).AutoFocusB) Focus();
        }

        private void CommentRTB_TextChanged(object sender, EventArgs e)
        {
            // Skipped while the text is empty, so clearing the box does not trigger the check.
            if (CommentRTB.Text != "") ShowIfWeHaveOtherLanguageComment(false);
        }

        private void FrmComment_Move(object sender, EventArgs e)
        {
            int sh, sw;

            // Only the right and bottom edges are clamped, against the primary screen; for
            // 1920x1080 Left is capped at 1900 and Top at 1030, and negative positions are left
            // alone. Setting Left or Top raises Move again, and that second pass passes both
            // checks.
            sw = Screen.PrimaryScreen.Bounds.Width;
            sh = Screen.PrimaryScreen.Bounds.Height;

            //window should not be moved off the screen.

            if (Left > sw - 20) Left = sw - 20;
            if (Top > (sh - 50)) Top = sh - 50;

            SavePosition();
        }

        private void FrmComment_Shown(object sender, EventArgs e)
        {

        }

        private void FrmComment_Deactivate(object sender, EventArgs e)
        {
            // Losing activation commits the edit, so switching to another window does not lose
            // typed text.
            UpdateComment();
        }


        private void FrmComment_DragEnter(object sender, DragEventArgs e)
       {
           // Only file drops are accepted.
           if (e.Data.GetDataPresent(DataFormats.FileDrop))
               e.Effect = DragDropEffects.All;
           else
               e.Effect = DragDropEffects.None;
       }

      private void CommentRTB_Leave(object sender, EventArgs e)
      {
            UpdateComment();
      }

        private void languageToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            if (((FrmMain)frmMain).AutoFocusB) Focus();
        }

        private void languageToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            // The current edit is committed before the menus are marked with the languages in use.
            UpdateComment();
            SetUsedLanguagesInMenus();
        }

        private void CommentRTB_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare F2 is handled; with any modifier held the key passes through unchanged.
            if (!e.Alt && !e.Control && !e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.F2:
                        UpdateComment();
                        // SuppressKeyPress also keeps the key from reaching the text box.
                        e.SuppressKeyPress = true;  // prevent the beep
                        break;
                    default:
                        break;
                }
            }
        }

        private void FrmComment_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide.
            SavePosition();
        }
    }
}
