/*
 * A tool window for viewing and editing move objects. ObjectSourceTXT holds the full object
 * source, and selSrcTxt holds the source of one selected object. The type combo, size and alpha
 * trackbars, and flag checkboxes feed UpdateFormatStr. Edits to selSrcTxt go to ObjStr2Objects.
 * objectBox and previewBox paint through native ShogiPaintCl pointers by way of
 * Module1.PaintBoard. The window is hidden rather than closed unless the main form is restarting,
 * and its position is saved when it moves, resizes or changes visibility.
 */
namespace SelviTor {
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

public partial class FrmObjTool : System.Windows.Forms.Form
{
  /// <summary>
  /// Must hold a FrmMain before mouse-enter, closing or key events arrive, because those handlers
  /// cast it without a null check.
  /// </summary>
  public System.Windows.Forms.Form frmMain;

  private System.Windows.Forms.RichTextBox ObjectSourceTXT;
  private System.Windows.Forms.CheckBox KeepObjectsCBx;
  private System.Windows.Forms.PictureBox objectBox;
  private System.Windows.Forms.Panel objectPanel;
  private System.Windows.Forms.TextBox selTxt;
  private System.Windows.Forms.TextBox selSrcTxt;
  private System.Windows.Forms.Panel previewPanel;
  private System.Windows.Forms.PictureBox previewBox;
  private System.Windows.Forms.Button EdgeColBut;
  private System.Windows.Forms.Button BackColBut;
  private System.Windows.Forms.Label SizeLab;
  private System.Windows.Forms.TrackBar SizeTrk;
  private System.Windows.Forms.TrackBar BackColorATrk;
  private System.Windows.Forms.TrackBar EdgeColorATrk;
  private System.Windows.Forms.CheckBox BehindPieceCkBx;
  private System.Windows.Forms.CheckBox reverseCkBx;
  private System.Windows.Forms.TextBox Par1TXT;
  private System.Windows.Forms.TextBox Par2TXT;
  private System.Windows.Forms.ComboBox ObjectTypeCoBx;
  private System.Windows.Forms.Label BackColorALab;
  private System.Windows.Forms.Label EdgeColorALab;
  private System.Windows.Forms.Label SizeTLab;
  private System.Windows.Forms.Label Par1Lab;
  private System.Windows.Forms.Label Par2Lab;
  private System.Windows.Forms.Button ToggleEditModeBut;
  private System.Windows.Forms.Button DeleteBut;
  private System.Windows.Forms.CheckBox regionCkBx;
  private System.ComponentModel.Container components;

  /// <summary>
  /// Frees both native paint objects and nulls their pointers, so a repeated call skips them. The
  /// image-set arrays are only dereferenced.
  /// </summary>
  private unsafe void DisposeResources() {
          if(components != null) {
              components.Dispose();
          }
          if(objectsPaint != null)
          {
              Module1.DeleteShogiPaintCl(objectsPaint, 1);
              objectsPaint = null;
          }
          if(objectsPaintImageSet != null)
          {
              objectsPaintImageSet = null;
          }
          if(previewPaint != null)
          {
              Module1.DeleteShogiPaintCl(previewPaint, 1);
              previewPaint = null;
          }
          if(previewPaintImageSet != null)
          {
              previewPaintImageSet = null;
          }
  }

  /// <summary>
  /// Setting Text also raises ObjectSourceTXT_TextChanged when the text differs. ShowMoveObjects
  /// then runs on the new source.
  /// </summary>
  public unsafe void SetObjectSource(std.@string* ObjectSourceStr)
  {
    ObjectSourceTXT.Text=Module1.ToMSStr(ObjectSourceStr);
    ShowMoveObjects();
  }

  public void KeepObjects(bool newValB)
  {
    if (newValB)
    {
      KeepObjectsCBx.Checked=true;
    }
    else
    {
      KeepObjectsCBx.Checked=false;
    }
    // Setting Checked raises CheckedChanged, which already refreshes the title, but only when the
    // value changes. This call covers the unchanged case.
    SetWindowsTitle();
  }

  public bool KeepObjects()
  {
    return KeepObjectsCBx.Checked;
  }

