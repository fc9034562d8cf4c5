using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// A move of the game tree (native, used through MoveCl*). Prevmove is the move before it,
// Nextmove the next of the variations that stand in its place (a ring that comes back to it),
// Childmove the first of the moves after it.
[StructLayout(LayoutKind.Explicit, Size = 216)]
[NativeCppClass]
public unsafe struct MoveCl
{
    /// <summary>
    /// Null for the first move of the tree; EngineMoveCl.SetMove refuses such a move.
    /// </summary>
    [FieldOffset(4)]
    public MoveCl* Prevmove;
    // the position after the move
    [FieldOffset(16)]
    public std.@string sfen;
    // the comment, texts per language
    [FieldOffset(44)]
    public std.wstring comment;
    // the move text ("7g7f", "P*5e", "8h2b+" or a special move)
    [FieldOffset(72)]
    public std.@string move;
    // the evaluation value (ValueNotSet when none)
    [FieldOffset(100)]
    public int posValue;
    /// <summary>
    /// Following Nextmove comes back to the move it started from, so a walk over the variations
    /// must stop there, not at null.
    /// </summary>
    [FieldOffset(104)]
    public MoveCl* Nextmove;
    // the first of the moves after it (the main line first)
    [FieldOffset(112)]
    public MoveCl* Childmove;
    // the good/bad mark ("!", "??", ...; Module1.GBMove*)
    [FieldOffset(120)]
    public std.@string goodBad;
    // the time the move took (s)
    [FieldOffset(148)]
    public int moveTime;
    // the draw objects kept with the move
    [FieldOffset(184)]
    public std.@string objects;
}
