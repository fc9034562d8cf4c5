using System;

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
