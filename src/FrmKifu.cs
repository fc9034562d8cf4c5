/*
 * Lists the game tree in an owner-drawn list box, one line per move, and keeps three parallel
 * lists in step: the box's items, the move pointers, and a style number per line. ShowKifu
 * rebuilds all three from the start move, recursing through AddLine into variations, and then
 * selects the actual move. Picking a line makes the main form go to its move, except during a
 * rebuild, which fillingB marks. ReadINI loads eight font and colour sets, and DrawItem picks one
 * of them by adding 4 for selection to the line's style. The Edit menu repeats entries of the main
 * form's Game menu and clicks those when used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelviTor
{
    // The kifu window: the moves of the game, each variation indented under the move it stands
    // for, marked "*" with a comment and "+" with variations; the actual move selected. Clicking a
    // move goes there.
    public partial class FrmKifu : Form
    {
        public Form frmMain;
        private ListBox MovesLB;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem editToolStripMenuItem;
        // the option KifuHideMenu
        bool hideMenuB;
        /// <summary>
        /// Index i here matches MovesLB.Items[i] and lineStyles[i]; AddItem appends to all three
        /// together, and that keeps them aligned.
        /// </summary>
        List<IntPtr> moves = new List<IntPtr>();
        // the style of each line: gote's move 1, with a comment 2
        List<int> lineStyles = new List<int>();
        /// <summary>
        /// True while ShowKifu fills the box, so that setting SelectedIndex there does not call
        /// GoToMove.
        /// </summary>
        bool fillingB;
        // the styles of the lines, as the Options' kifu window tab numbers them less one: sente's,
        // gote's, with a comment, each also selected
        Font[] fonts = new Font[8];
        Color[] foreColors = new Color[8], backColors = new Color[8];

        public FrmKifu(Form f)
        {
            frmMain = f;
            InitializeComponent();
            // the menu: the Game menu's edits of the game tree, made at the selected move
            foreach (string name in new[] { "addDummyMoveToolStripMenuItem", "addSilentMoveToolStripMenuItem", "makeMainVarToolStripMenuItem", "deleteThisMoveToolStripMenuItem", "deleteThisVariationToolStripMenuItem", "deletePreviousMovesToolStripMenuItem" })
            {
                ToolStripItem mainItem = ((ToolStripMenuItem)((FrmMain)f).menuStrip1.Items["gameToolStripMenuItem"]).DropDownItems[name];
                // Each copy captures the main form's item and clicks it, so the main form's
                // handler does the edit; the copy's text is taken once, here.
                editToolStripMenuItem.DropDownItems.Add(mainItem.Text, null, delegate { mainItem.PerformClick(); }).Name = name;
            }
            SetLanguage();
            ((FrmMain)f).ManageToolWindow(this);
            ((FrmMain)f).AcceptDroppedFiles(MovesLB);
        }

        private void InitializeComponent()
        {
            this.MovesLB = new System.Windows.Forms.ListBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // MovesLB
            // 
            this.MovesLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MovesLB.IntegralHeight = false;
            this.MovesLB.Name = "MovesLB";
            this.MovesLB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MovesLB.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.MovesLB_DrawItem);
            this.MovesLB.TabIndex = 0;
            this.MovesLB.SelectedIndexChanged += new System.EventHandler(this.MovesLB_SelectedIndexChanged);
            this.MovesLB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MovesLB_MouseMove);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.editToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // FrmKifu
            // 
            this.ClientSize = new System.Drawing.Size(220, 400);
            this.Controls.Add(this.MovesLB);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmKifu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kifu";
            this.VisibleChanged += new System.EventHandler(this.FrmKifu_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmKifu_KeyDown);
            this.Deactivate += new System.EventHandler(this.FrmKifu_Deactivate);
            this.ResumeLayout(false);
        }

        public void SetLanguage()
        {
            Text = ((FrmMain)frmMain).lang("Kifu");
            editToolStripMenuItem.Text = ((FrmMain)frmMain).lang("Edit");
        }

        // the line styles of the Options
        public void ReadINI()
        {
            string ini = ((FrmMain)frmMain).INIFileStr;
            int height = 0;
            for (int i = 0; i < 8; i++)
            {
                fonts[i] = FrmOptions.ReadFont(ini, "KifuFont" + (i + 1), MovesLB.Font);
                // Entries 0–3 default to the window colours and 4–7 to the highlight colours,
                // matching the +4 that DrawItem adds for a selected line.
                foreColors[i] = FrmOptions.ReadColor(ini, "KifuForeColor" + (i + 1), i < 4 ? SystemColors.WindowText : SystemColors.HighlightText);
                backColors[i] = FrmOptions.ReadColor(ini, "KifuBackColor" + (i + 1), i < 4 ? SystemColors.Window : SystemColors.Highlight);
                height = Math.Max(height, fonts[i].Height);
            }
            // The fixed row height is the tallest of the eight fonts, so a line in any style fits.
            MovesLB.ItemHeight = height;
            MovesLB.Invalidate();
            hideMenuB = IniFileCl.Read(ini, "Options", "KifuHideMenu", "0") == "1";
            // int.MaxValue stands for a mouse far from the menu: the menu is hidden when
            // KifuHideMenu is set, and shown otherwise.
            MenuEnableDissable(int.MaxValue);
        }

        // with the option KifuHideMenu the menu shows only while the mouse is near it, as in the
        // engine windows
        void MenuEnableDissable(int y)
        {
            // With a menu 24 pixels high, a mouse above y=28 shows it.
            menuStrip1.Visible = !hideMenuB || y < menuStrip1.Height + 4;
        }

        private void MovesLB_MouseMove(object sender, MouseEventArgs e)
        {
            MenuEnableDissable(e.Y);
        }

        private void FrmKifu_Deactivate(object sender, EventArgs e)
        {
            MenuEnableDissable(int.MaxValue);
        }

        // a line and its move
        unsafe void AddItem(string text, MoveCl* move)
        {
            MovesLB.Items.Add(text);
            moves.Add((IntPtr)move);
            // A move is gote's when the position before it has " w " in its SFEN, gote to move;
            // the start line has no previous move and counts as sente's.
            bool goteB = move->Prevmove != null && Module1.ToMSStr(&move->Prevmove->sfen).Contains(" w ");
            // For example, gote's move with a comment gets style 3.
            lineStyles.Add((move->comment.Size != 0 ? 2 : 0) + (goteB ? 1 : 0));
        }

        void MovesLB_DrawItem(object sender, DrawItemEventArgs e)
        {
            // DrawItem can arrive with index -1 for an empty box, or before lineStyles is filled.
            if (e.Index < 0 || e.Index >= lineStyles.Count)
                return;
            // A selected sente move with a comment gives 4 + 2 = 6.
            int style = ((e.State & DrawItemState.Selected) != 0 ? 4 : 0) + lineStyles[e.Index];
            using (SolidBrush back = new SolidBrush(backColors[style]))
            using (SolidBrush fore = new SolidBrush(foreColors[style]))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
                e.Graphics.DrawString(MovesLB.Items[e.Index].ToString(), fonts[style], fore, e.Bounds.Location);
            }
        }

        public void myShow()
        {
            if (!Visible)
                Show(frmMain);
            ShowKifu();
        }

        // the moves of a line, and after each move the other variations that stand for it
        unsafe void AddLine(MoveCl* first, int depth, int number)
        {
            // number rises along the Childmove chain, so a line is numbered in order; a variation
            // starts with the number of the move it stands for.
            for (MoveCl* move = first; move != null; move = move->Childmove, number++)
            {
                string text = Module1.ToMSStr(&move->move) + Module1.ToMSStr(&move->goodBad);
                if (move->comment.Size != 0)
                    text += " *";
                // Nextmove links the alternatives at a position in a ring; a move without
                // alternatives points to itself.
                if (move->Nextmove != move)
                    text += " +";
                AddItem(new string(' ', 4 * depth) + number + ". " + text, move);
                // The first move of a variation does not list its ring, because the caller's loop
                // is already walking that ring; listing it again would recurse without end.
                if (move == first && depth > 0)
                    continue;
                // Walks the ring from the next alternative back round to move, giving each
                // alternative its own block, one level deeper, with the same number.
                for (MoveCl* other = move->Nextmove; other != move; other = other->Nextmove)
                    AddLine(other, depth + 1, number);
            }
        }

        public unsafe void ShowKifu()
        {
            if (!Visible)
                return;
            KifuCl* kifu = ((FrmMain)frmMain).Kifu;
            fillingB = true;
            MovesLB.BeginUpdate();
            MovesLB.Items.Clear();
            moves.Clear();
            lineStyles.Clear();
            // The "Start" line stands for the first move, the position before move 1.
            AddItem(((FrmMain)frmMain).lang("Start"), Module1.GetFirstMove(kifu));
            if (Module1.GetFirstMove(kifu)->Childmove != null)
                AddLine(Module1.GetFirstMove(kifu)->Childmove, 0, 1);
            // IndexOf gives -1 when the actual move is not listed, which leaves no line selected.
            MovesLB.SelectedIndex = moves.IndexOf((IntPtr)Module1.GetActualMove(kifu));
            MovesLB.EndUpdate();
            fillingB = false;
        }

        private unsafe void MovesLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!fillingB && MovesLB.SelectedIndex >= 0)
                ((FrmMain)frmMain).GoToMove((MoveCl*)moves[MovesLB.SelectedIndex]);
        }

        private void FrmKifu_VisibleChanged(object sender, EventArgs e)
        {
            // When the window hides, ShowKifu returns at once; when it shows, the list is rebuilt.
            ShowKifu();
        }

        private void FrmKifu_KeyDown(object sender, KeyEventArgs e)
        {
            ((FrmMain)frmMain).FrmMain_KeyDown(sender, e);
        }
    }
}
