using System;
using System.Windows.Forms;

namespace SelviTor
{
    // The evaluation graph window.
    public partial class FrmGraph : Form
    {
        public Form frmMain;
        private PictureBox GraphPB;

        public FrmGraph(Form f)
        {
            frmMain = f;
            InitializeComponent();
            SetLanguage();
            ReadINI();
            ((FrmMain)frmMain).AcceptDroppedFiles(this);
        }

        private void InitializeComponent()
        {
            this.GraphPB = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // GraphPB
            // 
            this.GraphPB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphPB.Name = "GraphPB";
            // 
            // FrmGraph
            // 
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.GraphPB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmGraph";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Graph";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGraph_FormClosing);
            this.Move += new System.EventHandler(this.FrmGraph_Move);
            this.SizeChanged += new System.EventHandler(this.FrmGraph_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.FrmGraph_VisibleChanged);
            this.ResumeLayout(false);
        }

        public void SetLanguage()
        {
            Text = ((FrmMain)frmMain).lang("Graph");
        }

        public void ReadINI()
        {
            FrmMain.ReadFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        public void myShow()
        {
            if (!Visible)
                Show(frmMain);
        }

        private void FrmGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!((FrmMain)frmMain).DoRestartB)
            {
                e.Cancel = true;
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    Hide();
                    SavePosition();
                }
            }
        }

        private void FrmGraph_Move(object sender, EventArgs e)
        {
            SavePosition();
        }

        private void FrmGraph_SizeChanged(object sender, EventArgs e)
        {
            if (Visible)
                SavePosition();
        }

        private void FrmGraph_VisibleChanged(object sender, EventArgs e)
        {
            SavePosition();
        }
    }
}