  public void InitializeComponent()
  {
    this.ObjectSourceTXT = new System.Windows.Forms.RichTextBox();
    this.KeepObjectsCBx = new System.Windows.Forms.CheckBox();
    this.objectBox = new System.Windows.Forms.PictureBox();
    this.objectPanel = new System.Windows.Forms.Panel();
    this.selTxt = new System.Windows.Forms.TextBox();
    this.selSrcTxt = new System.Windows.Forms.TextBox();
    this.previewPanel = new System.Windows.Forms.Panel();
    this.previewBox = new System.Windows.Forms.PictureBox();
    this.EdgeColBut = new System.Windows.Forms.Button();
    this.BackColBut = new System.Windows.Forms.Button();
    this.SizeLab = new System.Windows.Forms.Label();
    this.SizeTrk = new System.Windows.Forms.TrackBar();
    this.BackColorATrk = new System.Windows.Forms.TrackBar();
    this.EdgeColorATrk = new System.Windows.Forms.TrackBar();
    this.BehindPieceCkBx = new System.Windows.Forms.CheckBox();
    this.reverseCkBx = new System.Windows.Forms.CheckBox();
    this.Par1TXT = new System.Windows.Forms.TextBox();
    this.Par2TXT = new System.Windows.Forms.TextBox();
    this.ObjectTypeCoBx = new System.Windows.Forms.ComboBox();
    this.BackColorALab = new System.Windows.Forms.Label();
    this.EdgeColorALab = new System.Windows.Forms.Label();
    this.SizeTLab = new System.Windows.Forms.Label();
    this.Par1Lab = new System.Windows.Forms.Label();
    this.Par2Lab = new System.Windows.Forms.Label();
    this.ToggleEditModeBut = new System.Windows.Forms.Button();
    this.DeleteBut = new System.Windows.Forms.Button();
    this.regionCkBx = new System.Windows.Forms.CheckBox();
    ((System.ComponentModel.ISupportInitialize)(this.objectBox)).BeginInit();
    this.objectPanel.SuspendLayout();
    this.previewPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.previewBox)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.SizeTrk)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.BackColorATrk)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.EdgeColorATrk)).BeginInit();
    this.SuspendLayout();
    //
    //ObjectSourceTXT
    //
    this.ObjectSourceTXT.Anchor = (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
    this.ObjectSourceTXT.Location = new System.Drawing.Point(0, 349);
    this.ObjectSourceTXT.Name = "ObjectSourceTXT";
    this.ObjectSourceTXT.Size = new System.Drawing.Size(613, 85);
    this.ObjectSourceTXT.TabIndex = 0;
    this.ObjectSourceTXT.Text = "";
    this.ObjectSourceTXT.WordWrap = false;
    this.ObjectSourceTXT.MouseEnter += new System.EventHandler(this.ObjectSourceTXT_MouseEnter);
    this.ObjectSourceTXT.TextChanged += new System.EventHandler(this.ObjectSourceTXT_TextChanged);
    //
    //KeepObjectsCBx
    //
    this.KeepObjectsCBx.AutoSize = true;
    this.KeepObjectsCBx.Location = new System.Drawing.Point(1, 6);
    this.KeepObjectsCBx.Name = "KeepObjectsCBx";
    this.KeepObjectsCBx.Size = new System.Drawing.Size(15, 14);
    this.KeepObjectsCBx.TabIndex = 12;
    this.KeepObjectsCBx.UseVisualStyleBackColor = true;
    this.KeepObjectsCBx.Visible = false;
    this.KeepObjectsCBx.CheckedChanged += new System.EventHandler(this.KeepObjectsCBx_CheckedChanged);
    //
    //objectBox
    //
    this.objectBox.BackColor = System.Drawing.Color.Transparent;
    this.objectBox.Location = new System.Drawing.Point(21, 72);
    this.objectBox.Name = "objectBox";
    this.objectBox.Size = new System.Drawing.Size(297, 295);
    this.objectBox.TabIndex = 13;
    this.objectBox.TabStop = false;
    this.objectBox.Paint += new System.Windows.Forms.PaintEventHandler(this.objectBox_Paint);
    this.objectBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.objectBox_MouseUp);
    //
    //objectPanel
    //
    this.objectPanel.BackColor = System.Drawing.Color.White;
    this.objectPanel.Controls.Add(this.objectBox);
    this.objectPanel.Location = new System.Drawing.Point(0, 26);
    this.objectPanel.Name = "objectPanel";
    this.objectPanel.Size = new System.Drawing.Size(150, 192);
    this.objectPanel.TabIndex = 14;
    //
    //selTxt
    //
    this.selTxt.Location = new System.Drawing.Point(22, 3);
    this.selTxt.Name = "selTxt";
    this.selTxt.Size = new System.Drawing.Size(22, 20);
    this.selTxt.TabIndex = 15;
    this.selTxt.Visible = false;
    this.selTxt.TextChanged += new System.EventHandler(this.selTxt_TextChanged);
    //
    //selSrcTxt
    //
    this.selSrcTxt.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
    this.selSrcTxt.Location = new System.Drawing.Point(50, 3);
    this.selSrcTxt.Name = "selSrcTxt";
    this.selSrcTxt.Size = new System.Drawing.Size(563, 20);
    this.selSrcTxt.TabIndex = 16;
    this.selSrcTxt.TextChanged += new System.EventHandler(this.selSrcTxt_TextChanged);
    //
    //previewPanel
    //
    this.previewPanel.BackColor = System.Drawing.Color.White;
    this.previewPanel.Controls.Add(this.previewBox);
    this.previewPanel.Location = new System.Drawing.Point(260, 29);
    this.previewPanel.Name = "previewPanel";
    this.previewPanel.Size = new System.Drawing.Size(97, 83);
    this.previewPanel.TabIndex = 17;
    //
    //previewBox
    //
    this.previewBox.BackColor = System.Drawing.Color.Transparent;
    this.previewBox.Location = new System.Drawing.Point(38, 18);
    this.previewBox.Name = "previewBox";
    this.previewBox.Size = new System.Drawing.Size(127, 40);
    this.previewBox.TabIndex = 13;
    this.previewBox.TabStop = false;
    this.previewBox.Paint += new System.Windows.Forms.PaintEventHandler(this.previewBox_Paint);
    //
    //EdgeColBut
    //
    this.EdgeColBut.Location = new System.Drawing.Point(249, 198);
    this.EdgeColBut.Name = "EdgeColBut";
    this.EdgeColBut.Size = new System.Drawing.Size(100, 25);
    this.EdgeColBut.TabIndex = 20;
    this.EdgeColBut.Text = "EdgeColor";
    this.EdgeColBut.UseVisualStyleBackColor = true;
    this.EdgeColBut.Click += new System.EventHandler(this.EdgeColBut_Click);
    //
    //BackColBut
    //
    this.BackColBut.Location = new System.Drawing.Point(249, 170);
    this.BackColBut.Name = "BackColBut";
    this.BackColBut.Size = new System.Drawing.Size(100, 25);
    this.BackColBut.TabIndex = 21;
    this.BackColBut.Text = "BackColor";
    this.BackColBut.UseVisualStyleBackColor = true;
    this.BackColBut.Click += new System.EventHandler(this.BackColBut_Click);
    //
    //SizeLab
    //
    this.SizeLab.Location = new System.Drawing.Point(567, 154);
    this.SizeLab.Name = "SizeLab";
    this.SizeLab.Size = new System.Drawing.Size(35, 17);
    this.SizeLab.TabIndex = 47;
    this.SizeLab.Text = "0%";
    this.SizeLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
    //
    //SizeTrk
    //
    this.SizeTrk.AutoSize = false;
    this.SizeTrk.LargeChange = 10;
    this.SizeTrk.Location = new System.Drawing.Point(351, 154);
    this.SizeTrk.Maximum = 200;
    this.SizeTrk.Minimum = 1;
    this.SizeTrk.Name = "SizeTrk";
    this.SizeTrk.Size = new System.Drawing.Size(210, 17);
    this.SizeTrk.TabIndex = 46;
    this.SizeTrk.TickFrequency = 25;
    this.SizeTrk.Value = 1;
    this.SizeTrk.ValueChanged += new System.EventHandler(this.SizeTrk_ValueChanged);
    this.SizeTrk.Scroll += new System.EventHandler(this.SizeTrk_Scroll);
    //
    //BackColorATrk
    //
    this.BackColorATrk.AutoSize = false;
    this.BackColorATrk.LargeChange = 10;
    this.BackColorATrk.Location = new System.Drawing.Point(351, 180);
    this.BackColorATrk.Maximum = 255;
    this.BackColorATrk.Name = "BackColorATrk";
    this.BackColorATrk.Size = new System.Drawing.Size(210, 17);
    this.BackColorATrk.TabIndex = 48;
    this.BackColorATrk.TickFrequency = 32;
    this.BackColorATrk.Value = 1;
    this.BackColorATrk.ValueChanged += new System.EventHandler(this.BackColorATrk_ValueChanged);
    this.BackColorATrk.Scroll += new System.EventHandler(this.BackColorATrk_Scroll);
    //
    //EdgeColorATrk
    //
    this.EdgeColorATrk.AutoSize = false;
    this.EdgeColorATrk.LargeChange = 10;
    this.EdgeColorATrk.Location = new System.Drawing.Point(351, 206);
    this.EdgeColorATrk.Maximum = 255;
    this.EdgeColorATrk.Name = "EdgeColorATrk";
    this.EdgeColorATrk.Size = new System.Drawing.Size(210, 17);
    this.EdgeColorATrk.TabIndex = 49;
    this.EdgeColorATrk.TickFrequency = 32;
    this.EdgeColorATrk.Value = 1;
    this.EdgeColorATrk.ValueChanged += new System.EventHandler(this.EdgeColorATrk_ValueChanged);
    this.EdgeColorATrk.Scroll += new System.EventHandler(this.EdgeColorATrk_Scroll);
    //
    //BehindPieceCkBx
    //
    this.BehindPieceCkBx.AutoSize = true;
    this.BehindPieceCkBx.Location = new System.Drawing.Point(260, 229);
    this.BehindPieceCkBx.Name = "BehindPieceCkBx";
    this.BehindPieceCkBx.Size = new System.Drawing.Size(89, 17);
    this.BehindPieceCkBx.TabIndex = 50;
    this.BehindPieceCkBx.Text = "Behind Piece";
    this.BehindPieceCkBx.UseVisualStyleBackColor = true;
    this.BehindPieceCkBx.Click += new System.EventHandler(this.BehindPieceCkBx_Click);
    //
    //reverseCkBx
    //
    this.reverseCkBx.AutoSize = true;
    this.reverseCkBx.Location = new System.Drawing.Point(369, 229);
    this.reverseCkBx.Name = "reverseCkBx";
    this.reverseCkBx.Size = new System.Drawing.Size(66, 17);
    this.reverseCkBx.TabIndex = 51;
    this.reverseCkBx.Text = "Reverse";
    this.reverseCkBx.UseVisualStyleBackColor = true;
    this.reverseCkBx.Click += new System.EventHandler(this.reverseCkBx_Click);
    //
    //Par1TXT
    //
    this.Par1TXT.Location = new System.Drawing.Point(308, 252);
    this.Par1TXT.Name = "Par1TXT";
    this.Par1TXT.Size = new System.Drawing.Size(100, 20);
    this.Par1TXT.TabIndex = 52;
    this.Par1TXT.TextChanged += new System.EventHandler(this.Par1TXT_TextChanged);
    //
    //Par2TXT
    //
    this.Par2TXT.Location = new System.Drawing.Point(502, 252);
    this.Par2TXT.Name = "Par2TXT";
    this.Par2TXT.Size = new System.Drawing.Size(100, 20);
    this.Par2TXT.TabIndex = 53;
    this.Par2TXT.TextChanged += new System.EventHandler(this.Par2TXT_TextChanged);
    //
    //ObjectTypeCoBx
    //
    this.ObjectTypeCoBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.ObjectTypeCoBx.FormattingEnabled = true;
    this.ObjectTypeCoBx.Items.AddRange(new object[] {
            "SQUARE",
            "TRIANGLE",
            "CIRCLE",
            "HEXAGON",
            "STAR5",
            "STAR5HOLE",
            "STAR6",
            "CROSS",
            "LETTER",
            "PIECE",
            "REGION",
            "ARROW",
            "ARROW2",
            "DARROW",
            "DARROW2",
            "TWOSQUARES",
            "USER"});
    this.ObjectTypeCoBx.Location = new System.Drawing.Point(260, 127);
    this.ObjectTypeCoBx.Name = "ObjectTypeCoBx";
    this.ObjectTypeCoBx.Size = new System.Drawing.Size(130, 21);
    this.ObjectTypeCoBx.TabIndex = 54;
    this.ObjectTypeCoBx.SelectionChangeCommitted += new System.EventHandler(this.ObjectTypeCoBx_SelectionChangeCommitted);
    //
    //BackColorALab
    //
    this.BackColorALab.Location = new System.Drawing.Point(567, 180);
    this.BackColorALab.Name = "BackColorALab";
    this.BackColorALab.Size = new System.Drawing.Size(35, 17);
    this.BackColorALab.TabIndex = 55;
    this.BackColorALab.Text = "0";
    this.BackColorALab.TextAlign = System.Drawing.ContentAlignment.TopRight;
    //
    //EdgeColorALab
    //
    this.EdgeColorALab.Location = new System.Drawing.Point(567, 207);
    this.EdgeColorALab.Name = "EdgeColorALab";
    this.EdgeColorALab.Size = new System.Drawing.Size(35, 17);
    this.EdgeColorALab.TabIndex = 56;
    this.EdgeColorALab.Text = "0";
    this.EdgeColorALab.TextAlign = System.Drawing.ContentAlignment.TopRight;
    //
    //SizeTLab
    //
    this.SizeTLab.AutoSize = true;
    this.SizeTLab.Location = new System.Drawing.Point(257, 154);
    this.SizeTLab.Name = "SizeTLab";
    this.SizeTLab.Size = new System.Drawing.Size(27, 13);
    this.SizeTLab.TabIndex = 57;
    this.SizeTLab.Text = "Size";
    //
    //Par1Lab
    //
    this.Par1Lab.Location = new System.Drawing.Point(257, 255);
    this.Par1Lab.Name = "Par1Lab";
    this.Par1Lab.Size = new System.Drawing.Size(50, 17);
    this.Par1Lab.TabIndex = 58;
    this.Par1Lab.Text = "Par1";
    //
    //Par2Lab
    //
    this.Par2Lab.Location = new System.Drawing.Point(423, 255);
    this.Par2Lab.Name = "Par2Lab";
    this.Par2Lab.Size = new System.Drawing.Size(50, 17);
    this.Par2Lab.TabIndex = 59;
    this.Par2Lab.Text = "Par2";
    //
    //ToggleEditModeBut
    //
    this.ToggleEditModeBut.Location = new System.Drawing.Point(1, 229);
    this.ToggleEditModeBut.Name = "ToggleEditModeBut";
    this.ToggleEditModeBut.Size = new System.Drawing.Size(85, 20);
    this.ToggleEditModeBut.TabIndex = 60;
    this.ToggleEditModeBut.Text = ">>>";
    this.ToggleEditModeBut.UseVisualStyleBackColor = true;
    this.ToggleEditModeBut.Click += new System.EventHandler(this.ToggleEditModeBut_Click);
    //
    //DeleteBut
    //
    this.DeleteBut.Location = new System.Drawing.Point(502, 124);
    this.DeleteBut.Name = "DeleteBut";
    this.DeleteBut.Size = new System.Drawing.Size(100, 25);
    this.DeleteBut.TabIndex = 61;
    this.DeleteBut.Text = "Delete";
    this.DeleteBut.UseVisualStyleBackColor = true;
    this.DeleteBut.Click += new System.EventHandler(this.DeleteBut_Click);
    //
    //regionCkBx
    //
    this.regionCkBx.AutoSize = true;
    this.regionCkBx.Location = new System.Drawing.Point(477, 229);
    this.regionCkBx.Name = "regionCkBx";
    this.regionCkBx.Size = new System.Drawing.Size(60, 17);
    this.regionCkBx.TabIndex = 62;
    this.regionCkBx.Text = "Region";
    this.regionCkBx.UseVisualStyleBackColor = true;
    this.regionCkBx.Click += new System.EventHandler(this.regionCkBx_Click);
    //
    //FrmObjTool
    //
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.SystemColors.Control;
    this.ClientSize = new System.Drawing.Size(614, 434);
    this.Controls.Add(this.regionCkBx);
    this.Controls.Add(this.DeleteBut);
    this.Controls.Add(this.ToggleEditModeBut);
    this.Controls.Add(this.Par2Lab);
    this.Controls.Add(this.Par1Lab);
    this.Controls.Add(this.SizeTLab);
    this.Controls.Add(this.EdgeColorALab);
    this.Controls.Add(this.BackColorALab);
    this.Controls.Add(this.ObjectTypeCoBx);
    this.Controls.Add(this.Par2TXT);
    this.Controls.Add(this.Par1TXT);
    this.Controls.Add(this.reverseCkBx);
    this.Controls.Add(this.BehindPieceCkBx);
    this.Controls.Add(this.EdgeColorATrk);
    this.Controls.Add(this.BackColorATrk);
    this.Controls.Add(this.SizeLab);
    this.Controls.Add(this.SizeTrk);
    this.Controls.Add(this.BackColBut);
    this.Controls.Add(this.previewPanel);
    this.Controls.Add(this.EdgeColBut);
    this.Controls.Add(this.selSrcTxt);
    this.Controls.Add(this.selTxt);
    this.Controls.Add(this.objectPanel);
    this.Controls.Add(this.KeepObjectsCBx);
    this.Controls.Add(this.ObjectSourceTXT);
    this.KeyPreview = true;
    this.MinimizeBox = false;
    this.Name = "FrmObjTool";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.Text = "ObjTool";
    this.SizeChanged += new System.EventHandler(this.FrmObjTool_SizeChanged);
    this.Shown += new System.EventHandler(this.FrmObjTool_Shown);
    this.MouseEnter += new System.EventHandler(this.FrmObjTool_MouseEnter);
    this.VisibleChanged += new System.EventHandler(this.FrmObjTool_VisibleChanged);
    this.Move += new System.EventHandler(this.FrmObjTool_Move);
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmObjTool_FormClosing);
    this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmObjTool_KeyDown);
    ((System.ComponentModel.ISupportInitialize)(this.objectBox)).EndInit();
    this.objectPanel.ResumeLayout(false);
    this.previewPanel.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.previewBox)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.SizeTrk)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.BackColorATrk)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.EdgeColorATrk)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

  }

  private void FrmObjTool_MouseEnter(object sender,System.EventArgs e)
  {
    if (((FrmMain)frmMain).AutoFocusB)
    {
      this.Focus();
    }
  }

  private void ObjectSourceTXT_MouseEnter(object sender,System.EventArgs e)
  {
    if (((FrmMain)frmMain).AutoFocusB)
    {
      this.Focus();
    }
  }

  private void FrmObjTool_Shown(object sender,System.EventArgs e)
  {
  }

  private void FrmObjTool_FormClosing(object sender,System.Windows.Forms.FormClosingEventArgs e)
  {
    // Closing is cancelled unless the main form is restarting. Only a user close hides the window
    // and saves its position. Other close reasons are cancelled without hiding it.
    if (!((FrmMain)frmMain).DoRestartB)
    {
      e.Cancel=true;
      if (e.CloseReason==System.Windows.Forms.CloseReason.UserClosing)
      {
       this.Hide();
       SavePosition();
      }
    }
  }

  private void FrmObjTool_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e)
  {
    // Ctrl or Alt combinations go to the main form's key handler. Plain Ctrl+C, Ctrl+V, Ctrl+P and
    // Ctrl+A stay with the focused control.
    if (e.Alt||e.Control)
    {
      if (!((!e.Alt && e.Control && !e.Shift && e.KeyCode==System.Windows.Forms.Keys.C)
           ||(!e.Alt && e.Control && !e.Shift && e.KeyCode==System.Windows.Forms.Keys.V)
           ||(!e.Alt && e.Control && !e.Shift && e.KeyCode==System.Windows.Forms.Keys.P)
           ||(!e.Alt && e.Control && !e.Shift && e.KeyCode==System.Windows.Forms.Keys.A)))
      {
        ((FrmMain)frmMain).FrmMain_KeyDown(sender,e);
        // Keeps the focused control from also acting on the forwarded keystroke.
        e.SuppressKeyPress=true;
      }
    }
  }

  private void FrmObjTool_Move(object sender,System.EventArgs e)
  {
     // Keeps part of the window on the primary screen. On a 1920-pixel-wide screen, a Left of 1950
     // becomes 1900. Reassigning Left raises Move again, but the check then passes.
     if (this.Left>System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width-20)
     {
            this.Left=System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width-20;
     }
     if (this.Top>System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-50)
     {
            this.Top=System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-50;
     }
     SavePosition();
  }

  private void FrmObjTool_SizeChanged(object sender,System.EventArgs e)
  {
    // Position is saved only while the window is visible.
    if (this.Visible)
    {
     SavePosition();
    }
  }

  private unsafe void objectBox_Paint(object sender,System.Windows.Forms.PaintEventArgs e)
  {
    Module1.PaintBoard(objectsPaint,e.Graphics,objectsPaintImageSet);
  }

  private void selSrcTxt_TextChanged(object sender,System.EventArgs e)
  {
    ObjStr2Objects();
  }

  private unsafe void previewBox_Paint(object sender,System.Windows.Forms.PaintEventArgs e)
  {
   Module1.PaintBoard(previewPaint,e.Graphics,previewPaintImageSet);
  }

  private void SizeTrk_ValueChanged(object sender,System.EventArgs e)
  {
   // The trackbar runs from 1 to 200, so a value of 150 shows as "150%". Refresh redraws the label
   // immediately while dragging.
   SizeLab.Text=Module1.ToMSStr(SizeTrk.Value)+"%";
   SizeLab.Refresh();
  }

  private void BackColorATrk_ValueChanged(object sender,System.EventArgs e)
  {
   BackColorALab.Text=Module1.ToMSStr(BackColorATrk.Value);
   BackColorALab.Refresh();
  }

  private void EdgeColorATrk_ValueChanged(object sender,System.EventArgs e)
  {
   EdgeColorALab.Text=Module1.ToMSStr(EdgeColorATrk.Value);
   EdgeColorALab.Refresh();
  }

  private void ToggleEditModeBut_Click(object sender,System.EventArgs e)
  {
   // The button text shows the direction of the next toggle. InitTheme is called after every
   // toggle to apply the new mode.
   EditModeB=!EditModeB;
   if (EditModeB)
   {
    ToggleEditModeBut.Text="<<<";
   }
   else
   {
    ToggleEditModeBut.Text=">>>";
   }
   InitTheme();
  }

  private void DeleteBut_Click(object sender,System.EventArgs e)
  {
    // Clearing the text raises selSrcTxt_TextChanged, which runs ObjStr2Objects on an empty
    // string.
    selSrcTxt.Text="";
  }

  private void selTxt_TextChanged(object sender,System.EventArgs e)
  {
    SetWindowsTitle();
  }

  private void KeepObjectsCBx_CheckedChanged(object sender,System.EventArgs e)
  {
    SetWindowsTitle();
  }

  private void regionCkBx_Click(object sender,System.EventArgs e)
  {
    // The region, reverse and behind-piece checkboxes and the type combo all route through
    // UpdateFormatStr.
    UpdateFormatStr();
  }

  private void reverseCkBx_Click(object sender,System.EventArgs e)
  {
    UpdateFormatStr();
  }

  private void BehindPieceCkBx_Click(object sender,System.EventArgs e)
  {
    UpdateFormatStr();
  }

  private void ObjectTypeCoBx_SelectionChangeCommitted(object sender,System.EventArgs e)
  {
    UpdateFormatStr();
  }

  private void FrmObjTool_VisibleChanged(object sender,System.EventArgs e)
  {
	 SavePosition();
  }

  override protected void Dispose(bool disposing)
  {
  if (disposing)
  {
  // base.Dispose runs in finally, so the base cleanup happens even if freeing the native paint
  // objects throws. The finalizer path frees no native objects.
  try {
          DisposeResources();
        } finally {
          base.Dispose(true);
        }  
  }
  else
  {
          base.Dispose(false);
  }
  }
  
  private string objectsThemeINIFileMStr;
  private string previewThemeINIFileMStr;
  private bool EditModeB;
  private string MoveMSStr;
  /// <summary>
  /// Native paint object owned by this form and released in DisposeResources. It is drawn into
  /// objectBox together with objectsPaintImageSet.
  /// </summary>
  unsafe ShogiPaintCl* objectsPaint;
  System.Drawing.Image[] objectsPaintImageSet;
  /// <summary>
  /// Native paint object for previewBox, drawn with previewPaintImageSet and released in
  /// DisposeResources.
  /// </summary>
  unsafe ShogiPaintCl* previewPaint;
  System.Drawing.Image[] previewPaintImageSet;
}
}
