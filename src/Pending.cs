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
    // Engines and play mode (J14, J15)
    internal static bool TestDevelopper(Prog2Cl* b) { throw new NotImplementedException(); }
    internal static void WMReadIni(Prog2Cl* b) { throw new NotImplementedException(); }
    internal static void WMSetNextGameIndex(Prog2Cl* b, sbyte* index) { throw new NotImplementedException(); }
    internal static bool asju(Prog2Cl* b) { throw new NotImplementedException(); }
    internal static bool asjv(Prog2Cl* b) { throw new NotImplementedException(); }
}
