using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmObjTool
    {
        public FrmObjTool(Form f)
        {
            frmMain = f;
            InitializeComponent();
            ObjectTypeCoBx.SelectedIndex = ObjectTypeCoBx.Items.Count > 0 ? 0 : -1;
            objectsThemeINIFileMStr = previewThemeINIFileMStr = ((FrmMain)f).ProgramPathStr + IniFileCl.Read(((FrmMain)f).INIFileStr, Name, "Theme", "Themes/Default.ini");
            MoveMSStr = "";
            InitTheme();
            SetLanguage();
            SetWindowsTitle();
            ReadINI();
            ((FrmMain)frmMain).AcceptDroppedFiles(this);
        }

        public void SetLanguage()
        {
            FrmMain main = (FrmMain)frmMain;
            KeepObjectsCBx.Text = main.lang("Keep objects");
            EdgeColBut.Text = main.lang("Edge colour");
            BackColBut.Text = main.lang("Back colour");
            BehindPieceCkBx.Text = main.lang("Behind piece");
            reverseCkBx.Text = main.lang("Reverse");
            regionCkBx.Text = main.lang("Region");
            DeleteBut.Text = main.lang("Delete");
        }

        public void ReadINI()
        {
            FrmMain.ReadFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        // the painters of the object board (the actual position) and of the preview
        unsafe void InitTheme()
        {
            FrmMain main = (FrmMain)frmMain;
            if (objectsPaint == null)
            {
                objectsPaint = Module1.NewShogiPaint(Module1.NewBoard());
                previewPaint = Module1.NewShogiPaint(Module1.NewBoard());
                objectsPaintImageSet = new Image[31];
                previewPaintImageSet = new Image[31];
            }
            InitPaint(objectsPaint, objectsPaintImageSet, objectsThemeINIFileMStr, objectBox.ClientSize, main.Kifu);
            InitPaint(previewPaint, previewPaintImageSet, previewThemeINIFileMStr, previewBox.ClientSize, null);
            Module1.aqny(objectsPaint->board, Module1.alqs(&Module1.arys(main.Kifu)->sfen));
            objectBox.Refresh();
            previewBox.Refresh();
        }

        unsafe void InitPaint(ShogiPaintCl* paint, Image[] imageSet, string themeINIFile, Size size, KifuCl* kifu)
        {
            IntPtr themeCStr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(themeINIFile);
            Module1.SetPaintSize(paint, size.Width, size.Height);
            Module1.LoadPieceSetFromIni(paint, imageSet, (sbyte*)themeCStr);
            Module1.aspj(paint, imageSet, kifu, ((FrmMain)frmMain).LangINIFileStr, "");
            System.Runtime.InteropServices.Marshal.FreeHGlobal(themeCStr);
        }

        // the title: the selected square, and whether the objects are kept for new moves
        void SetWindowsTitle()
        {
            FrmMain main = (FrmMain)frmMain;
            Text = main.lang("Objects") + (selTxt.Text != "" ? " " + selTxt.Text : "") + (KeepObjects() ? " (" + main.lang("kept") + ")" : "");
        }
    }
}
