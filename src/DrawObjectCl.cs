using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// A draw object (a mark or an arrow on the board), native.
[StructLayout(LayoutKind.Explicit, Size = 72)]
[NativeCppClass]
public struct DrawObjectCl
{
    [FieldOffset(0)]
    public sbyte ObjectPresent;
    // the shape (Module1.Obj*); above 64 repeated over the CardPiece range
    [FieldOffset(1)]
    public sbyte ObjectType;
    // size %
    [FieldOffset(4)]
    public int ObjectScale;
    // par1 of the shape: rotation, aspect ratio (100 square), thickness, or a piece, letter or
    // image number
    [FieldOffset(8)]
    public int ObjectPar1;
    // par2 of the shape: the square's inner hole %
    [FieldOffset(12)]
    public int ObjectPar2;
    /// <summary>
    /// The fill colour takes one byte each for A, R, G and B at 16 to 19, in that order; the
    /// outline colour follows the same way at 20 to 23.
    /// </summary>
    [FieldOffset(16)]
    public byte ObjectFillA;
    [FieldOffset(17)]
    public byte ObjectFillR;
    [FieldOffset(18)]
    public byte ObjectFillG;
    [FieldOffset(19)]
    public byte ObjectFillB;
    [FieldOffset(20)]
    public byte ObjectColorA;
    [FieldOffset(21)]
    public byte ObjectColorR;
    [FieldOffset(22)]
    public byte ObjectColorG;
    [FieldOffset(23)]
    public byte ObjectColorB;
    // the squares as text ("7g", "7g7f"; "P*" for a hand piece), 8 chars
    [FieldOffset(24)]
    public sbyte ObjectText;
    /// <summary>
    /// ObjectText above is only the first byte of an 8-byte buffer that runs up to here; read the
    /// text through its address.
    /// </summary>
    [FieldOffset(32)]
    public int ObjectX1;
    [FieldOffset(36)]
    public int ObjectY1;
    [FieldOffset(40)]
    public int ObjectX2;
    [FieldOffset(44)]
    public int ObjectY2;
    [FieldOffset(48)]
    public int ObjectWidth;
    [FieldOffset(52)]
    public int ObjectHeight;
    /// <summary>
    /// The four card fields end the struct at exactly its size of 72.
    /// </summary>
    [FieldOffset(56)]
    public int CardPiece;
    [FieldOffset(60)]
    public int CardPiece2;
    [FieldOffset(64)]
    public int CardPieceX;
    [FieldOffset(68)]
    public int CardPieceX2;
}
