/*
 * Provides a tool window whose buttons sit in stacked panels for move navigation, play, edit
 * toggles, puzzle steps, search and timed replay, and forwards clicks, keys and dropped files to
 * the main form held in frmMain. Toggle buttons show their state through PNG images loaded from
 * ButtonsDirMSStr, with the state read from the main form, its object tool window or its engine
 * window. Every handler and Set method casts frmMain to FrmMain, so that field must be assigned
 * before the window is shown or any method runs. Closing the window normally only hides it, and
 * moving, resizing and showing or hiding it all save its position.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmControl : Form
    {
        /// <summary>
        /// Owning main form, typed as Form but cast to FrmMain at every use; a null or differently
        /// typed value makes the handlers throw.
        /// </summary>
        public Form frmMain;
        /// <summary>
        /// Switches the whole forward-navigation group at once; NextVariationBut is not part of
        /// this group.
        /// </summary>
        public void NextMoveButtonsEnable(bool newEnabled)
        {
            PlayMoveBut.Enabled = newEnabled;
            NextMoveBut.Enabled = newEnabled;
            NextMovesBut.Enabled = newEnabled;
            NextInterestingMoveBut.Enabled = newEnabled;
            LastMove.Enabled = newEnabled;
        }
        /// <summary>
        /// Backward counterpart of NextMoveButtonsEnable, covering previous, previous-several,
        /// previous-interesting and first move.
        /// </summary>
        public void PrevMoveButtonsEnable(bool newEnabled)
        {
            PrevMoveBut.Enabled = newEnabled;
            PrevMovesBut.Enabled = newEnabled;
            PrevInterstingMoveBut.Enabled = newEnabled;
            FirstMove.Enabled = newEnabled;
        }
        public void SetKeepCommentsBut()
        {
            // The old image is disposed before being replaced, because Image.FromFile keeps the
            // file locked and holds its bitmap until disposal.
            if (KeepCommentsBut.Image != null)
                KeepCommentsBut.Image.Dispose();
            if (((FrmMain)frmMain).KeepCommentsB)
            {
                // The path is built by plain concatenation, so ButtonsDirMSStr must already end
                // with a directory separator.
                KeepCommentsBut.Image = Image.FromFile(ButtonsDirMSStr + @"KeepComments1.png");
            }
            else
            {
                KeepCommentsBut.Image = Image.FromFile(ButtonsDirMSStr + @"KeepComments0.png");
            }
        }
        public void SetKeepObjectsBut()
        {
            if (KeepObjectsBut.Image != null)
                KeepObjectsBut.Image.Dispose();
            // The keep-objects state comes from the object tool window reached through the main
            // form, not from this form.
            if (((FrmObjTool)((FrmMain)frmMain).frmObjTool).KeepObjects())
            {
                KeepObjectsBut.Image = Image.FromFile(ButtonsDirMSStr + @"KeepObjects1.png");
            }
            else
            {
                KeepObjectsBut.Image = Image.FromFile(ButtonsDirMSStr + @"KeepObjects0.png");
            }
        }

        public void SetAutoUpdateGraphBut()
        {

            // A nonzero RestrictionGraph hides the button and leaves its image untouched; this
            // method never sets Visible back to true.
            if (((FrmMain)frmMain).RestrictionGraph!=0)
            {
                AutoUpdateGraphBut.Visible = false;
            }
            else if (((FrmEngine)((FrmMain)frmMain).frmEngine1).autoUpdateGraphB)
            {
                AutoUpdateGraphBut.Image =Image.FromFile(ButtonsDirMSStr + @"AutoUpdateGraph1.png");
            }
            else
            {
                AutoUpdateGraphBut.Image = Image.FromFile(ButtonsDirMSStr + @"AutoUpdateGraph0.png");
            }
        }
        /// <summary>
        /// Unlike the other Set methods, the on/off state is passed in by the caller instead of
        /// being read from another form.
        /// </summary>
        public void SetHintBut(bool HintOnB)
        {
            if (HintBut.Image != null)
                HintBut.Image.Dispose();
            if (HintOnB)
            {
                HintBut.Image = Image.FromFile(ButtonsDirMSStr + @"Hint1.png");
            }
            else
            {
                HintBut.Image = Image.FromFile(ButtonsDirMSStr + @"Hint0.png");
            }

        }

        /// <summary>
        /// Maps a puzzle phase to button states: 0 disables all five buttons, 1 enables only
        /// create, 2 adds reset and exit, 3 also enables proof, and 4 swaps proof for show-again.
        /// Any other value leaves every button as it was.
        /// </summary>
        public void ChangePuzzlePhase(int Phase)
        {
            if (Phase == 0)
            {
                PuzzleCreateBut.Enabled = false;
                PuzzleProofBut.Enabled = false;
                PuzzleShowAgainBut.Enabled = false;
                PuzzleResetBut.Enabled = false;
                PuzzleExitBut.Enabled = false;
            }
            if (Phase == 1)
            {
                PuzzleCreateBut.Enabled = true;
                PuzzleProofBut.Enabled = false;
                PuzzleShowAgainBut.Enabled = false;
                PuzzleResetBut.Enabled = false;
                PuzzleExitBut.Enabled = false;
            }
            else if (Phase == 2)
            {
                PuzzleCreateBut.Enabled = true;
                PuzzleProofBut.Enabled = false;
                PuzzleShowAgainBut.Enabled = false;
                PuzzleResetBut.Enabled = true;
                PuzzleExitBut.Enabled = true;
            }
            else if (Phase == 3)
            {
                PuzzleCreateBut.Enabled = true;
                PuzzleProofBut.Enabled = true;
                PuzzleShowAgainBut.Enabled = false;
                PuzzleResetBut.Enabled = true;
                PuzzleExitBut.Enabled = true;
            }
            else if (Phase == 4)
            {
                PuzzleCreateBut.Enabled = true;
                PuzzleProofBut.Enabled = false;
                PuzzleShowAgainBut.Enabled = true;
                PuzzleResetBut.Enabled = true;
                PuzzleExitBut.Enabled = true;
            }


        }
        /// <summary>
        /// Builds the controls with images from the form's resources and stacks the panels at y =
        /// 12, 48, 84, 121, 158, 195 and 232. The three bookmark buttons share one Click handler
        /// and one MouseUp handler and differ only by Tag "1" to "3". timeBar runs from 0 to 3600
        /// with steps of 60 and ticks every 300. KeyPreview lets FrmControl_KeyDown see keys before
        /// the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmControl));
            this.NextMoveBut = new System.Windows.Forms.Button();
            this.PrevMoveBut = new System.Windows.Forms.Button();
            this.NextMovesBut = new System.Windows.Forms.Button();
            this.PrevMovesBut = new System.Windows.Forms.Button();
            this.NextVariationBut = new System.Windows.Forms.Button();
            this.PrevInterstingMoveBut = new System.Windows.Forms.Button();
            this.NextInterestingMoveBut = new System.Windows.Forms.Button();
            this.PlayMoveBut = new System.Windows.Forms.Button();
            this.ForceMoveBut = new System.Windows.Forms.Button();
            this.LeavePlayModusBut = new System.Windows.Forms.Button();
            this.HintBut = new System.Windows.Forms.Button();
            this.UndoBut = new System.Windows.Forms.Button();
            this.LastMove = new System.Windows.Forms.Button();
            this.FirstMove = new System.Windows.Forms.Button();
            this.ResignBut = new System.Windows.Forms.Button();
            this.MovePan = new System.Windows.Forms.Panel();
            this.PlayPan = new System.Windows.Forms.Panel();
            this.EditPan = new System.Windows.Forms.Panel();
            this.nextDoublePositionBut = new System.Windows.Forms.Button();
            this.Bookmark3But = new System.Windows.Forms.Button();
            this.Bookmark2But = new System.Windows.Forms.Button();
            this.Bookmark1But = new System.Windows.Forms.Button();
            this.langBut = new System.Windows.Forms.Button();
            this.AutoUpdateGraphBut = new System.Windows.Forms.Button();
            this.KeepCommentsBut = new System.Windows.Forms.Button();
            this.KeepObjectsBut = new System.Windows.Forms.Button();
            this.UserFktPan = new System.Windows.Forms.Panel();
            this.PuzzlePan = new System.Windows.Forms.Panel();
            this.PuzzleExitBut = new System.Windows.Forms.Button();
            this.PuzzleResetBut = new System.Windows.Forms.Button();
            this.PuzzleCreateBut = new System.Windows.Forms.Button();
            this.PuzzleProofBut = new System.Windows.Forms.Button();
            this.PuzzleShowAgainBut = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SearchPan = new System.Windows.Forms.Panel();
            this.RunScriptBut = new System.Windows.Forms.Button();
            this.CaseSensitiveBut = new System.Windows.Forms.Button();
            this.SearchTxt = new System.Windows.Forms.TextBox();
            this.SearchBut = new System.Windows.Forms.Button();
            this.ReplayPan = new System.Windows.Forms.Panel();
            this.TimeWarpLab = new System.Windows.Forms.Label();
            this.RTRPauseBut = new System.Windows.Forms.Button();
            this.timeBar = new System.Windows.Forms.TrackBar();
            this.TimeTillNextMoveLab = new System.Windows.Forms.Label();
            this.RealTimeLab = new System.Windows.Forms.Label();
            this.RTRNextMoveBut = new System.Windows.Forms.Button();
            this.RTRCurrentPositionBut = new System.Windows.Forms.Button();
            this.RTRPrevMoveBut = new System.Windows.Forms.Button();
            this.MovePan.SuspendLayout();
            this.PlayPan.SuspendLayout();
            this.EditPan.SuspendLayout();
            this.PuzzlePan.SuspendLayout();
            this.SearchPan.SuspendLayout();
            this.ReplayPan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeBar)).BeginInit();
            this.SuspendLayout();
            // 
            // NextMoveBut
            // 
            this.NextMoveBut.BackColor = System.Drawing.SystemColors.Control;
            this.NextMoveBut.Image = ((System.Drawing.Image)(resources.GetObject("NextMoveBut.Image")));
            this.NextMoveBut.Location = new System.Drawing.Point(216, 0);
            this.NextMoveBut.Name = "NextMoveBut";
            this.NextMoveBut.Size = new System.Drawing.Size(31, 31);
            this.NextMoveBut.TabIndex = 7;
            this.NextMoveBut.UseVisualStyleBackColor = false;
            this.NextMoveBut.Click += new System.EventHandler(this.NextMoveBut_Click);
            // 
            // PrevMoveBut
            // 
            this.PrevMoveBut.BackColor = System.Drawing.SystemColors.Control;
            this.PrevMoveBut.Image = ((System.Drawing.Image)(resources.GetObject("PrevMoveBut.Image")));
            this.PrevMoveBut.Location = new System.Drawing.Point(108, 0);
            this.PrevMoveBut.Name = "PrevMoveBut";
            this.PrevMoveBut.Size = new System.Drawing.Size(31, 31);
            this.PrevMoveBut.TabIndex = 4;
            this.PrevMoveBut.UseVisualStyleBackColor = false;
            this.PrevMoveBut.Click += new System.EventHandler(this.PrevMoveBut_Click);
            // 
            // NextMovesBut
            // 
            this.NextMovesBut.BackColor = System.Drawing.SystemColors.Control;
            this.NextMovesBut.Image = ((System.Drawing.Image)(resources.GetObject("NextMovesBut.Image")));
            this.NextMovesBut.Location = new System.Drawing.Point(288, 0);
            this.NextMovesBut.Name = "NextMovesBut";
            this.NextMovesBut.Size = new System.Drawing.Size(31, 31);
            this.NextMovesBut.TabIndex = 9;
            this.NextMovesBut.UseVisualStyleBackColor = false;
            this.NextMovesBut.Click += new System.EventHandler(this.NextMovesBut_Click);
            // 
            // PrevMovesBut
            // 
            this.PrevMovesBut.BackColor = System.Drawing.SystemColors.Control;
            this.PrevMovesBut.Image = ((System.Drawing.Image)(resources.GetObject("PrevMovesBut.Image")));
            this.PrevMovesBut.Location = new System.Drawing.Point(36, 0);
            this.PrevMovesBut.Name = "PrevMovesBut";
            this.PrevMovesBut.Size = new System.Drawing.Size(31, 31);
            this.PrevMovesBut.TabIndex = 2;
            this.PrevMovesBut.UseVisualStyleBackColor = false;
            this.PrevMovesBut.Click += new System.EventHandler(this.PrevMovesBut_Click);
            // 
            // NextVariationBut
            // 
            this.NextVariationBut.BackColor = System.Drawing.SystemColors.Control;
            this.NextVariationBut.Image = ((System.Drawing.Image)(resources.GetObject("NextVariationBut.Image")));
            this.NextVariationBut.Location = new System.Drawing.Point(144, 0);
            this.NextVariationBut.Name = "NextVariationBut";
            this.NextVariationBut.Size = new System.Drawing.Size(31, 31);
            this.NextVariationBut.TabIndex = 5;
            this.NextVariationBut.UseVisualStyleBackColor = false;
            this.NextVariationBut.Click += new System.EventHandler(this.NextVariationBut_Click);
            // 
            // PrevInterstingMoveBut
            // 
            this.PrevInterstingMoveBut.BackColor = System.Drawing.SystemColors.Control;
            this.PrevInterstingMoveBut.Image = ((System.Drawing.Image)(resources.GetObject("PrevInterstingMoveBut.Image")));
            this.PrevInterstingMoveBut.Location = new System.Drawing.Point(72, 0);
            this.PrevInterstingMoveBut.Name = "PrevInterstingMoveBut";
            this.PrevInterstingMoveBut.Size = new System.Drawing.Size(31, 31);
            this.PrevInterstingMoveBut.TabIndex = 3;
            this.PrevInterstingMoveBut.UseVisualStyleBackColor = false;
            this.PrevInterstingMoveBut.Click += new System.EventHandler(this.PrevInterstingMoveBut_Click);
            // 
            // NextInterestingMoveBut
            // 
            this.NextInterestingMoveBut.BackColor = System.Drawing.SystemColors.Control;
            this.NextInterestingMoveBut.Image = ((System.Drawing.Image)(resources.GetObject("NextInterestingMoveBut.Image")));
            this.NextInterestingMoveBut.Location = new System.Drawing.Point(252, 0);
            this.NextInterestingMoveBut.Name = "NextInterestingMoveBut";
            this.NextInterestingMoveBut.Size = new System.Drawing.Size(31, 31);
            this.NextInterestingMoveBut.TabIndex = 8;
            this.NextInterestingMoveBut.UseVisualStyleBackColor = false;
            this.NextInterestingMoveBut.Click += new System.EventHandler(this.NextInterestingMoveBut_Click);
            // 
            // PlayMoveBut
            // 
            this.PlayMoveBut.BackColor = System.Drawing.SystemColors.Control;
            this.PlayMoveBut.Image = ((System.Drawing.Image)(resources.GetObject("PlayMoveBut.Image")));
            this.PlayMoveBut.Location = new System.Drawing.Point(180, 0);
            this.PlayMoveBut.Name = "PlayMoveBut";
            this.PlayMoveBut.Size = new System.Drawing.Size(31, 31);
            this.PlayMoveBut.TabIndex = 6;
            this.PlayMoveBut.UseVisualStyleBackColor = false;
            this.PlayMoveBut.Click += new System.EventHandler(this.PlayMoveBut_Click);
            // 
            // ForceMoveBut
            // 
            this.ForceMoveBut.BackColor = System.Drawing.SystemColors.Control;
            this.ForceMoveBut.Image = ((System.Drawing.Image)(resources.GetObject("ForceMoveBut.Image")));
            this.ForceMoveBut.Location = new System.Drawing.Point(0, 0);
            this.ForceMoveBut.Name = "ForceMoveBut";
            this.ForceMoveBut.Size = new System.Drawing.Size(31, 31);
            this.ForceMoveBut.TabIndex = 11;
            this.ForceMoveBut.UseVisualStyleBackColor = false;
            this.ForceMoveBut.Click += new System.EventHandler(this.ForceMoveBut_Click);
            // 
            // LeavePlayModusBut
            // 
            this.LeavePlayModusBut.BackColor = System.Drawing.SystemColors.Control;
            this.LeavePlayModusBut.Image = ((System.Drawing.Image)(resources.GetObject("LeavePlayModusBut.Image")));
            this.LeavePlayModusBut.Location = new System.Drawing.Point(144, 0);
            this.LeavePlayModusBut.Name = "LeavePlayModusBut";
            this.LeavePlayModusBut.Size = new System.Drawing.Size(31, 31);
            this.LeavePlayModusBut.TabIndex = 15;
            this.LeavePlayModusBut.UseVisualStyleBackColor = false;
            this.LeavePlayModusBut.Click += new System.EventHandler(this.LeavePlayModusBut_Click);
            // 
            // HintBut
            // 
            this.HintBut.BackColor = System.Drawing.SystemColors.Control;
            this.HintBut.Image = ((System.Drawing.Image)(resources.GetObject("HintBut.Image")));
            this.HintBut.Location = new System.Drawing.Point(36, 0);
            this.HintBut.Name = "HintBut";
            this.HintBut.Size = new System.Drawing.Size(31, 31);
            this.HintBut.TabIndex = 12;
            this.HintBut.UseVisualStyleBackColor = false;
            this.HintBut.Click += new System.EventHandler(this.HintBut_Click);
            // 
            // UndoBut
            // 
            this.UndoBut.BackColor = System.Drawing.SystemColors.Control;
            this.UndoBut.Image = ((System.Drawing.Image)(resources.GetObject("UndoBut.Image")));
            this.UndoBut.Location = new System.Drawing.Point(108, 0);
            this.UndoBut.Name = "UndoBut";
            this.UndoBut.Size = new System.Drawing.Size(31, 31);
            this.UndoBut.TabIndex = 14;
            this.UndoBut.UseVisualStyleBackColor = false;
            this.UndoBut.Click += new System.EventHandler(this.UndoBut_Click);
            // 
            // LastMove
            // 
            this.LastMove.AccessibleDescription = "";
            this.LastMove.AccessibleName = "";
            this.LastMove.BackColor = System.Drawing.SystemColors.Control;
            this.LastMove.Image = ((System.Drawing.Image)(resources.GetObject("LastMove.Image")));
            this.LastMove.Location = new System.Drawing.Point(324, 0);
            this.LastMove.Name = "LastMove";
            this.LastMove.Size = new System.Drawing.Size(31, 31);
            this.LastMove.TabIndex = 10;
            this.LastMove.UseVisualStyleBackColor = false;
            this.LastMove.Click += new System.EventHandler(this.LastMove_Click);
            // 
            // FirstMove
            // 
            this.FirstMove.BackColor = System.Drawing.SystemColors.Control;
            this.FirstMove.Image = ((System.Drawing.Image)(resources.GetObject("FirstMove.Image")));
            this.FirstMove.Location = new System.Drawing.Point(0, 0);
            this.FirstMove.Name = "FirstMove";
            this.FirstMove.Size = new System.Drawing.Size(31, 31);
            this.FirstMove.TabIndex = 1;
            this.FirstMove.UseVisualStyleBackColor = false;
            this.FirstMove.Click += new System.EventHandler(this.FirstMove_Click);
            // 
            // ResignBut
            // 
            this.ResignBut.BackColor = System.Drawing.SystemColors.Control;
            this.ResignBut.Image = ((System.Drawing.Image)(resources.GetObject("ResignBut.Image")));
            this.ResignBut.Location = new System.Drawing.Point(72, 0);
            this.ResignBut.Name = "ResignBut";
            this.ResignBut.Size = new System.Drawing.Size(31, 31);
            this.ResignBut.TabIndex = 13;
            this.ResignBut.UseVisualStyleBackColor = false;
            this.ResignBut.Click += new System.EventHandler(this.ResignBut_Click);
            // 
            // MovePan
            // 
            this.MovePan.BackColor = System.Drawing.Color.Transparent;
            this.MovePan.Controls.Add(this.LastMove);
            this.MovePan.Controls.Add(this.FirstMove);
            this.MovePan.Controls.Add(this.NextMoveBut);
            this.MovePan.Controls.Add(this.PrevMoveBut);
            this.MovePan.Controls.Add(this.NextMovesBut);
            this.MovePan.Controls.Add(this.PrevMovesBut);
            this.MovePan.Controls.Add(this.NextVariationBut);
            this.MovePan.Controls.Add(this.PrevInterstingMoveBut);
            this.MovePan.Controls.Add(this.NextInterestingMoveBut);
            this.MovePan.Controls.Add(this.PlayMoveBut);
            this.MovePan.Location = new System.Drawing.Point(7, 12);
            this.MovePan.Name = "MovePan";
            this.MovePan.Size = new System.Drawing.Size(357, 31);
            this.MovePan.TabIndex = 17;
            // 
            // PlayPan
            // 
            this.PlayPan.Controls.Add(this.ForceMoveBut);
            this.PlayPan.Controls.Add(this.LeavePlayModusBut);
            this.PlayPan.Controls.Add(this.ResignBut);
            this.PlayPan.Controls.Add(this.HintBut);
            this.PlayPan.Controls.Add(this.UndoBut);
            this.PlayPan.Location = new System.Drawing.Point(7, 48);
            this.PlayPan.Name = "PlayPan";
            this.PlayPan.Size = new System.Drawing.Size(357, 31);
            this.PlayPan.TabIndex = 18;
            // 
            // EditPan
            // 
            this.EditPan.Controls.Add(this.nextDoublePositionBut);
            this.EditPan.Controls.Add(this.Bookmark3But);
            this.EditPan.Controls.Add(this.Bookmark2But);
            this.EditPan.Controls.Add(this.Bookmark1But);
            this.EditPan.Controls.Add(this.langBut);
            this.EditPan.Controls.Add(this.AutoUpdateGraphBut);
            this.EditPan.Controls.Add(this.KeepCommentsBut);
            this.EditPan.Controls.Add(this.KeepObjectsBut);
            this.EditPan.Location = new System.Drawing.Point(7, 84);
            this.EditPan.Name = "EditPan";
            this.EditPan.Size = new System.Drawing.Size(357, 31);
            this.EditPan.TabIndex = 19;
            // 
            // nextDoublePositionBut
            // 
            this.nextDoublePositionBut.BackColor = System.Drawing.SystemColors.Control;
            this.nextDoublePositionBut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextDoublePositionBut.Location = new System.Drawing.Point(144, 0);
            this.nextDoublePositionBut.Name = "nextDoublePositionBut";
            this.nextDoublePositionBut.Size = new System.Drawing.Size(31, 31);
            this.nextDoublePositionBut.TabIndex = 23;
            this.nextDoublePositionBut.Tag = "1";
            this.nextDoublePositionBut.UseVisualStyleBackColor = false;
            this.nextDoublePositionBut.Click += new System.EventHandler(this.nextDoublePositionBut_Click);
            // 
            // Bookmark3But
            // 
            this.Bookmark3But.BackColor = System.Drawing.SystemColors.Control;
            this.Bookmark3But.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bookmark3But.Location = new System.Drawing.Point(324, 0);
            this.Bookmark3But.Name = "Bookmark3But";
            this.Bookmark3But.Size = new System.Drawing.Size(31, 31);
            this.Bookmark3But.TabIndex = 22;
            this.Bookmark3But.Tag = "3";
            this.Bookmark3But.UseVisualStyleBackColor = false;
            this.Bookmark3But.Click += new System.EventHandler(this.BookmarkBut_Click);
            this.Bookmark3But.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BookmarkBut_MouseUp);
            // 
            // Bookmark2But
            // 
            this.Bookmark2But.BackColor = System.Drawing.SystemColors.Control;
            this.Bookmark2But.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bookmark2But.Location = new System.Drawing.Point(288, 0);
            this.Bookmark2But.Name = "Bookmark2But";
            this.Bookmark2But.Size = new System.Drawing.Size(31, 31);
            this.Bookmark2But.TabIndex = 21;
            this.Bookmark2But.Tag = "2";
            this.Bookmark2But.UseVisualStyleBackColor = false;
            this.Bookmark2But.Click += new System.EventHandler(this.BookmarkBut_Click);
            this.Bookmark2But.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BookmarkBut_MouseUp);
            // 
            // Bookmark1But
            // 
            this.Bookmark1But.BackColor = System.Drawing.SystemColors.Control;
            this.Bookmark1But.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bookmark1But.Location = new System.Drawing.Point(252, 0);
            this.Bookmark1But.Name = "Bookmark1But";
            this.Bookmark1But.Size = new System.Drawing.Size(31, 31);
            this.Bookmark1But.TabIndex = 20;
            this.Bookmark1But.Tag = "1";
            this.Bookmark1But.UseVisualStyleBackColor = false;
            this.Bookmark1But.Click += new System.EventHandler(this.BookmarkBut_Click);
            this.Bookmark1But.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BookmarkBut_MouseUp);
            // 
            // langBut
            // 
            this.langBut.BackColor = System.Drawing.SystemColors.Control;
            this.langBut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.langBut.Image = ((System.Drawing.Image)(resources.GetObject("langBut.Image")));
            this.langBut.Location = new System.Drawing.Point(108, 0);
            this.langBut.Name = "langBut";
            this.langBut.Size = new System.Drawing.Size(31, 31);
            this.langBut.TabIndex = 19;
            this.langBut.UseVisualStyleBackColor = false;
            this.langBut.Click += new System.EventHandler(this.langBut_Click);
            // 
            // AutoUpdateGraphBut
            // 
            this.AutoUpdateGraphBut.BackColor = System.Drawing.SystemColors.Control;
            this.AutoUpdateGraphBut.Image = ((System.Drawing.Image)(resources.GetObject("AutoUpdateGraphBut.Image")));
            this.AutoUpdateGraphBut.Location = new System.Drawing.Point(72, 0);
            this.AutoUpdateGraphBut.Name = "AutoUpdateGraphBut";
            this.AutoUpdateGraphBut.Size = new System.Drawing.Size(31, 31);
            this.AutoUpdateGraphBut.TabIndex = 18;
            this.AutoUpdateGraphBut.UseVisualStyleBackColor = false;
            this.AutoUpdateGraphBut.Click += new System.EventHandler(this.AutoUpdateGraphBut_Click);
            // 
            // KeepCommentsBut
            // 
            this.KeepCommentsBut.BackColor = System.Drawing.SystemColors.Control;
            this.KeepCommentsBut.Image = ((System.Drawing.Image)(resources.GetObject("KeepCommentsBut.Image")));
            this.KeepCommentsBut.Location = new System.Drawing.Point(0, 0);
            this.KeepCommentsBut.Name = "KeepCommentsBut";
            this.KeepCommentsBut.Size = new System.Drawing.Size(31, 31);
            this.KeepCommentsBut.TabIndex = 16;
            this.KeepCommentsBut.UseVisualStyleBackColor = false;
            this.KeepCommentsBut.Click += new System.EventHandler(this.KeepCommentsBut_Click);
            // 
            // KeepObjectsBut
            // 
            this.KeepObjectsBut.BackColor = System.Drawing.SystemColors.Control;
            this.KeepObjectsBut.Image = ((System.Drawing.Image)(resources.GetObject("KeepObjectsBut.Image")));
            this.KeepObjectsBut.Location = new System.Drawing.Point(36, 0);
            this.KeepObjectsBut.Name = "KeepObjectsBut";
            this.KeepObjectsBut.Size = new System.Drawing.Size(31, 31);
            this.KeepObjectsBut.TabIndex = 17;
            this.KeepObjectsBut.UseVisualStyleBackColor = false;
            this.KeepObjectsBut.Click += new System.EventHandler(this.KeepObjectsBut_Click);
            // 
            // UserFktPan
            // 
            this.UserFktPan.Location = new System.Drawing.Point(7, 158);
            this.UserFktPan.Name = "UserFktPan";
            this.UserFktPan.Size = new System.Drawing.Size(357, 31);
            this.UserFktPan.TabIndex = 20;
            // 
            // PuzzlePan
            // 
            this.PuzzlePan.Controls.Add(this.PuzzleExitBut);
            this.PuzzlePan.Controls.Add(this.PuzzleResetBut);
            this.PuzzlePan.Controls.Add(this.PuzzleCreateBut);
            this.PuzzlePan.Controls.Add(this.PuzzleProofBut);
            this.PuzzlePan.Controls.Add(this.PuzzleShowAgainBut);
            this.PuzzlePan.Location = new System.Drawing.Point(7, 121);
            this.PuzzlePan.Name = "PuzzlePan";
            this.PuzzlePan.Size = new System.Drawing.Size(357, 31);
            this.PuzzlePan.TabIndex = 21;
            // 
            // PuzzleExitBut
            // 
            this.PuzzleExitBut.BackColor = System.Drawing.SystemColors.Control;
            this.PuzzleExitBut.Image = ((System.Drawing.Image)(resources.GetObject("PuzzleExitBut.Image")));
            this.PuzzleExitBut.Location = new System.Drawing.Point(144, 0);
            this.PuzzleExitBut.Name = "PuzzleExitBut";
            this.PuzzleExitBut.Size = new System.Drawing.Size(31, 31);
            this.PuzzleExitBut.TabIndex = 24;
            this.PuzzleExitBut.UseVisualStyleBackColor = false;
            this.PuzzleExitBut.Click += new System.EventHandler(this.PuzzleExitBut_Click);
            // 
            // PuzzleResetBut
            // 
            this.PuzzleResetBut.BackColor = System.Drawing.SystemColors.Control;
            this.PuzzleResetBut.Image = ((System.Drawing.Image)(resources.GetObject("PuzzleResetBut.Image")));
            this.PuzzleResetBut.Location = new System.Drawing.Point(108, 0);
            this.PuzzleResetBut.Name = "PuzzleResetBut";
            this.PuzzleResetBut.Size = new System.Drawing.Size(31, 31);
            this.PuzzleResetBut.TabIndex = 23;
            this.PuzzleResetBut.UseVisualStyleBackColor = false;
            this.PuzzleResetBut.Click += new System.EventHandler(this.PuzzleResetBut_Click);
            // 
            // PuzzleCreateBut
            // 
            this.PuzzleCreateBut.BackColor = System.Drawing.SystemColors.Control;
            this.PuzzleCreateBut.Image = ((System.Drawing.Image)(resources.GetObject("PuzzleCreateBut.Image")));
            this.PuzzleCreateBut.Location = new System.Drawing.Point(0, 0);
            this.PuzzleCreateBut.Name = "PuzzleCreateBut";
            this.PuzzleCreateBut.Size = new System.Drawing.Size(31, 31);
            this.PuzzleCreateBut.TabIndex = 20;
            this.PuzzleCreateBut.UseVisualStyleBackColor = false;
            this.PuzzleCreateBut.Click += new System.EventHandler(this.PuzzleCreateBut_Click);
            // 
            // PuzzleProofBut
            // 
            this.PuzzleProofBut.BackColor = System.Drawing.SystemColors.Control;
            this.PuzzleProofBut.Image = ((System.Drawing.Image)(resources.GetObject("PuzzleProofBut.Image")));
            this.PuzzleProofBut.Location = new System.Drawing.Point(36, 0);
            this.PuzzleProofBut.Name = "PuzzleProofBut";
            this.PuzzleProofBut.Size = new System.Drawing.Size(31, 31);
            this.PuzzleProofBut.TabIndex = 21;
            this.PuzzleProofBut.UseVisualStyleBackColor = false;
            this.PuzzleProofBut.Click += new System.EventHandler(this.PuzzleProofBut_Click);
            // 
            // PuzzleShowAgainBut
            // 
            this.PuzzleShowAgainBut.BackColor = System.Drawing.SystemColors.Control;
            this.PuzzleShowAgainBut.Image = ((System.Drawing.Image)(resources.GetObject("PuzzleShowAgainBut.Image")));
            this.PuzzleShowAgainBut.Location = new System.Drawing.Point(72, 0);
            this.PuzzleShowAgainBut.Name = "PuzzleShowAgainBut";
            this.PuzzleShowAgainBut.Size = new System.Drawing.Size(31, 31);
            this.PuzzleShowAgainBut.TabIndex = 22;
            this.PuzzleShowAgainBut.UseVisualStyleBackColor = false;
            this.PuzzleShowAgainBut.Click += new System.EventHandler(this.PuzzleShowAgainBut_Click);
            // 
            // SearchPan
            // 
            this.SearchPan.Controls.Add(this.RunScriptBut);
            this.SearchPan.Controls.Add(this.CaseSensitiveBut);
            this.SearchPan.Controls.Add(this.SearchTxt);
            this.SearchPan.Controls.Add(this.SearchBut);
            this.SearchPan.Location = new System.Drawing.Point(7, 195);
            this.SearchPan.Name = "SearchPan";
            this.SearchPan.Size = new System.Drawing.Size(357, 31);
            this.SearchPan.TabIndex = 22;
            // 
            // RunScriptBut
            // 
            this.RunScriptBut.BackColor = System.Drawing.SystemColors.Control;
            this.RunScriptBut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RunScriptBut.Image = ((System.Drawing.Image)(resources.GetObject("RunScriptBut.Image")));
            this.RunScriptBut.Location = new System.Drawing.Point(324, 0);
            this.RunScriptBut.Name = "RunScriptBut";
            this.RunScriptBut.Size = new System.Drawing.Size(31, 31);
            this.RunScriptBut.TabIndex = 24;
            this.RunScriptBut.Tag = "1";
            this.RunScriptBut.UseVisualStyleBackColor = false;
            this.RunScriptBut.Click += new System.EventHandler(this.RunScriptBut_Click);
            // 
            // CaseSensitiveBut
            // 
            this.CaseSensitiveBut.BackColor = System.Drawing.SystemColors.Control;
            this.CaseSensitiveBut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaseSensitiveBut.Image = ((System.Drawing.Image)(resources.GetObject("CaseSensitiveBut.Image")));
            this.CaseSensitiveBut.Location = new System.Drawing.Point(252, 0);
            this.CaseSensitiveBut.Name = "CaseSensitiveBut";
            this.CaseSensitiveBut.Size = new System.Drawing.Size(31, 31);
            this.CaseSensitiveBut.TabIndex = 23;
            this.CaseSensitiveBut.Tag = "1";
            this.CaseSensitiveBut.UseVisualStyleBackColor = false;
            this.CaseSensitiveBut.Click += new System.EventHandler(this.CaseSensitiveBut_Click);
            // 
            // SearchTxt
            // 
            this.SearchTxt.AcceptsTab = true;
            this.SearchTxt.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchTxt.Location = new System.Drawing.Point(0, 1);
            this.SearchTxt.Name = "SearchTxt";
            this.SearchTxt.Size = new System.Drawing.Size(246, 29);
            this.SearchTxt.TabIndex = 22;
            this.SearchTxt.TextChanged += new System.EventHandler(this.SearchTxt_TextChanged);
            this.SearchTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTxt_KeyDown);
            // 
            // SearchBut
            // 
            this.SearchBut.BackColor = System.Drawing.SystemColors.Control;
            this.SearchBut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchBut.Image = ((System.Drawing.Image)(resources.GetObject("SearchBut.Image")));
            this.SearchBut.Location = new System.Drawing.Point(288, 0);
            this.SearchBut.Name = "SearchBut";
            this.SearchBut.Size = new System.Drawing.Size(31, 31);
            this.SearchBut.TabIndex = 21;
            this.SearchBut.Tag = "1";
            this.SearchBut.UseVisualStyleBackColor = false;
            this.SearchBut.Click += new System.EventHandler(this.SearchBut_Click);
            // 
            // ReplayPan
            // 
            this.ReplayPan.Controls.Add(this.TimeWarpLab);
            this.ReplayPan.Controls.Add(this.RTRPauseBut);
            this.ReplayPan.Controls.Add(this.timeBar);
            this.ReplayPan.Controls.Add(this.TimeTillNextMoveLab);
            this.ReplayPan.Controls.Add(this.RealTimeLab);
            this.ReplayPan.Controls.Add(this.RTRNextMoveBut);
            this.ReplayPan.Controls.Add(this.RTRCurrentPositionBut);
            this.ReplayPan.Controls.Add(this.RTRPrevMoveBut);
            this.ReplayPan.Location = new System.Drawing.Point(7, 232);
            this.ReplayPan.Name = "ReplayPan";
            this.ReplayPan.Size = new System.Drawing.Size(365, 59);
            this.ReplayPan.TabIndex = 23;
            // 
            // TimeWarpLab
            // 
            this.TimeWarpLab.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TimeWarpLab.AutoSize = true;
            this.TimeWarpLab.BackColor = System.Drawing.Color.Transparent;
            this.TimeWarpLab.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeWarpLab.Location = new System.Drawing.Point(143, 15);
            this.TimeWarpLab.Name = "TimeWarpLab";
            this.TimeWarpLab.Size = new System.Drawing.Size(21, 19);
            this.TimeWarpLab.TabIndex = 13;
            this.TimeWarpLab.Text = "¼";
            this.TimeWarpLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RTRPauseBut
            // 
            this.RTRPauseBut.BackColor = System.Drawing.SystemColors.Control;
            this.RTRPauseBut.Image = ((System.Drawing.Image)(resources.GetObject("RTRPauseBut.Image")));
            this.RTRPauseBut.Location = new System.Drawing.Point(37, 0);
            this.RTRPauseBut.Name = "RTRPauseBut";
            this.RTRPauseBut.Size = new System.Drawing.Size(31, 31);
            this.RTRPauseBut.TabIndex = 12;
            this.RTRPauseBut.UseVisualStyleBackColor = false;
            this.RTRPauseBut.Click += new System.EventHandler(this.RTRPauseBut_Click);
            // 
            // timeBar
            // 
            this.timeBar.AutoSize = false;
            this.timeBar.Location = new System.Drawing.Point(-5, 34);
            this.timeBar.Maximum = 3600;
            this.timeBar.Name = "timeBar";
            this.timeBar.Size = new System.Drawing.Size(365, 17);
            this.timeBar.SmallChange = 60;
            this.timeBar.TabIndex = 11;
            this.timeBar.TickFrequency = 300;
            this.timeBar.Value = 3600;
            this.timeBar.Scroll += new System.EventHandler(this.timeBar_Scroll);
            // 
            // TimeTillNextMoveLab
            // 
            this.TimeTillNextMoveLab.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TimeTillNextMoveLab.AutoSize = true;
            this.TimeTillNextMoveLab.BackColor = System.Drawing.Color.Transparent;
            this.TimeTillNextMoveLab.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeTillNextMoveLab.Location = new System.Drawing.Point(143, 0);
            this.TimeTillNextMoveLab.Name = "TimeTillNextMoveLab";
            this.TimeTillNextMoveLab.Size = new System.Drawing.Size(48, 16);
            this.TimeTillNextMoveLab.TabIndex = 10;
            this.TimeTillNextMoveLab.Text = "00:00";
            this.TimeTillNextMoveLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RealTimeLab
            // 
            this.RealTimeLab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RealTimeLab.AutoSize = true;
            this.RealTimeLab.Font = new System.Drawing.Font("Courier New", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RealTimeLab.Location = new System.Drawing.Point(224, 0);
            this.RealTimeLab.Name = "RealTimeLab";
            this.RealTimeLab.Size = new System.Drawing.Size(142, 31);
            this.RealTimeLab.TabIndex = 9;
            this.RealTimeLab.Text = "00:00:00";
            this.RealTimeLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RTRNextMoveBut
            // 
            this.RTRNextMoveBut.BackColor = System.Drawing.SystemColors.Control;
            this.RTRNextMoveBut.Image = ((System.Drawing.Image)(resources.GetObject("RTRNextMoveBut.Image")));
            this.RTRNextMoveBut.Location = new System.Drawing.Point(110, 0);
            this.RTRNextMoveBut.Name = "RTRNextMoveBut";
            this.RTRNextMoveBut.Size = new System.Drawing.Size(31, 31);
            this.RTRNextMoveBut.TabIndex = 8;
            this.RTRNextMoveBut.UseVisualStyleBackColor = false;
            this.RTRNextMoveBut.Click += new System.EventHandler(this.RTRNextMoveBut_Click);
            // 
            // RTRCurrentPositionBut
            // 
            this.RTRCurrentPositionBut.BackColor = System.Drawing.SystemColors.Control;
            this.RTRCurrentPositionBut.Image = ((System.Drawing.Image)(resources.GetObject("RTRCurrentPositionBut.Image")));
            this.RTRCurrentPositionBut.Location = new System.Drawing.Point(74, 0);
            this.RTRCurrentPositionBut.Name = "RTRCurrentPositionBut";
            this.RTRCurrentPositionBut.Size = new System.Drawing.Size(31, 31);
            this.RTRCurrentPositionBut.TabIndex = 7;
            this.RTRCurrentPositionBut.UseVisualStyleBackColor = false;
            this.RTRCurrentPositionBut.Click += new System.EventHandler(this.RTRCurrentPositionBut_Click);
            // 
            // RTRPrevMoveBut
            // 
            this.RTRPrevMoveBut.BackColor = System.Drawing.SystemColors.Control;
            this.RTRPrevMoveBut.Image = ((System.Drawing.Image)(resources.GetObject("RTRPrevMoveBut.Image")));
            this.RTRPrevMoveBut.Location = new System.Drawing.Point(0, 0);
            this.RTRPrevMoveBut.Name = "RTRPrevMoveBut";
            this.RTRPrevMoveBut.Size = new System.Drawing.Size(31, 31);
            this.RTRPrevMoveBut.TabIndex = 5;
            this.RTRPrevMoveBut.UseVisualStyleBackColor = false;
            this.RTRPrevMoveBut.Click += new System.EventHandler(this.RTRPrevMoveBut_Click);
            // 
            // FrmControl
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(369, 308);
            this.Controls.Add(this.ReplayPan);
            this.Controls.Add(this.SearchPan);
            this.Controls.Add(this.PuzzlePan);
            this.Controls.Add(this.UserFktPan);
            this.Controls.Add(this.EditPan);
            this.Controls.Add(this.PlayPan);
            this.Controls.Add(this.MovePan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Control";
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.FrmControl_MouseWheel);
            this.SizeChanged += new System.EventHandler(this.FrmControl_SizeChanged);
            this.Shown += new System.EventHandler(this.FrmControl_Shown);
            this.MouseEnter += new System.EventHandler(this.FrmControl_MouseEnter);
            this.VisibleChanged += new System.EventHandler(this.FrmControl_VisibleChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmControl_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmControl_DragEnter);
            this.Move += new System.EventHandler(this.FrmControl_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmControl_FormClosing);
            this.Resize += new System.EventHandler(this.FrmControl_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmControl_KeyDown);
            this.ResizeEnd += new System.EventHandler(this.FrmControl_ResizeEnd);
            this.MovePan.ResumeLayout(false);
            this.PlayPan.ResumeLayout(false);
            this.EditPan.ResumeLayout(false);
            this.PuzzlePan.ResumeLayout(false);
            this.SearchPan.ResumeLayout(false);
            this.SearchPan.PerformLayout();
            this.ReplayPan.ResumeLayout(false);
            this.ReplayPan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeBar)).EndInit();
            this.ResumeLayout(false);

        }
        private void FrmControl_MouseEnter(object sender, System.EventArgs e)
        {
            // Taking focus on mouse entry lets keystrokes reach FrmControl_KeyDown without a click
            // first.
            if (((FrmMain)frmMain).AutoFocusB)
            {
                this.Focus();
            }
        }
        private void FrmControl_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Unless the main form is restarting, closing is always cancelled. Only a user close
            // also hides the window and saves its position, so other close reasons leave it open.
            if (!((FrmMain)frmMain).DoRestartB)
            {
                e.Cancel = true;
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    this.Hide();
                    SavePosition();
                }
            }

        }
        private void FrmControl_Move(object sender, System.EventArgs e)
        {

            // Keeps at least 20 pixels of the window on the primary screen's right edge; for
            // example, with a width of 1920, Left is capped at 1900. The left and top edges are
            // not clamped.
            if (Left > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - 20)
            {
                Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - 20;
            }

            // With a screen height of 1080, Top is capped at 1030 so the title bar stays
            // reachable.
            if (Top > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 50)
            {
                Top = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 50;
            }

            // Saving after the clamps stores the corrected position rather than the dragged one.
            SavePosition();
        }
        private void FrmControl_Shown(object sender, System.EventArgs e)
        {

        }
        private void FrmControl_Resize(object sender, System.EventArgs e)
        {

        }
        private void FrmControl_ResizeEnd(object sender, System.EventArgs e)
        {

        }
        private void FrmControl_SizeChanged(object sender, System.EventArgs e)
        {
            // Size changes while the window is hidden are not saved.
            if (this.Visible)
            {
                SavePosition();
            }
        }

        private void FrmControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys typed into the search box stay there; otherwise they go to the main form's key
            // handler as shortcuts.
            if (!SearchTxt.Focused)
            {
                ((FrmMain)frmMain).FrmMain_KeyDown(sender, e);
            }
        }
        private void PlayMoveBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).PlayMove();
        }
        private void PrevMoveBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).PrevMove();
        }
        private void NextMovesBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).NextMoves(0);
        }
        private void PrevMovesBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).PrevMoves(0);
        }
       private void PrevInterstingMoveBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).PrevInterestingMove();
        }
        private void NextInterestingMoveBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).NextInterestingMove();
        }
         private void NextVariationBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).NextVariation();
        }
        private void ForceMoveBut_Click(object sender, System.EventArgs e)
        {
            // The button is disabled before the request is forwarded, so a second click cannot
            // repeat it; nothing in this form enables it again.
            ForceMoveBut.Enabled = false;
            ((FrmMain)frmMain).PlayModeForceMove();
        }
        private void HintBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).TurnOnOffFHintEngine(2);
        }
        private void UndoBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).PlayModeUndo();
        }
        private void ResignBut_Click(object sender, System.EventArgs e)
        {
            ((FrmMain)frmMain).Resign();
        }
        private void FrmControl_VisibleChanged(object sender, System.EventArgs e)
        {
            // This also fires when FrmControl_FormClosing hides the window, so the position is
            // saved on both showing and hiding.
            SavePosition();
        }
        /// <summary>
        /// The main form handles the drop; this form only accepts it in FrmControl_DragEnter.
        /// </summary>
        private void FrmControl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ((FrmMain)frmMain).FrmMain_DragDrop(sender, e);
        }
        private void FrmControl_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file-list drops are accepted; any other data shows the no-drop cursor and never
            // reaches DragDrop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// The finally block makes sure base.Dispose runs even if disposing the components
        /// container throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
        Button NextMoveBut;
        Button PrevMoveBut;
        Button NextMovesBut;
        Button PrevMovesBut;
        public Button NextVariationBut;
        Button PrevInterstingMoveBut;
        Button NextInterestingMoveBut;
        Button ForceMoveBut;
        public Button LeavePlayModusBut;
        public Button HintBut;
        public Button UndoBut;
        Button LastMove;
        Button FirstMove;
        public Button ResignBut;
        private Panel MovePan;
        private Panel PlayPan;
        private Panel EditPan;
        Button KeepCommentsBut;
        public Button KeepObjectsBut;
        private Panel UserFktPan;
        public Button AutoUpdateGraphBut;
        /// <summary>
        /// Folder prefix for the toggle images such as Hint0.png and Hint1.png, used by every
        /// Set...But method.
        /// </summary>
        string ButtonsDirMSStr;
        Button PuzzleCreateBut;
        Button PuzzleProofBut;
        Button PuzzleShowAgainBut;
        Button PuzzleResetBut;
        Button PuzzleExitBut;
        private Panel PuzzlePan;
        public Button langBut;
        private ToolTip toolTip1;
        public Button Bookmark1But;
        private Button PlayMoveBut;
        public Button Bookmark3But;
        public Button Bookmark2But;
        private Panel SearchPan;
        public Button SearchBut;
        private TextBox SearchTxt;
        public Button CaseSensitiveBut;
        public Button RunScriptBut;
        private Panel ReplayPan;
        private Button RTRCurrentPositionBut;
        private Button RTRPrevMoveBut;
        private Button RTRNextMoveBut;
        private Label RealTimeLab;
        private Label TimeTillNextMoveLab;
        private TrackBar timeBar;
        private Button RTRPauseBut;
        private Label TimeWarpLab;
        public Button nextDoublePositionBut;
        /// <summary>
        /// Container that owns toolTip1 and is disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
