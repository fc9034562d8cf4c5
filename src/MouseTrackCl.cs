using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The mouse track for gestures (native): a ring of 3000 points from after start to end, and
// the gesture thresholds.
[StructLayout(LayoutKind.Explicit, Size = 24084)]
[NativeCppClass]
public unsafe struct MouseTrackCl
{
    /// <summary>
    /// trackX[i] and trackY[i] make one point; start and end index both arrays, so each stays
    /// within 0..2999.
    /// </summary>
    [FieldOffset(28)]
    public fixed int trackX[3000];
    [FieldOffset(12028)]
    public fixed int trackY[3000];
    [FieldOffset(24028)]
    public int start;
    [FieldOffset(24032)]
    public int end;
    [FieldOffset(24068)]
    public int minPartLength;
    [FieldOffset(24072)]
    public int minPartTrackElem;
    // squared distances from the track's end (MinimizeTrackLenght): near it, then far again
    [FieldOffset(24076)]
    public int minNear;
    [FieldOffset(24080)]
    public int minFar;
}
