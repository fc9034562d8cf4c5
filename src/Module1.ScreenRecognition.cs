using System;
using System.Drawing;

internal partial class Module1
{
    // the distance of two colours, 0..255: the mean difference of their red, green and blue
    internal static int ColorDist(Color c1, Color c2)
    {
        // e.g. pure red against black: (255 + 0 + 0) / 3 = 85; the division truncates.
        return (Math.Abs(c1.R - c2.R) + Math.Abs(c1.G - c2.G) + Math.Abs(c1.B - c2.B)) / 3;
    }
}
