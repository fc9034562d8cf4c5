using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The board (native, used through BoardCl*): +0 side to move (≠0 sente); +8 the squares,
// sbyte[12][12] at 8 + 12·x + y (x the file, y the rank); +152 the hands, [0..6] sente P..R,
// [7..13] gote; +166 the piece box by base piece 1..8; +199 the default, +200 the kifu,
// +201 the effective king style; +204 the move record (std::string).
[StructLayout(LayoutKind.Explicit, Size = 240)]
[NativeCppClass]
public struct BoardCl
{
    // the piece lifted while a move is animated
    [FieldOffset(202)]
    public sbyte floatingPiece;
    /// <summary>
    /// Every offset here and the size of 240 must match the native class, since all reads through
    /// BoardCl* use them unchanged.
    /// </summary>
    [FieldOffset(232)]
    public int notation;
    // the number of the next move, as the SFEN counts it
    [FieldOffset(236)]
    public int moveNumber;
}
