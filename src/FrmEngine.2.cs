using System;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmEngine
    {
        public unsafe FrmEngine(Form f, sbyte* name)
        {
            frmMain = f;
            engineFrmNameMStr = Module1.ToMSStr(name);
            InitializeComponent();
            Name = engineFrmNameMStr;
            INIFileStr = ((FrmMain)f).INIFileStr;
            LogFileStr = ((FrmMain)f).ProgramPathStr + engineFrmNameMStr + ".log";
            ShogiPaint = ((FrmMain)f).ShogiPaint;
            EnginePaint = Module1.NewShogiPaint(Module1.NewBoard());
            EngineProg = Module1.NewProg2();
            DummyObject = new Button();
            DummyObject.Left = -100;
            Controls.Add(DummyObject);
            string theme = ((FrmMain)f).ProgramPathStr + IniFileCl.Read(INIFileStr, engineFrmNameMStr, "Theme", "Themes/Default.ini");
            IntPtr themeCStr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(theme);
            Module1.SetPaintSize(EnginePaint, DiagramPB.ClientSize.Width, DiagramPB.ClientSize.Height);
            Module1.LoadPieceSetFromIni(EnginePaint, EnginePaintImageSet, (sbyte*)themeCStr);
            Module1.aspj(EnginePaint, EnginePaintImageSet, null, ((FrmMain)f).LangINIFileStr, "");
            System.Runtime.InteropServices.Marshal.FreeHGlobal(themeCStr);
            SetLanguage();
            ReadINI();
            ((FrmMain)frmMain).AcceptDroppedFiles(this);
        }

        public void SetLanguage()
        {
            FrmMain main = (FrmMain)frmMain;
            Text = main.lang(engineFrmNameMStr);
            startToolStripMenuItem.Text = main.lang("Start");
            stopToolStripMenuItem.Text = main.lang("Stop");
            engineToolStripMenuItem.Text = main.lang("Engine");
            themeToolStripMenuItem.Text = main.lang("Theme");
            debugToolStripMenuItem.Text = main.lang("Debug");
        }

        public void ReadINI()
        {
            FrmMain.ReadFormPosition(this, INIFileStr, engineFrmNameMStr);
            ReadOptions();
        }

        // the options of the engine's tab: the diagram and the arrows of its lines
        public void ReadOptions()
        {
            DiagramPB.Visible = IniFileCl.Read(INIFileStr, engineFrmNameMStr, "WithDiagram", "0") == "1";
            ShowArrowMain = IniFileCl.Read(INIFileStr, engineFrmNameMStr, "ShowMyArrowMain", "0") == "1";
            ShowArrowNext = IniFileCl.Read(INIFileStr, engineFrmNameMStr, "ShowMyArrowNext", "0") == "1";
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, INIFileStr, engineFrmNameMStr);
        }

        // with the option HideMenu the menu shows only while the mouse is near it
        void MenuEnableDissable(int y)
        {
            if (IniFileCl.Read(INIFileStr, engineFrmNameMStr, "HideMenu", "0") == "1")
                menuStrip1.Visible = y < menuStrip1.Height + 4;
        }

        private void FrmEngine_Deactivate(object sender, EventArgs e)
        {
            MenuEnableDissable(int.MaxValue);
        }

        private void FrmEngine_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Alt || e.Control) && !(!e.Alt && e.Control && !e.Shift && (e.KeyCode == Keys.C || e.KeyCode == Keys.V || e.KeyCode == Keys.P || e.KeyCode == Keys.A)))
            {
                ((FrmMain)frmMain).FrmMain_KeyDown(sender, e);
                e.SuppressKeyPress = true;
            }
        }
    }

    public partial class FrmDebug
    {
        public void SetLanguage()
        {
            Text = ((FrmMain)frmMain).lang("Debug/Info");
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
