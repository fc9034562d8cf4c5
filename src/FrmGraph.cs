/*
 * Plots the position values of the main line in a tool window and lets a click go to a move.
 * ShowGraph walks from the first move along Childmove and caches each move pointer in moves, then
 * repaints. The Paint handler turns each index into a column centre with MoveX and each value into
 * a height with ValueY. It joins the valued moves with a blue line and marks the actual move with
 * a red vertical line. A click turns x back into an index, the inverse of MoveX, and asks the main
 * form to go to that move.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelviTor
{
    // The evaluation graph window: the values of the main line's moves (from sente's side, as
    // the engine gave them), the actual move marked; a click goes to a move.
    public partial class FrmGraph : Form
    {
        public Form frmMain;
        private PictureBox GraphPB;
        /// <summary>
        /// Holds MoveCl pointers as IntPtr because a pointer type cannot be a generic type
        /// argument; only ShowGraph refills it.
        /// </summary>
        List<IntPtr> moves = new List<IntPtr>();
        // the values shown reach this far up and down
        const int RangeI = 2000;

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
            this.GraphPB.BackColor = System.Drawing.Color.White;
            this.GraphPB.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphPB_Paint);
            this.GraphPB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GraphPB_MouseClick);
            this.GraphPB.Resize += delegate { this.GraphPB.Invalidate(); };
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
            ShowGraph();
        }

        // the moves of the main line, the start first
        public unsafe void ShowGraph()
        {
            if (!Visible)
                return;
            moves.Clear();
            for (MoveCl* move = Module1.GetFirstMove(((FrmMain)frmMain).Kifu); move != null; move = move->Childmove)
                moves.Add((IntPtr)move);
            GraphPB.Refresh();
        }

        int MoveX(int i)
        {
            // Gives the centre of the i-th of moves.Count equal columns: with width 400 and 4
            // moves, i=0 gives 400*1/8=50 and i=3 gives 350. Max(1, …) keeps an empty list from
            // dividing by zero.
            return GraphPB.ClientSize.Width * (2 * i + 1) / (2 * Math.Max(1, moves.Count));
        }

        int ValueY(int value)
        {
            int height = GraphPB.ClientSize.Height;
            // Clamps to ±RangeI and scales so that the extremes sit 4 pixels in from the edges,
            // with positive values upwards: at height 200, value 0 gives 100, 2000 gives 100-96=4,
            // 500 gives 76, and -3000 is clamped to give 196.
            return height / 2 - Math.Max(-RangeI, Math.Min(RangeI, value)) * (height / 2 - 4) / RangeI;
        }

        unsafe void GraphPB_Paint(object sender, PaintEventArgs e)
        {
            MoveCl* actual = Module1.GetActualMove(((FrmMain)frmMain).Kifu);
            e.Graphics.DrawLine(Pens.Gray, 0, ValueY(0), GraphPB.ClientSize.Width, ValueY(0));
            Point last = Point.Empty;
            for (int i = 0; i < moves.Count; i++)
            {
                MoveCl* move = (MoveCl*)moves[i];
                if (move == actual)
                    e.Graphics.DrawLine(Pens.Red, MoveX(i), 0, MoveX(i), GraphPB.ClientSize.Height);
                if (move->posValue == Module1.ValueNotSet)
                    continue;
                Point point = new Point(MoveX(i), ValueY(move->posValue));
                // The first valued point draws no line. Moves without a value leave last
                // unchanged, so the line bridges them.
                if (last != Point.Empty)
                    e.Graphics.DrawLine(Pens.Blue, last, point);
                e.Graphics.FillEllipse(Brushes.Blue, point.X - 3, point.Y - 3, 6, 6);
                last = point;
            }
        }

        unsafe void GraphPB_MouseClick(object sender, MouseEventArgs e)
        {
            // With width 400 and 4 moves, x=120 gives 480/400 = index 1. A click on the right edge
            // gives moves.Count, which the range check rejects.
            int i = e.X * moves.Count / Math.Max(1, GraphPB.ClientSize.Width);
            if (i >= 0 && i < moves.Count)
                ((FrmMain)frmMain).GoToMove((MoveCl*)moves[i]);
        }
    }
}
