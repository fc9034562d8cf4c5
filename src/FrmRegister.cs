/*
 * A fixed-size dialog, centered on its parent, with one label and a Close button; Escape or Close
 * dismisses it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace SelviTor
{
    // The registration dialog.
    public partial class FrmRegister : Form
    {
        public Form frmMain;
        private Label InfoLab;
        private Button CloseBut;

        /// <summary>
        /// SetLanguage must run after InitializeComponent, since it writes into the label and
        /// button that InitializeComponent creates.
        /// </summary>
        public FrmRegister(Form f)
        {
            frmMain = f;
            InitializeComponent();
            SetLanguage();
        }

        private void InitializeComponent()
        {
            this.InfoLab = new System.Windows.Forms.Label();
            this.CloseBut = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // InfoLab
            // 
            this.InfoLab.Location = new System.Drawing.Point(12, 12);
            this.InfoLab.Name = "InfoLab";
            this.InfoLab.Size = new System.Drawing.Size(296, 60);
            // 
            // CloseBut
            // 
            this.CloseBut.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseBut.Location = new System.Drawing.Point(233, 80);
            this.CloseBut.Name = "CloseBut";
            this.CloseBut.Size = new System.Drawing.Size(75, 23);
            this.CloseBut.Text = "Close";
            // 
            // FrmRegister
            // 
            this.CancelButton = this.CloseBut;
            this.ClientSize = new System.Drawing.Size(320, 115);
            this.Controls.Add(this.InfoLab);
            this.Controls.Add(this.CloseBut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegister";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register";
            this.ResumeLayout(false);
        }

        public void SetLanguage()
        {
            Text = ((FrmMain)frmMain).lang("Register");
            InfoLab.Text = ((FrmMain)frmMain).lang("SelviTor is not registered.");
            CloseBut.Text = ((FrmMain)frmMain).lang("Close");
        }
    }
}
