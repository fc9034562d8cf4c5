using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The mouse track for gestures (native, int-indexed): [7..3006] x and [3007..6006] y of a ring
// of 3000 points, [6007] start, [6008] end, [6017..6020] the gesture thresholds.
[StructLayout(LayoutKind.Explicit, Size = 24084)]
[NativeCppClass]
public struct MouseTrackCl
{
}
