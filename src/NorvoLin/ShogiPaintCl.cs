using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The board painter (native, used through ShogiPaintCl*). Raw offsets read by Module1:
// +0 the running animation step (0 idle), +12 the animated move (std::string),
// +256 the InterpolationMode, +288/+296 piece width/height (double), +304/+308 square
// width/height, +368 the komadai spacing %, +392/+396 the komadai base X/Y, +400/+404 the X/Y
// zoom %, +416/+420 the tile size in a piece-set sheet, +460 the draw-object list head,
// +552 reverse display (bool), +612 the komadai layout 0..4, +696/+700 a fixed hand X/Y,
// +704 the piece-image map (std::string, ' ' or '-' for a missing image).
[StructLayout(LayoutKind.Explicit, Size = 736)]
[NativeCppClass]
internal unsafe struct ShogiPaintCl
{
    [FieldOffset(40)]
    public BoardCl* board;
    [FieldOffset(48)]
    public int clienth;
    [FieldOffset(52)]
    public int clientw;
}
