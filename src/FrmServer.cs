/*
 * Builds the server window and binds it to the main window: one native connection object, a
 * record, a board and two log files per window, named after the window's name. Settings live in
 * the INI section of the same name; NoChangeEvent is set while controls are filled in from the
 * code, so the TextChanged handlers do not write those values back through StoreSetting.
 */
using System;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmServer
    {
        // server moves are being replayed: they are animated fast
        bool hurryMovesB;

        public unsafe FrmServer(Form f, sbyte* name)
        {
            frmMain = f;
            // The same name serves as the form name, the INI section and the base of the log file
            // names, e.g. a name of Server1 gives Server1.log and Server1Chat.log in the program
            // path.
            serverFrmNameMStr = iniCatMStr = Module1.ToMSStr(name);
            // NoChangeEvent stays set until the end of the constructor, so the controls' first
            // text changes store nothing.
            NoChangeEvent = true;
            InitializeComponent();
            Name = serverFrmNameMStr;
            Server = Module1.NewProg2();
            tmpKifu = Module1.NewKifu();
            curGameBoard = Module1.NewBoard();
            glRand = new Random();
            webClient1 = new WebClient();
            printDoc = new PrintDocument();
            MeasurementGraph = CreateGraphics();
            KifuMSStr = MonitorMSStr = TranslationsToDoMSStr = SimulateCmdMStr = "";
            LogFileStr = ((FrmMain)f).ProgramPathStr + serverFrmNameMStr + ".log";
            ChatFileStr = ((FrmMain)f).ProgramPathStr + serverFrmNameMStr + "Chat.log";
            SetLanguage();
            ReadINI();
            ((FrmMain)frmMain).AcceptDroppedFiles(this);
            NoChangeEvent = false;
        }

        public void SetLanguage()
        {
            Text = ((FrmMain)frmMain).lang(serverFrmNameMStr);
        }

        public void ReadINI()
        {
            FrmMain.ReadFormPosition(this, ((FrmMain)frmMain).INIFileStr, iniCatMStr);
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, ((FrmMain)frmMain).INIFileStr, iniCatMStr);
        }

        // the connection settings of the INI section; the X-mode box shows until the login, the
        // WHO and LIST buttons after an x1 login; which server lines stay out of the log file
        void Init()
        {
            string ini = ((FrmMain)frmMain).INIFileStr;
            NoChangeEvent = true;
            ServerTXT.Text = IniFileCl.Read(ini, iniCatMStr, "Server", "127.0.0.1:4081");
            UserNameTXT.Text = IniFileCl.Read(ini, iniCatMStr, "UserName", "");
            PasswordTXT.Text = IniFileCl.Read(ini, iniCatMStr, "Password", "");
            x1ModeBut.Checked = IniFileCl.Read(ini, iniCatMStr, "x1Mode", "1") == "1";
            // The protocol mode can be chosen only while no connection runs.
            x1ModeBut.Visible = x1ModeBut.Enabled = !IsConnected();
            // A nonzero value keeps that kind of incoming x1 line out of the log file; a missing
            // or non-numeric value reads as 0.
            LogWithoutWHOI = IniFileCl.ReadInt(ini, iniCatMStr, "LogWithoutWHO", 0);
            LogWithoutLISTI = IniFileCl.ReadInt(ini, iniCatMStr, "LogWithoutLIST", 0);
            LogWithoutSHOWI = IniFileCl.ReadInt(ini, iniCatMStr, "LogWithoutSHOW", 0);
            LogWithoutMONITORI = IniFileCl.ReadInt(ini, iniCatMStr, "LogWithoutMONITOR", 0);
            NoChangeEvent = false;
        }

        void StoreSetting(string key, string value)
        {
            // Each change writes the file at once, except while NoChangeEvent is set.
            if (!NoChangeEvent)
                IniFileCl.Write(((FrmMain)frmMain).INIFileStr, iniCatMStr, key, value);
        }

        private void ServerTXT_TextChanged(object sender, EventArgs e)
        {
            StoreSetting("Server", ServerTXT.Text);
        }

        private void UserNameTXT_TextChanged(object sender, EventArgs e)
        {
            StoreSetting("UserName", UserNameTXT.Text);
        }

        private void PasswordTXT_TextChanged(object sender, EventArgs e)
        {
            StoreSetting("Password", PasswordTXT.Text);
        }

        /// <summary>
        /// True only while GameOnBoard replays a record.
        /// </summary>
        public bool MakeHurryMoves()
        {
            return hurryMovesB;
        }

        private void FrmServer_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl with C, V, P or A alone stays in this window; every other Alt or Ctrl key goes
            // to the main window. E.g. Ctrl+S and Ctrl+Shift+C are forwarded, Ctrl+C is not.
            if ((e.Alt || e.Control) && !(!e.Alt && e.Control && !e.Shift && (e.KeyCode == Keys.C || e.KeyCode == Keys.V || e.KeyCode == Keys.P || e.KeyCode == Keys.A)))
            {
                ((FrmMain)frmMain).FrmMain_KeyDown(sender, e);
                e.SuppressKeyPress = true;
            }
        }
    }
}
