/*
 * Two tool windows for a shogi program. FrmEngine draws an engine's diagram and output and sits
 * between the main form's play and analysis state and a native engine object, which it reaches
 * through unsafe pointers. Most of its queries first read the side to move from ShogiPaint, then
 * check the PlaySente and PlayGote flags, and only then ask EngineProg whether it is waiting for a
 * command. FrmDebug holds four info text boxes and passes most Alt and Ctrl shortcuts on to the
 * main form. Both forms turn a close request into hide-and-save unless the main form's DoRestartB
 * is set, and both save their position whenever they move, resize or change visibility.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SelviTor
{
  public partial class FrmEngine : Form
  {

    //***** forms ****************************
    public Form frmMain;

    //***** controls *************************
    public PictureBox DiagramPB;
    public RichTextBox OutputRTB;
    /// <summary>
    /// Ticks every 500 ms, as set in InitializeComponent.
    /// </summary>
    public Timer timer1;
    private ToolStripMenuItem startToolStripMenuItem;
    private ToolStripMenuItem stopToolStripMenuItem;
    private ToolStripMenuItem engineToolStripMenuItem;
    private ToolStripMenuItem engineSubToolStripMenuItem;
    private ToolStripMenuItem themeToolStripMenuItem;
    private ListBox DebugLB;
    private ToolStripMenuItem debugToolStripMenuItem;
    private TextBox DebugTXT;
    private MenuStrip menuStrip1;

    //***** main data ************************
    public bool PlaySente;
    public bool PlayGote;
    public bool autoUpdateGraphB;
    public bool currentlyThinkingB;
    public bool NoAutoMoveB;
    /// <summary>
    /// Fixed set of 16 images, passed to every EnginePaint drawing call.
    /// </summary>
    Image[] EnginePaintImageSet = new Image[16];

    //***** engine data **********************
    String rtfPrevStr;
    String INIFileStr;
    String LogFileStr;
    String BestLineMSStr;
    String BanMovesMSStr;
    uint rtfPrevLength;
    /// <summary>
    /// Released through Dispose(1) and set to null in Dispose(true).
    /// </summary>
    unsafe Prog2Cl* EngineProg;
    unsafe ShogiPaintCl* EnginePaint;
    String engineFrmNameMStr;
    uint selectedEngine;
    unsafe ShogiPaintCl* ShogiPaint;

    //***** misc data ************************
    Button DummyObject;
    bool ShowArrowMain;
    bool ShowArrowNext;
    bool Ponder;
    int MenuCounterI = 0;
    bool MoveNowB;
    bool VisibleBeforeEnteringPlayModeB = false;
    bool LogWithoutCurrmoveB;
    bool DebugWithoutCurrmoveB;
    bool wrongSideThinkingWithCheckPositionB;
    int TimeThinkingStarts;
    bool leavePlayModeWhenFinishedThinkingB = false;
    String DiagramPreMSStr;
    String DiagramPostMSStr;
    String engineNameMSStr;
    String goodBadValuesMSStr;
    String automoveTodoMSStr;
    bool NextMoveBySelvB = false;
    String BookNameMSStr;
    uint BookMaxDepthI;
    uint BookPercentI;
    String BookWriteNameMSStr;
    uint BookWriteMaxDepthI;
    bool BookWriteOnlyOwnMovesB;
    bool AllowForcedMovesB = false;

    private System.ComponentModel.IContainer components = null;

    public void myShow()
    {
      // Close is routed through FrmEngine_FormClosing, which cancels it unless the main form's
      // DoRestartB is set.
      if (engineFrmNameMStr == "Engine2" && ((FrmMain)frmMain).RestrictionEngine2 != 0)
      {
        if (!Visible)
          Show(frmMain);
        Close();
      }
      else
        if (!Visible)
        Show(frmMain);
    }

    public unsafe void StopEngine()
    {
      EngineProg->allowInfoClear();
      // The thinking flag is cleared only if the engine accepts AwaitCommand, but the banned-move
      // list is emptied in every case.
      if (currentlyThinkingB && EngineProg->AwaitCommand())
        currentlyThinkingB = false;
      BanMovesMSStr = "";
    }

    public void StartSelectedEngine()
    {
      StartEngine(selectedEngine);
      BanMovesMSStr = "";
    }

    public unsafe void SetReverseDisplay(bool newReverseDisplay)
    {
      EnginePaint->setReverseDisplay(newReverseDisplay);
      EnginePaint->communicateNewMove(DiagramPB, EnginePaintImageSet, 0, 0, "", "");
      EnginePaint->fillEnginelines();
      DiagramPB.Refresh();
    }

    public unsafe bool CanDoForceMoveNow()
    {
      // A nonzero value from GetSenteToMove means sente is to move. For example, with sente to
      // move and PlaySente true it is the engine's turn, and the result is then whatever
      // AwaitCommand returns.
      if ((*ShogiPaint->GetSenteToMove() != 0 && PlaySente) || (*ShogiPaint->GetSenteToMove() == 0 && PlayGote))
        if (EngineProg->AwaitCommand())
          return true;
      return false;
    }

    public unsafe void ExamineStop()
    {
      EngineProg->allowInfoClear();
    }

    public unsafe int GetWorkingMode()
    {
      return EngineProg->GetWorkingMode();
    }

    public unsafe bool isHintMode()
    {
      return EngineProg->isHintMode();
    }

    /// <summary>
    /// Same result as PlaySente || PlayGote.
    /// </summary>
    public bool PlayingInPlayMode()
    {
      bool returnValueB;
      if (PlaySente || PlayGote)
        returnValueB = true;
      else
        returnValueB = false;
      return returnValueB;
    }

    public unsafe bool PreventLeavePlayMode()
    {
      // Returns true on the engine's turn unless the engine's level equals 1, and false whenever
      // it is the other side's move.
      if ((*ShogiPaint->GetSenteToMove() != 0 && PlaySente) || (*ShogiPaint->GetSenteToMove() == 0 && PlayGote))
        if (!EngineProg->isLevelEqual1())
          return true;
      return false;
    }

    public void HideAndSavePosition()
    {
      if (Visible)
      {
        Hide();
        SavePosition();
      }
    }

    /// <summary>
    /// Leaving is refused only while the engine is thinking in play mode and does not accept
    /// AwaitCommand. In that case the leave is recorded so leavePlayModeWhenFinishedThinking can
    /// report it later.
    /// </summary>
    public unsafe bool AllowPlayModeLeave()
    {
      if (currentlyThinkingB && PlayingInPlayMode() && !EngineProg->AwaitCommand())
      {
        leavePlayModeWhenFinishedThinkingB = true;
        return false;
      }
      else
        return true;
    }

    public bool leavePlayModeWhenFinishedThinking()
    {
      return leavePlayModeWhenFinishedThinkingB;
    }

    public unsafe void PlayModeUndoMove()
    {
      // Needs at least one move in the Kifu, and the last Kifu move must be accepted by
      // LastEngineMove.SetMove. After the takeback the engine's move count is set to the Kifu
      // count plus one, so a 10-move Kifu gives 11.
      if (((FrmMain)frmMain).Kifu->getCountMoves() != 0 && EngineProg->LastEngineMove.SetMove(((FrmMain)frmMain).Kifu->getLastMove()))
      {
        EngineProg->takebackMove();
        EngineProg->setCountMoves(((FrmMain)frmMain).Kifu->getCountMoves() + 1);
      }
    }

    public unsafe bool CanUseAnalyzeMode()
    {
      return EngineProg->isAnalyzingPos();
    }

    public unsafe bool IsItMyMove()
    {
      bool returnB;
      // In auto-analyze mode the sides are swapped. With sente to move and PlayGote true this
      // returns true, while outside that mode the same state returns false.
      if (((FrmMain)frmMain).IsAutoAnalyzeMode())
      {
        if ((*ShogiPaint->GetSenteToMove() != 0 && PlayGote) || (*ShogiPaint->GetSenteToMove() == 0 && PlaySente))
          returnB = true;
        else
          returnB = false;
      }
      else
        if ((*ShogiPaint->GetSenteToMove() != 0 && PlaySente) || (*ShogiPaint->GetSenteToMove() == 0 && PlayGote))
        returnB = true;
      else
        returnB = false;
      return returnB;
    }

    public unsafe void ForceMove()
    {
      // MoveNowB keeps the result of stopAndLevelMovetime.
      MoveNowB = EngineProg->stopAndLevelMovetime();
    }

    unsafe void ReceiveString(std.@string* lineStr)
    {
      // The line goes to the engine first and is then echoed to the debug list.
      EngineProg->receiveString(lineStr);
      AddDebugLine(lineStr);
    }

  //**************************************************************************
  //***** Form-generated code ************************************************
  //**************************************************************************

  // Clean up any resources being used.
    unsafe protected override void Dispose(bool disposing)
    {
      // The engine object is released only on an explicit dispose, not on the finalizer path.
      if (disposing)
      {
        if (components != null)
          components.Dispose();
        if (EngineProg != null)
          EngineProg->Dispose(1);
        EngineProg = null;
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.DiagramPB = new System.Windows.Forms.PictureBox();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.engineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.themeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.OutputRTB = new System.Windows.Forms.RichTextBox();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.DebugLB = new System.Windows.Forms.ListBox();
      this.DebugTXT = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.DiagramPB)).BeginInit();
      this.menuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // DiagramPB
      // 
      this.DiagramPB.BackColor = System.Drawing.Color.Transparent;
      this.DiagramPB.Location = new System.Drawing.Point(12, 40);
      this.DiagramPB.Name = "DiagramPB";
      this.DiagramPB.Size = new System.Drawing.Size(199, 151);
      this.DiagramPB.TabIndex = 0;
      this.DiagramPB.TabStop = false;
      this.DiagramPB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DiagramPB_MouseMove);
      this.DiagramPB.Paint += new System.Windows.Forms.PaintEventHandler(this.DiagramPB_Paint);
      this.DiagramPB.MouseEnter += new System.EventHandler(this.DiagramPB_MouseEnter);
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.engineToolStripMenuItem,
            this.themeToolStripMenuItem,
            this.debugToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(561, 24);
      this.menuStrip1.TabIndex = 2;
      this.menuStrip1.Text = "menuStrip1";
      this.menuStrip1.Leave+= new System.EventHandler (this.menuStrip1_Leave);
      this.menuStrip1.MouseEnter+= new System.EventHandler (this.menuStrip1_MouseEnter);
      // 
      // startToolStripMenuItem
      // 
      this.startToolStripMenuItem.Enabled = false;
      this.startToolStripMenuItem.Name = "startToolStripMenuItem";
      this.startToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
      this.startToolStripMenuItem.Text = "Start";
      this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
      // 
      // stopToolStripMenuItem
      // 
      this.stopToolStripMenuItem.Enabled = false;
      this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
      this.stopToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
      this.stopToolStripMenuItem.Text = "Stop";
      this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
      // 
      // engineToolStripMenuItem
      // 
      this.engineToolStripMenuItem.Name = "engineToolStripMenuItem";
      this.engineToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
      this.engineToolStripMenuItem.Text = "Engine";
      // 
      // themeToolStripMenuItem
      // 
      this.themeToolStripMenuItem.Name = "themeToolStripMenuItem";
      this.themeToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
      this.themeToolStripMenuItem.Text = "Theme";
      // 
      // debugToolStripMenuItem
      // 
      this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
      this.debugToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
      this.debugToolStripMenuItem.Text = "Debug";
      this.debugToolStripMenuItem.Click += new System.EventHandler(this.debugToolStripMenuItem_Click);
      // 
      // OutputRTB
      // 
      this.OutputRTB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.OutputRTB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.OutputRTB.Location = new System.Drawing.Point(217, 40);
      this.OutputRTB.Name = "OutputRTB";
      this.OutputRTB.Size = new System.Drawing.Size(332, 151);
      this.OutputRTB.TabIndex = 3;
      this.OutputRTB.Text = "";
      this.OutputRTB.Enter += new System.EventHandler(this.OutputRTB_Enter);
      this.OutputRTB.MouseEnter += new System.EventHandler(this.OutputRTB_MouseEnter);
      this.OutputRTB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutputRTB_MouseMove);
      // 
      // timer1
      // 
      this.timer1.Interval = 500;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // DebugLB
      // 
      this.DebugLB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.DebugLB.FormattingEnabled = true;
      this.DebugLB.HorizontalScrollbar = true;
      this.DebugLB.IntegralHeight = false;
      this.DebugLB.Location = new System.Drawing.Point(12, 200);
      this.DebugLB.Name = "DebugLB";
      this.DebugLB.Size = new System.Drawing.Size(536, 119);
      this.DebugLB.TabIndex = 4;
      this.DebugLB.MouseEnter += new System.EventHandler(this.DebugLB_MouseEnter);
      // 
      // DebugTXT
      // 
      this.DebugTXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.DebugTXT.Location = new System.Drawing.Point(11, 325);
      this.DebugTXT.Name = "DebugTXT";
      this.DebugTXT.Size = new System.Drawing.Size(537, 20);
      this.DebugTXT.TabIndex = 5;
      this.DebugTXT.Visible = false;
      this.DebugTXT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DebugTXT_KeyDown);
      // 
      // FrmEngine
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(561, 370);
      this.Controls.Add(this.DebugTXT);
      this.Controls.Add(this.DebugLB);
      this.Controls.Add(this.menuStrip1);
      this.Controls.Add(this.OutputRTB);
      this.Controls.Add(this.DiagramPB);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.KeyPreview = true;
      this.MainMenuStrip = this.menuStrip1;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmEngine";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Engine";
      this.Deactivate += new System.EventHandler(this.FrmEngine_Deactivate);
      this.SizeChanged += new System.EventHandler(this.FrmEngine_SizeChanged);
      this.Shown += new System.EventHandler(this.FrmEngine_Shown);
      this.MouseEnter += new System.EventHandler(this.FrmEngine_MouseEnter);
      this.Activated += new System.EventHandler(this.FrmEngine_Activated);
      this.VisibleChanged += new System.EventHandler(this.FrmEngine_VisibleChanged);
      this.Move += new System.EventHandler(this.FrmEngine_Move);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEngine_FormClosing);
      this.Resize += new System.EventHandler(this.FrmEngine_Resize);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmEngine_MouseMove);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEngine_KeyDown);
      this.ResizeEnd += new System.EventHandler(this.FrmEngine_ResizeEnd);
      ((System.ComponentModel.ISupportInitialize)(this.DiagramPB)).EndInit();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void FrmEngine_MouseEnter(object sender, EventArgs e)
    {
      if (((FrmMain)frmMain).AutoFocusB)
        Focus();
    }

    private void menuStrip1_MouseEnter(object sender, EventArgs e)
    {
      if (((FrmMain)frmMain).AutoFocusB)
        Focus();
    }

    private void OutputRTB_Enter(object sender, EventArgs e)
    {
      // Moving focus to DummyObject keeps keyboard focus out of the output box.
      DummyObject.Focus();
    }

    unsafe private void DiagramPB_Paint(object sender, PaintEventArgs e)
    {
      EnginePaint->drawDiagram(e.Graphics, EnginePaintImageSet);
    }

    private void FrmEngine_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Unless a restart is under way, closing is always cancelled. Only a user close hides the
      // form and saves its position, and other close reasons leave it open.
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

    private void FrmEngine_Move(object sender, EventArgs e)
    {
      int screenHeightI;
      // Only the right and bottom edges are clamped, keeping at least 20 px of width and 50 px of
      // height on the primary screen. On a 1920 px wide screen a Left of 1950 becomes 1900.
      int screenWidthI = Screen.PrimaryScreen.Bounds.Width;
      screenHeightI = Screen.PrimaryScreen.Bounds.Height;
      if (Left > screenWidthI - 20)
        Left = screenWidthI - 20;
      if (Top > screenHeightI - 50)
        Top = screenHeightI - 50;
      SavePosition();
    }

    private void FrmEngine_Shown(object sender, EventArgs e)
    {
    }

    private void FrmEngine_Resize(object sender, EventArgs e)
    {
    }

    private void FrmEngine_ResizeEnd(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Size changes while hidden are not saved.
    /// </summary>
    private void FrmEngine_SizeChanged(object sender, EventArgs e)
    {
      if (Visible)
        SavePosition();
    }

    private void FrmEngine_Activated(object sender, EventArgs e)
    {
    }

    private void OutputRTB_MouseEnter(object sender, EventArgs e)
    {
      if (((FrmMain)frmMain).AutoFocusB)
        Focus();
    }

    private void DiagramPB_MouseEnter(object sender, EventArgs e)
    {
      if (((FrmMain)frmMain).AutoFocusB)
        Focus();
    }

    private void DebugLB_MouseEnter(object sender, EventArgs e)
    {
      if (((FrmMain)frmMain).AutoFocusB)
        Focus();
    }

    private void FrmEngine_MouseMove(object sender, MouseEventArgs e)
    {
      // The mouse Y position decides the menu state, and the picture box and output box handlers
      // pass theirs the same way.
      MenuEnableDissable(e.Y);
    }

    private void DiagramPB_MouseMove(object sender, MouseEventArgs e)
    {
      MenuEnableDissable(e.Y);
    }

    private void OutputRTB_MouseMove(object sender, MouseEventArgs e)
    {
      MenuEnableDissable(e.Y);
    }

    private void menuStrip1_Leave(object sender, EventArgs e)
    {
    }

    private unsafe void FrmEngine_VisibleChanged(object sender, EventArgs e)
    {
      SavePosition();
      // The engine autostarts only when the form becomes visible and no engine process handle
      // exists yet. The INI section named by engineFrmNameMStr must also hold AutoStart=1, and a
      // missing key reads as "0".
      if (Visible && EngineProg->process == IntPtr.Zero && IniFileCl.Read(INIFileStr, engineFrmNameMStr, "AutoStart", "0") == "1")
        StartSelectedEngine();
    }
  }

  public partial class FrmDebug : Form
  {

    //***** forms ****************************
    public Form frmMain;

    //***** controls *************************
    public RichTextBox InfoRTBTopLeft;
    public RichTextBox InfoRTBTopRight;
    public RichTextBox InfoRTBBottomRight;
    public RichTextBox InfoRTBBottomLeft;

    private System.ComponentModel.Container components = null;

    //**************************************************************************
    //***** engine procedures **************************************************
    //**************************************************************************

    public FrmDebug(Form f)
    {
      // If component setup throws, the partly built form is disposed before the exception is
      // rethrown.
      try
      {
        frmMain = f;
        InitializeComponent();
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    // Clean up any resources being used.
    unsafe protected override void Dispose(bool disposing)
    {
      if (disposing)
        if (components != null)
          components.Dispose();
      base.Dispose(disposing);
    }

    public void HideAndSavePosition()
    {
      // Hiding and saving happen only if the form is visible, so calling this on a hidden form
      // does nothing.
      if (Visible)
      {
        Hide();
        SavePosition();
      }
    }
  

  //***************************************************************************
  //***** Form-generated code *************************************************
  //***************************************************************************

    public void InitializeComponent()
    {
      this.InfoRTBBottomLeft = new System.Windows.Forms.RichTextBox();
      this.InfoRTBTopLeft = new System.Windows.Forms.RichTextBox();
      this.InfoRTBTopRight = new System.Windows.Forms.RichTextBox();
      this.InfoRTBBottomRight = new System.Windows.Forms.RichTextBox();
      this.SuspendLayout();
      // 
      // InfoRTBBottomLeft
      // 
      this.InfoRTBBottomLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
      this.InfoRTBBottomLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InfoRTBBottomLeft.Location = new System.Drawing.Point(11, 123);
      this.InfoRTBBottomLeft.Name = "InfoRTBBottomLeft";
      this.InfoRTBBottomLeft.Size = new System.Drawing.Size(141, 376);
      this.InfoRTBBottomLeft.TabIndex = 0;
      this.InfoRTBBottomLeft.Text = "";
      // 
      // InfoRTBTopLeft
      // 
      this.InfoRTBTopLeft.Location = new System.Drawing.Point(11, 13);
      this.InfoRTBTopLeft.Name = "InfoRTBTopLeft";
      this.InfoRTBTopLeft.Size = new System.Drawing.Size(141, 104);
      this.InfoRTBTopLeft.TabIndex = 1;
      this.InfoRTBTopLeft.Text = "";
      // 
      // InfoRTBTopRight
      // 
      this.InfoRTBTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))); this.InfoRTBTopRight.Location = new System.Drawing.Point(158, 13);
      this.InfoRTBTopRight.Name = "InfoRTBTopRight";
      this.InfoRTBTopRight.Size = new System.Drawing.Size(640, 104);
      this.InfoRTBTopRight.TabIndex = 2;
      this.InfoRTBTopRight.Text = "";
      // 
      // InfoRTBBottomRight
      // 
      this.InfoRTBBottomRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
      this.InfoRTBBottomRight.Location = new System.Drawing.Point(158, 123);
      this.InfoRTBBottomRight.Name = "InfoRTBBottomRight";
      this.InfoRTBBottomRight.Size = new System.Drawing.Size(639, 376);
      this.InfoRTBBottomRight.TabIndex = 3;
      this.InfoRTBBottomRight.Text = "";
      this.InfoRTBBottomRight.WordWrap = false;
      // 
      // FrmDebug
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(809, 511);
      this.Controls.Add(this.InfoRTBBottomRight);
      this.Controls.Add(this.InfoRTBTopRight);
      this.Controls.Add(this.InfoRTBTopLeft);
      this.Controls.Add(this.InfoRTBBottomLeft);
      this.KeyPreview = true;
      this.MinimizeBox = false;
      this.Name = "FrmDebug";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Debug/Info";
      this.SizeChanged += new System.EventHandler(this.FrmDebug_SizeChanged);
      this.Shown += new System.EventHandler(this.FrmDebug_Shown);
      this.MouseEnter += new System.EventHandler(this.FrmDebug_MouseEnter);
      this.VisibleChanged += new System.EventHandler(this.FrmDebug_VisibleChanged);
      this.Move += new System.EventHandler(this.FrmDebug_Move);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDebug_FormClosing);
      this.Resize += new System.EventHandler(this.FrmDebug_Resize);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDebug_KeyDown);
      this.ResizeEnd += new System.EventHandler(this.FrmDebug_ResizeEnd);
      this.ResumeLayout(false);

    }

    private void FrmDebug_MouseEnter(object sender, EventArgs e)
    {
      if (((FrmMain)frmMain).AutoFocusB)
        Focus();
    }

    private void FrmDebug_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Same close rule as FrmEngine: cancelled unless a restart is under way, and hidden and
      // saved only on a user close.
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

    private void FrmDebug_Move(object sender, EventArgs e)
    {
      SavePosition();
    }

    private void FrmDebug_Shown(object sender, EventArgs e)
    {
    }

    private void FrmDebug_Resize(object sender, EventArgs e)
    {
    }

    private void FrmDebug_ResizeEnd(object sender, EventArgs e)
    {
    }

    private void FrmDebug_SizeChanged(object sender, EventArgs e)
    {
      if (Visible)
        SavePosition();
    }

    private void FrmDebug_KeyDown(object sender, KeyEventArgs e)
    {
      // Any Alt or Ctrl combination is sent to the main form except plain Ctrl+C, Ctrl+V, Ctrl+P
      // and Ctrl+A, with no Shift or Alt, which the focused text box handles. For example,
      // Ctrl+Shift+C is forwarded. A forwarded key has its key press suppressed so the text box
      // does not act on it as well.
      if (e.Alt || e.Control)
        if (e.Alt || !e.Control || e.Shift || e.KeyCode != Keys.C)
          if (e.Alt || !e.Control || e.Shift || e.KeyCode != Keys.V)
            if (e.Alt || !e.Control || e.Shift || e.KeyCode != Keys.P)
              if (e.Alt || !e.Control || e.Shift || e.KeyCode != Keys.A)
              {
                ((FrmMain)frmMain).FrmMain_KeyDown(sender, e);
                e.SuppressKeyPress = true;
              }
    }

    private void FrmDebug_VisibleChanged(object sender, EventArgs e)
    {
      // Position is saved on every visibility change, whether showing or hiding.
      SavePosition();
    }
  }
}
