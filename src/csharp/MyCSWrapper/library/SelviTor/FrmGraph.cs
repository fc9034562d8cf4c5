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
            ((FrmMain)f).ManageToolWindow(this);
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
            this.ResumeLayout(false);
        }

        public void SetLanguage()
        {
            Text = ((FrmMain)frmMain).lang("Graph");
        }

        public void myShow()
        {
            if (!Visible)
                Show(frmMain);
        }
    }
}
