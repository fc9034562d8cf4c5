using System;
using System.IO;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmKifuTags
    {
        public FrmKifuTags(Form f) : this()
        {
            frmMain = f;
            string path = ((FrmMain)f).ProgramPathStr;
            FlagsDirMSStr = path + "Flags" + Path.DirectorySeparatorChar;
            CitySubDirMSStr = "Cities" + Path.DirectorySeparatorChar;
            PlayersDirMSStr = path + "Players" + Path.DirectorySeparatorChar;
            SetLanguage();
            ReadINI();
            ((FrmMain)frmMain).AcceptDroppedFiles(this);
            Move += (sender, e) => SavePosition();
            VisibleChanged += (sender, e) => SavePosition();
        }

        public void SetLanguage()
        {
            FrmMain main = (FrmMain)frmMain;
            Text = main.lang("Game data");
            tabPage1.Text = main.lang("Game");
            tabPage4.Text = main.lang("Players");
            tabPage2.Text = main.lang("Event");
            tabPage3.Text = main.lang("Author");
            OkBut.Text = main.lang("OK");
            CancelBut.Text = main.lang("Cancel");
        }

        public void ReadINI()
        {
            FrmMain.ReadFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }
    }
}
