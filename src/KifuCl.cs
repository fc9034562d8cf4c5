using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The game record (native, used through KifuCl*): the move tree from firstMove (the start
// position), the actual and the last move, bookmarks, the arrow and comment modes and the
// auto-comment thresholds.
[StructLayout(LayoutKind.Explicit, Size = 176)]
[NativeCppClass]
public unsafe struct KifuCl
{
    /// <summary>
    /// Every offset and the size of 176 must match the native class field for field.
    /// </summary>
    [FieldOffset(0)]
    public MoveCl* firstMove;
    [FieldOffset(8)]
    public MoveCl* lastMove;
    [FieldOffset(16)]
    public MoveCl* actualMove;
    // +24: MoveCl*[10]
    public MoveCl** bookmarks
    {
        // Ten pointers of 8 bytes fill bytes 24 to 103, which is why the next field sits at 104.
        // The array has no field of its own, so its address is taken from the struct's start.
        get
        {
            fixed (KifuCl* b = &this)
            {
                return (MoveCl**)((byte*)b + 24);
            }
        }
    }
    [FieldOffset(104)]
    public bool allowKIFFile2ChangeKifuArrowModeB;
    [FieldOffset(105)]
    public bool allowKIFFile2ChangeCommentArrowModeB;
    [FieldOffset(106)]
    public bool defaultValArrowModeB;
    [FieldOffset(107)]
    public bool defaultValCommentModeB;
    [FieldOffset(108)]
    public bool autoCommentB;
    // 0 not set, 1 on, other off
    [FieldOffset(109)]
    public sbyte fileArrowMode;
    // the kifu king style
    [FieldOffset(112)]
    public int kingStyleI;
    [FieldOffset(116)]
    public std.@string txtFormat;
    [FieldOffset(144)]
    public int goodValue;
    [FieldOffset(148)]
    public int veryGoodValue;
    [FieldOffset(152)]
    public int badValue;
    [FieldOffset(156)]
    public int veryBadValue;
    // the game's tags: a GCHandle of a Dictionary<string, string>, tag name to value
    [FieldOffset(160)]
    public System.IntPtr tags;
    // changed since loaded or saved
    [FieldOffset(168)]
    public bool changedB;
    // the games in the file last loaded (PSN holds several)
    [FieldOffset(172)]
    public int gamesInFile;

    public MoveCl* getLastMove()
    {
        return lastMove;
    }

    // the number of the last move
    public int getCountMoves()
    {
        int count = 0;
        // Counts the steps back from lastMove to firstMove, not counting the start position
        // itself. Start, a, b with lastMove b gives 2; a null lastMove gives 0.
        for (MoveCl* move = lastMove; move != null && move != firstMove; move = move->Prevmove)
            count++;
        return count;
    }
}
