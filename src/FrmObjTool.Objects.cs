using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmObjTool
    {
        /// <summary>
        /// The order matters here. The controls exist only after InitializeComponent. The shape
        /// index must be valid before anything calls TwoFields. The track bar values are set before
        /// InitTheme. Programmatic values raise no Scroll event, so no object line is built yet.
        /// </summary>
        public FrmObjTool(Form f)
        {
            frmMain = f;
            InitializeComponent();
            ObjectTypeCoBx.SelectedIndex = ObjectTypeCoBx.Items.Count > 0 ? 0 : -1;
            // Both boards start with the theme from the INI file, relative to the program path,
            // with Themes/Default.ini as the fallback.
            objectsThemeINIFileMStr = previewThemeINIFileMStr = ((FrmMain)f).ProgramPathStr + IniFileCl.Read(((FrmMain)f).INIFileStr, Name, "Theme", "Themes/Default.ini");
            MoveMSStr = "";
            // a new object: half transparent red with a black edge
            SizeTrk.Value = 100;
            BackColorATrk.Value = 128;
            EdgeColorATrk.Value = 255;
            BackColBut.BackColor = Color.Red;
            EdgeColBut.BackColor = Color.Black;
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
                // The painters are made once and kept; later calls from the edit mode toggle only
                // resize the boards and reload the themes.
                objectsPaint = Module1.NewShogiPaint(Module1.NewBoard());
                previewPaint = Module1.NewShogiPaint(Module1.NewBoard());
                objectsPaintImageSet = new Image[31];
                previewPaintImageSet = new Image[31];
            }
            // the boards fill their panels; the edit controls show in the edit mode
            objectPanel.Width = previewPanel.Left - 12;
            objectBox.Bounds = new Rectangle(Point.Empty, objectPanel.ClientSize);
            previewBox.Bounds = new Rectangle(Point.Empty, previewPanel.ClientSize);
            ClientSize = new Size(EditModeB ? Par2TXT.Right + 12 : objectPanel.Right, ClientSize.Height);
            // Only the object board gets the game record; the preview is drawn without one.
            InitPaint(objectsPaint, objectsPaintImageSet, objectsThemeINIFileMStr, objectBox.ClientSize, main.Kifu);
            InitPaint(previewPaint, previewPaintImageSet, previewThemeINIFileMStr, previewBox.ClientSize, null);
            ShowPosition();
        }

        // the actual position on the object board and the preview
        unsafe void ShowPosition()
        {
            // Both boards always show the same position, that of the actual move.
            sbyte* sfen = Module1.StringCStr(&Module1.GetActualMove(((FrmMain)frmMain).Kifu)->sfen);
            Module1.SetSFEN(objectsPaint->board, sfen);
            Module1.SetSFEN(previewPaint->board, sfen);
            objectBox.Refresh();
            previewBox.Refresh();
        }

        unsafe void InitPaint(ShogiPaintCl* paint, Image[] imageSet, string themeINIFile, Size size, KifuCl* kifu)
        {
            // The native side reads the path as an ANSI copy in unmanaged memory, which is freed
            // once the theme is loaded.
            IntPtr themeCStr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(themeINIFile);
            Module1.SetPaintSize(paint, size.Width, size.Height);
            Module1.LoadPieceSetFromIni(paint, imageSet, (sbyte*)themeCStr);
            Module1.CreateBackgrounds(paint, imageSet, kifu, ((FrmMain)frmMain).LangINIFileStr, "");
            System.Runtime.InteropServices.Marshal.FreeHGlobal(themeCStr);
        }

        // the title: the selected square, and whether the objects are kept for new moves
        void SetWindowsTitle()
        {
            FrmMain main = (FrmMain)frmMain;
            Text = main.lang("Objects") + (selTxt.Text != "" ? " " + selTxt.Text : "") + (KeepObjects() ? " (" + main.lang("kept") + ")" : "");
        }

        // the shapes in the order of ObjectTypeCoBx
        static int[] ObjectTypes()
        {
            // This order must match the items of ObjectTypeCoBx; the list index is mapped to a
            // type here and back again in objectBox_MouseUp.
            return new int[] { Module1.ObjSquare, Module1.ObjTriangle, Module1.ObjCircle, Module1.ObjHexagon, Module1.ObjStar5, Module1.ObjStar5hole,
                Module1.ObjStar6, Module1.ObjCross, Module1.ObjLetter, Module1.ObjPiece, Module1.ObjRegion, Module1.ObjArrow, Module1.ObjArrow2,
                Module1.ObjDArrow, Module1.ObjDArrow2, Module1.ObjTwoSquares, Module1.ObjUser };
        }

        // the chosen shape takes two squares: from and to, or the corners of a region
        bool TwoFields()
        {
            // This needs a selected shape: an index of -1 would throw.
            int type = ObjectTypes()[ObjectTypeCoBx.SelectedIndex];
            return regionCkBx.Checked || Array.IndexOf(new int[] { Module1.ObjRegion, Module1.ObjArrow, Module1.ObjArrow2, Module1.ObjDArrow, Module1.ObjDArrow2, Module1.ObjTwoSquares }, type) >= 0;
        }

        // the line of the object text for these squares, or ""
        string ObjectLine(string field)
        {
            string lineField;
            // The first line with the same field wins. An empty field never matches.
            foreach (string line in ObjectSourceTXT.Text.Split('\n'))
            {
                Module1.ObjectValues(line, out lineField);
                if (field != "" && lineField == field)
                    return line.Trim();
            }
            return "";
        }

        // a parameter: a number, or a letter (for LETTER)
        static int ParValue(string text)
        {
            int value;
            // A number is taken as it stands; a single other character gives its code, so "A"
            // gives 65; anything else gives 0.
            return int.TryParse(text, out value) ? value : text.Length == 1 ? text[0] : 0;
        }

        // after the move changed: no object selected, the new position shown
        void ShowMoveObjects()
        {
            // selTxt is cleared first, so the ObjStr2Objects raised by clearing selSrcTxt finds no
            // selection and leaves the object text alone.
            selTxt.Text = "";
            selSrcTxt.Text = "";
            ShowPosition();
        }

        // the selected object's line from the controls: "field,type,size,par1,par2,FCA,FCR,FCG,FCB,LCA,LCR,LCG,LCB";
        // behind the pieces the type is negative, over a region 64 more; reversed par1 is negative
        void UpdateFormatStr()
        {
            // Nothing is built while the controls are being filled, without a square, or for a
            // two-square shape with only its first square.
            if (fillingB || selTxt.Text == "" || TwoFields() && selTxt.Text.Length < 4)
                return;
            // With the defaults, a new object ends in "128,255,0,0,255,0,0,0": half transparent
            // red, then an opaque black edge.
            int type = ObjectTypes()[ObjectTypeCoBx.SelectedIndex] + (regionCkBx.Checked ? 64 : 0);
            Color back = BackColBut.BackColor, edge = EdgeColBut.BackColor;
            selSrcTxt.Text = string.Join(",", selTxt.Text, BehindPieceCkBx.Checked ? -type : type, SizeTrk.Value,
                reverseCkBx.Checked ? -ParValue(Par1TXT.Text) : ParValue(Par1TXT.Text), ParValue(Par2TXT.Text),
                BackColorATrk.Value, back.R, back.G, back.B, EdgeColorATrk.Value, edge.R, edge.G, edge.B);
        }

        // the selected object's line into the preview, and into the object text in place of the line of the
        // selected squares (its own squares are selected then)
        unsafe void ObjStr2Objects()
        {
            // The preview always follows the line, even while the controls are being filled.
            string line = selSrcTxt.Text.Trim(), field, selected = selTxt.Text;
            Module1.ObjectValues(line, out field);
            Module1.SetTextObjects(previewPaint, "preview:", line);
            previewBox.Refresh();
            // An unchanged line leaves the object text as it is, so the move is not marked as
            // changed again.
            if (fillingB || selected == "" || ObjectLine(selected) == line)
                return;
            if (field != "")
                selTxt.Text = field;
            List<string> lines = new List<string>();
            // The first line of the old or the new squares is replaced, and further ones are
            // dropped. An empty line (Delete) removes them all; a line with no match is added at
            // the end.
            foreach (string old in ObjectSourceTXT.Text.Split('\n'))
            {
                string oldField;
                Module1.ObjectValues(old, out oldField);
                if (oldField != selected && oldField != field)
                    lines.Add(old.TrimEnd('\r'));
                else if (line != "")
                {
                    lines.Add(line);
                    line = "";
                }
            }
            if (line != "")
                lines.Add(line);
            // Setting the text raises ObjectSourceTXT_TextChanged, which writes it into the actual
            // move.
            ObjectSourceTXT.Text = string.Join("\n", lines.FindAll(l => l.Trim() != ""));
        }

        // the object text goes into the actual move and shows on the boards
        private unsafe void ObjectSourceTXT_TextChanged(object sender, EventArgs e)
        {
            FrmMain main = (FrmMain)frmMain;
            // Line ends are compared without '\r', so text that equals the move's objects writes
            // nothing and marks nothing as changed.
            if (Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->objects).Replace("\r", "") != ObjectSourceTXT.Text.Replace("\r", ""))
            {
                // The native string lives only for this call and is destroyed right after it.
                std.@string objects = default(std.@string);
                Module1.FromMSStr(&objects, ObjectSourceTXT.Text);
                main.SetObjectSource(&objects);
                Module1.StringDestroy(&objects);
                main.Kifu->changedB = true;
                main.ShowKifuFileName();
                main.PositionBox.Refresh();
                objectBox.Refresh();
            }
        }

        // a click on a square selects its object into the controls, or puts a new object from the controls
        // there; for a shape of two squares a second click gives the second square
        private unsafe void objectBox_MouseUp(object sender, MouseEventArgs e)
        {
            // A click outside the board gives "" and does nothing.
            string field = Module1.PointToField(objectsPaint, e.X, e.Y), lineField;
            if (field == "")
                return;
            // A second, different square after a lone first square of a two-square shape makes a
            // four-character field; clicking the same square again keeps it single.
            if (TwoFields() && selTxt.Text.Length == 2 && selSrcTxt.Text == "" && field != selTxt.Text)
                field = selTxt.Text + field;
            string line = TwoFields() && field.Length == 2 ? "" : ObjectLine(field);
            int[] values = Module1.ObjectValues(line, out lineField);
            // While this is set, the TextChanged handlers of the filled controls do not rebuild
            // the line.
            fillingB = true;
            selTxt.Text = field;
            selSrcTxt.Text = values != null ? line : "";
            if (values != null)
            {
                // A negative type means behind the piece, and a type over 64 means over a region.
                int type = Math.Abs(values[1]);
                BehindPieceCkBx.Checked = values[1] < 0;
                regionCkBx.Checked = type > 64;
                // An unknown type falls back to the first shape.
                ObjectTypeCoBx.SelectedIndex = Math.Max(0, Array.IndexOf(ObjectTypes(), type > 64 ? type - 64 : type));
                // Clamped to the track bar range, whose Value setter would throw outside it.
                SizeTrk.Value = Math.Max(SizeTrk.Minimum, Math.Min(SizeTrk.Maximum, values[2]));
                reverseCkBx.Checked = values[3] < 0;
                Par1TXT.Text = (type > 64 ? type - 64 : type) == Module1.ObjLetter ? ((char)Math.Abs(values[3])).ToString() : Math.Abs(values[3]).ToString();
                Par2TXT.Text = values[4].ToString();
                // The byte cast keeps values from 0 to 255, so 300 becomes 44.
                BackColorATrk.Value = (byte)values[5];
                BackColBut.BackColor = Color.FromArgb((byte)values[6], (byte)values[7], (byte)values[8]);
                EdgeColorATrk.Value = (byte)values[9];
                EdgeColBut.BackColor = Color.FromArgb((byte)values[10], (byte)values[11], (byte)values[12]);
            }
            fillingB = false;
            // Only a new object gets a line built from the controls; an existing one keeps its
            // text.
            if (values == null)
                UpdateFormatStr();
        }

        private void EdgeColBut_Click(object sender, EventArgs e)
        {
            ChooseColor(EdgeColBut);
        }

        private void BackColBut_Click(object sender, EventArgs e)
        {
            ChooseColor(BackColBut);
        }

        // a colour from the colour dialog into the button
        void ChooseColor(Button button)
        {
            using (ColorDialog dialog = new ColorDialog { Color = button.BackColor })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    button.BackColor = dialog.Color;
                    UpdateFormatStr();
                }
        }

        /// <summary>
        /// Scroll comes only from the user, so values set in code do not rebuild the line.
        /// </summary>
        private void SizeTrk_Scroll(object sender, EventArgs e)
        {
            UpdateFormatStr();
        }

        private void BackColorATrk_Scroll(object sender, EventArgs e)
        {
            UpdateFormatStr();
        }

        private void EdgeColorATrk_Scroll(object sender, EventArgs e)
        {
            UpdateFormatStr();
        }

        private void Par1TXT_TextChanged(object sender, EventArgs e)
        {
            UpdateFormatStr();
        }

        private void Par2TXT_TextChanged(object sender, EventArgs e)
        {
            UpdateFormatStr();
        }

        // a selection is being shown: the object text stays as it is
        bool fillingB;
    }
}
