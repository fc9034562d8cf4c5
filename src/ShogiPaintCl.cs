using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The board painter (native, used through ShogiPaintCl*).
[StructLayout(LayoutKind.Explicit, Size = 736)]
[NativeCppClass]
public unsafe partial struct ShogiPaintCl
{
    // the running animation step, 0 idle
    [FieldOffset(0)]
    public int animationStep;
    [FieldOffset(12)]
    public std.@string animationMove;
    [FieldOffset(40)]
    public BoardCl* board;
    [FieldOffset(48)]
    public int clienth;
    [FieldOffset(52)]
    public int clientw;
    // the kifu whose last move, next moves and objects are shown
    [FieldOffset(56)]
    public KifuCl* kifu;
    [FieldOffset(64)]
    public int boardLeft;
    [FieldOffset(68)]
    public int boardTop;
    // Module1.Show*: the last-move mark and the arrows shown
    [FieldOffset(72)]
    public int arrowFlags;
    // the theme's colours (ARGB)
    [FieldOffset(76)]
    public int backColor;
    [FieldOffset(80)]
    public int boardColor;
    [FieldOffset(84)]
    public int lineColor;
    [FieldOffset(88)]
    public int komadaiColor;
    [FieldOffset(92)]
    public int coordinateColor;
    [FieldOffset(96)]
    public int pieceColor;
    [FieldOffset(100)]
    public int lastMoveColor;
    [FieldOffset(104)]
    public int arrowColor;
    [FieldOffset(108)]
    public int variationArrowColor;
    [FieldOffset(112)]
    public int animationSteps;
    [FieldOffset(116)]
    public std.@string themeINIFile;
    // where the picked piece floats under the mouse (the centre)
    [FieldOffset(144)]
    public int grabX;
    [FieldOffset(148)]
    public int grabY;
    // the InterpolationMode of the piece images
    [FieldOffset(256)]
    public int interpolation;
    [FieldOffset(288)]
    public double pieceWidth;
    [FieldOffset(296)]
    public double pieceHeight;
    [FieldOffset(304)]
    public int squareWidth;
    [FieldOffset(308)]
    public int squareHeight;
    // the komadai spacing %
    [FieldOffset(368)]
    public int komadaiSpacing;
    // the komadai base X/Y
    [FieldOffset(392)]
    public int komadaiX;
    [FieldOffset(396)]
    public int komadaiY;
    // the X/Y zoom %
    [FieldOffset(400)]
    public int zoomX;
    [FieldOffset(404)]
    public int zoomY;
    // the tile size in a piece-set sheet
    [FieldOffset(416)]
    public int tileWidth;
    [FieldOffset(420)]
    public int tileHeight;
    // the head of the draw-object list
    [FieldOffset(460)]
    public DrawObjectsCl drawObjects;
    [FieldOffset(552)]
    public bool reverseDisplay;
    // the komadai layout 0..4
    [FieldOffset(612)]
    public byte komadaiLayout;
    // a fixed hand X/Y
    [FieldOffset(696)]
    public int fixedHandX;
    [FieldOffset(700)]
    public int fixedHandY;
    // the piece-image map: ' ' or '-' for a missing image
    [FieldOffset(704)]
    public std.@string imageMap;

    public void setReverseDisplay(bool newReverseDisplay)
    {
        reverseDisplay = newReverseDisplay;
    }

    // the side to move of the board: ≠0 sente
    public byte* GetSenteToMove()
    {
        // The cast reads the first byte of the board.
        return (byte*)board;
    }

    // a new position of the engine's line: the painter takes the box's size, and a new size
    // its background
    public void communicateNewMove(System.Windows.Forms.PictureBox box, System.Drawing.Image[] imageSet, int depth, int value, string pre, string post)
    {
        // this is pinned so its address can go to the native painting functions; the pointer is
        // valid only inside the block.
        fixed (ShogiPaintCl* b = &this)
        {
            // The size is set and the backgrounds rebuilt only when the box size changed or no
            // image exists yet. Otherwise the call does nothing.
            if (clientw != box.ClientSize.Width || clienth != box.ClientSize.Height || imageSet[0] == null)
            {
                Module1.SetPaintSize(b, box.ClientSize.Width, box.ClientSize.Height);
                // Backgrounds are rebuilt after SetPaintSize, so they use the new client size.
                Module1.CreateBackgrounds(b, imageSet, null, "", "");
            }
        }
    }

    // the marks of an earlier line go from the diagram
    public void fillEnginelines()
    {
        fixed (ShogiPaintCl* b = &this)
        {
            // Clears the objects in place inside this painter; the list head stays at its fixed
            // offset.
            Module1.ClearDrawObjects(&b->drawObjects);
        }
    }

    public void drawDiagram(System.Drawing.Graphics g, System.Drawing.Image[] imageSet)
    {
        fixed (ShogiPaintCl* b = &this)
        {
            // The board and the pieces from imageSet are drawn onto g.
            Module1.PaintBoard(b, g, imageSet);
        }
    }
}
