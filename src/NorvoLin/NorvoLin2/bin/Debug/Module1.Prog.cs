// Engine and server programs (Prog2Cl) and the mouse track (MouseTrackCl).
internal unsafe partial class Module1
{
    internal static Prog2Cl* NewProg2()
    {
        return (Prog2Cl*)@new((uint)sizeof(Prog2Cl));
    }

    // Prog2Cl destructor
    internal static void asiv(Prog2Cl* b)
    {
        alqq((std.da*)((byte*)b + 628));
    }

    internal static MouseTrackCl* NewMouseTrack()
    {
        MouseTrackCl* b = (MouseTrackCl*)@new((uint)sizeof(MouseTrackCl));
        InitMouseTrack(b);
        return b;
    }

    // MouseTrackCl destructor: it holds nothing to free
    internal static void arpy(MouseTrackCl* b)
    {
    }
}
