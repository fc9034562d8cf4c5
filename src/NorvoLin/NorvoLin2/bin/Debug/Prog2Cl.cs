using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// An engine or server program (native). Raw offsets read by Module1: +64 the time for the
// round, +72 the time per move (ms), +252 working mode on, +392 the safety margin (s),
// +400 the protocol, +404 the state (1 or 2 ok, 3 ended), +408 the working mode,
// +412 the priority, +422 has an index, +452 needs a computer rating, +628 the next-game index.
[StructLayout(LayoutKind.Explicit, Size = 680)]
[NativeCppClass]
public unsafe partial struct Prog2Cl
{
    // the program's process: a GCHandle of its managed object, none while it doesn't run
    [FieldOffset(664)]
    public System.IntPtr process;
    // the engine is searching
    [FieldOffset(672)]
    public bool searchingB;
    // the lines of the last search may be cleared
    [FieldOffset(673)]
    public bool infoClearB;

    public void allowInfoClear()
    {
        infoClearB = true;
    }

    // the program waits for a command: it doesn't run, or doesn't search
    public bool AwaitCommand()
    {
        return process == System.IntPtr.Zero || !searchingB;
    }

    public void Dispose(int c)
    {
        fixed (Prog2Cl* b = &this)
        {
            Module1.arjn(b, (uint)c);
        }
    }
}

// the protocol an engine program speaks (Prog2Cl +400)
public enum ProtocolEnum
{
    USI
}
