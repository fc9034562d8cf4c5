using System;
using System.Drawing;
using System.Windows.Forms;

// Placeholders for members that a later issue owns (DESIGN §8). Nothing here is done.

namespace SelviTor
{
    internal static class Program
    {
        // J1 Start: the main window (issue "Start the program")
        [STAThread]
        private static void Main()
        {
            throw new NotImplementedException();
        }
    }
}

// J21 Sound for moves and events (issue "Start the program": every move reaches it)
internal class SoundCl
{
    internal unsafe void SoundThisMove(MoveCl* move, bool editModeB)
    {
        throw new NotImplementedException();
    }
}

internal unsafe partial class Module1
{
    // Painting, draw objects, animation (issue "Board painting, draw objects and mouse tracks")
    internal static void aspk(ShogiPaintCl* b, Form form, Image[] imageSet, sbyte* ini, int nr, string s1, string s2) { throw new NotImplementedException(); }
    internal static void aspq(ShogiPaintCl* b, PictureBox box, sbyte* move, uint speed) { throw new NotImplementedException(); }
    internal static int aspy(ShogiPaintCl* b, sbyte* field, int idx) { throw new NotImplementedException(); }
    internal static int aspz(ShogiPaintCl* b, sbyte* field, int idx, bool flag) { throw new NotImplementedException(); }
    internal static void aqqc(BoardCl* b, sbyte* move, int step) { throw new NotImplementedException(); }
    internal static void aqqd(BoardCl* b, sbyte* move) { throw new NotImplementedException(); }
    internal static bool aqpf(BoardCl* b, sbyte* move, bool c1, bool c2) { throw new NotImplementedException(); }
    internal static bool aqqt(BoardCl* b, std.da* move, bool flag) { throw new NotImplementedException(); }
    internal static void argt(DrawObjectCl* b, sbyte type, sbyte* field, int p1x, int p1y, int p2x, int p2y, int pw, int ph, int size, int par1, int par2, int fca, int fcr, int fcg, int fcb, int lca, int lcr, int lcg, int lcb) { throw new NotImplementedException(); }
    internal static DrawObjectCl* arha(DrawObjectsCl* b, std.da* name) { throw new NotImplementedException(); }
    internal static void arhb(DrawObjectsCl* b, std.da* name) { throw new NotImplementedException(); }
    internal static void arhd(DrawObjectsCl* b, std.da* name) { throw new NotImplementedException(); }
    internal static void arhe(DrawObjectsCl* b, std.da* name) { throw new NotImplementedException(); }
    internal static void arho(DrawObjectCl* b, Graphics g, SolidBrush brush) { throw new NotImplementedException(); }
    internal static void arhq(DrawObjectCl* b, Graphics g, Image[] imageSet, BoardCl* board, bool reverse) { throw new NotImplementedException(); }
    internal static void arhr(DrawObjectCl* b, Graphics g, SolidBrush brush, Pen pen) { throw new NotImplementedException(); }
    internal static void arhs(DrawObjectCl* b, Graphics g, SolidBrush brush, Pen pen) { throw new NotImplementedException(); }
    internal static void arht(DrawObjectCl* b, Graphics g, SolidBrush brush, Pen pen) { throw new NotImplementedException(); }
    internal static void arhu(DrawObjectCl* b, Graphics g, SolidBrush brush, Pen pen) { throw new NotImplementedException(); }

    // Engines and play mode (J14, J15)
    internal static bool TestDevelopper(Prog2Cl* b) { throw new NotImplementedException(); }
    internal static void WMReadIni(Prog2Cl* b) { throw new NotImplementedException(); }
    internal static void WMSetNextGameIndex(Prog2Cl* b, sbyte* index) { throw new NotImplementedException(); }
    internal static bool asju(Prog2Cl* b) { throw new NotImplementedException(); }
    internal static bool asjv(Prog2Cl* b) { throw new NotImplementedException(); }
}
