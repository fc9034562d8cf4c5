using System;
using System.Collections.Generic;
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
        List<IntPtr> moves = new List<IntPtr>();
        bool fillingB;

        public FrmKifu(Form f)
        {
            frmMain = f;
            InitializeComponent();
            SetLanguage();
            ((FrmMain)f).ManageToolWindow(this);
            ((FrmMain)f).AcceptDroppedFiles(MovesLB);
        }

        private void InitializeComponent()
        {
            this.MovesLB = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // MovesLB
            // 
            this.MovesLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MovesLB.IntegralHeight = false;
            this.MovesLB.Name = "MovesLB";
            this.MovesLB.TabIndex = 0;
            this.MovesLB.SelectedIndexChanged += new System.EventHandler(this.MovesLB_SelectedIndexChanged);
            // 
            // FrmKifu
            // 
            this.ClientSize = new System.Drawing.Size(220, 400);
            this.Controls.Add(this.MovesLB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmKifu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kifu";
            this.VisibleChanged += new System.EventHandler(this.FrmKifu_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmKifu_KeyDown);
            this.ResumeLayout(false);
        }

        public void SetLanguage()
        {
            Text = ((FrmMain)frmMain).lang("Kifu");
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
            for (MoveCl* move = first; move != null; move = move->Childmove, number++)
            {
                string text = Module1.ToMSStr(&move->move) + Module1.ToMSStr(&move->goodBad);
                if (move->comment.Size != 0)
                    text += " *";
                if (move->Nextmove != move)
                    text += " +";
                MovesLB.Items.Add(new string(' ', 4 * depth) + number + ". " + text);
                moves.Add((IntPtr)move);
                if (move == first && depth > 0)
                    continue;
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
            MovesLB.Items.Add(((FrmMain)frmMain).lang("Start"));
            moves.Add((IntPtr)Module1.arng(kifu));
            if (Module1.arng(kifu)->Childmove != null)
                AddLine(Module1.arng(kifu)->Childmove, 0, 1);
            MovesLB.SelectedIndex = moves.IndexOf((IntPtr)Module1.arys(kifu));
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
            ShowKifu();
        }

        private void FrmKifu_KeyDown(object sender, KeyEventArgs e)
        {
            ((FrmMain)frmMain).FrmMain_KeyDown(sender, e);
        }
    }
}
