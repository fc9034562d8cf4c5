using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// A draw object (a mark or an arrow on the board), native. module1.cs and VELLELOR-CS.cs name
// the same fields differently; both names stand at the one offset.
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
    [FieldOffset(4)]
    public int zoom;
    // rotation, aspect ratio (100 square), thickness or a piece number
    [FieldOffset(8)]
    public int ObjectRotating;
    [FieldOffset(8)]
    public int value;
    // inner hole %
    [FieldOffset(12)]
    public int ObjectStyle;
    [FieldOffset(12)]
    public int innerZoom;
    [FieldOffset(16)]
    public byte ObjectFillA;
    [FieldOffset(16)]
    public byte alpha;
    [FieldOffset(17)]
    public byte ObjectFillR;
    [FieldOffset(17)]
    public byte red;
    [FieldOffset(18)]
    public byte ObjectFillG;
    [FieldOffset(18)]
    public byte green;
    [FieldOffset(19)]
    public byte ObjectFillB;
    [FieldOffset(19)]
    public byte blue;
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
    [FieldOffset(24)]
    public sbyte square;
    [FieldOffset(25)]
    public sbyte offboard;
    [FieldOffset(32)]
    public int ObjectX1;
    [FieldOffset(32)]
    public int left;
    [FieldOffset(36)]
    public int ObjectY1;
    [FieldOffset(36)]
    public int top;
    [FieldOffset(40)]
    public int ObjectX2;
    [FieldOffset(40)]
    public int left2;
    [FieldOffset(44)]
    public int ObjectY2;
    [FieldOffset(44)]
    public int top2;
    [FieldOffset(48)]
    public int ObjectWidth;
    [FieldOffset(48)]
    public int width;
    [FieldOffset(52)]
    public int ObjectHeight;
    [FieldOffset(52)]
    public int height;
    [FieldOffset(56)]
    public int CardPiece;
    [FieldOffset(60)]
    public int CardPiece2;
    [FieldOffset(64)]
    public int CardPieceX;
    [FieldOffset(68)]
    public int CardPieceX2;
}
