/*
 * Renders board objects with GDI+ and gives small accessors and helpers for the board, paint, kifu
 * and move structures reached through raw pointers. DrawPieceObject and DrawSquare read position,
 * size, scale and colour from a DrawObjectCl and draw a tinted piece image or a filled, outlined
 * square into the supplied Graphics. The kifu methods share the actualMove, lastMove and bookmark
 * fields of a KifuCl, and the ones that move actualMove here call UpdateLastMove afterwards so
 * both stay consistent. Delete* helpers release an object's contents first and free its memory
 * only when bit 0 of flags is set. The string helpers derive ordering from CompareString and
 * search std strings character by character against a set.
 */
using System;

unsafe internal partial class Module1
{

/// <summary>
/// Chooses a piece code, centres a scaled image on the object's box, tints it through a colour
/// matrix and draws it. A nonzero in-range ObjectPar1 is used directly as the piece code; otherwise
/// the piece is looked up on locBoard from ObjectText.
/// </summary>
internal static void DrawPieceObject(DrawObjectCl* b, System.Drawing.Graphics g, System.Drawing.Image[] globalImageSet, BoardCl* locBoard, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ReverseDisplay, int FloatingPiece)
{
    int piece;
    System.Drawing.Imaging.ColorMatrix cm = null;
    int maxPiece;
    System.Drawing.Imaging.ImageAttributes imageAttributes = null;
    cm = null;
    // Game category 7 accepts piece codes up to ±40; every other category accepts up to ±15, so
    // ObjectPar1 values outside that range fall through to the board lookup.
    if (GameCategory() == 7)
    {
        maxPiece = 40;
    }
    else
    {
        maxPiece = 15;
    }
    if (b->ObjectPar1 != 0 && b->ObjectPar1 >= -maxPiece && b->ObjectPar1 <= maxPiece)
    {
        piece = b->ObjectPar1;
    }
    else
    {
        // Reached both for ObjectPar1 == 0 and for out-of-range values; the lookup result may
        // itself be 0, which the floating-piece step below handles.
        piece = GetMovingPiece(locBoard, &b->ObjectText);
    }
    int imageNr;
    System.IDisposable disposable;
    double drawHeight;
    double drawWidth;
    double centerY;
    double centerX;
    // In-range ObjectPar1 values, including 0, centre the image on the X1/Y1 box; out-of-range
    // values use X2/Y2 with the same width and height.
    if (b->ObjectPar1 >= -maxPiece && b->ObjectPar1 <= maxPiece)
    {
        centerX = b->ObjectX1 + b->ObjectWidth / 2;
        centerY = b->ObjectY1 + b->ObjectHeight / 2;
    }
    else
    {
        centerX = b->ObjectX2 + b->ObjectWidth / 2;
        centerY = b->ObjectY2 + b->ObjectHeight / 2;
    }
    if (piece == 0)
    {
        // in this case we draw the floating piece
        piece = FloatingPiece;
    }
    // Reversing the display flips the sign of the piece code, and the same flag is passed to
    // Piece2ImageNr below.
    if (ReverseDisplay)
    {
        piece = -piece;
    }
    // When the second character of ObjectText equals offBoardCh, the absolute value makes the code
    // positive even after a reversal, so those pieces keep one sign regardless of ReverseDisplay.
    if ((&b->ObjectText)[1] == offBoardCh)
    {
        piece = Math.Abs(piece);
    }
    imageNr = Piece2ImageNr((sbyte)piece, ReverseDisplay);
    // ObjectScale is a percentage of the box: a width of 60 at scale 80 gives 60 * 80 / 100 = 48
    // pixels.
    drawWidth = b->ObjectWidth * b->ObjectScale / 100.0d;
    drawHeight = b->ObjectHeight * b->ObjectScale / 100.0d;

    imageAttributes = new System.Drawing.Imaging.ImageAttributes();
    // Only the diagonal is set, so each channel is multiplied by its fill value over 255. Fills of
    // 255 leave the image unchanged, and ObjectFillA = 128 draws the piece at about half opacity
    // (128 / 255 ≈ 0.502).
    cm = new System.Drawing.Imaging.ColorMatrix();
    cm.Matrix00 = (float)(b->ObjectFillR / 255.0d);
    cm.Matrix11 = (float)(b->ObjectFillG / 255.0d);
    cm.Matrix22 = (float)(b->ObjectFillB / 255.0d);
    cm.Matrix33 = (float)(b->ObjectFillA / 255.0d);
    cm.Matrix44 = 1.0f;
    imageAttributes.SetColorMatrix(cm, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
    // The rectangle is centred on the chosen point: centerX 125 with drawWidth 48 gives a left
    // edge of f2i(101) and a width of f2i(48).
    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(f2i(centerX - drawWidth / 2.0d), f2i(centerY - drawHeight / 2.0d), 
    f2i(drawWidth), f2i(drawHeight));
    // The whole source image, from 0,0 to its full pixel size, is stretched into rect with the
    // colour matrix applied.
    g.DrawImage(globalImageSet[imageNr], rect, 0.0f, 0.0f, (float)(globalImageSet[imageNr].Width), (float)(globalImageSet[imageNr].Height), 
    System.Drawing.GraphicsUnit.Pixel, imageAttributes);
    // The ImageAttributes is disposed once the image has been drawn; the ColorMatrix needs no
    // disposal.
    disposable = imageAttributes;
    if (disposable != null)
    {
        disposable.Dispose();
    }
}

/// <summary>
/// Draws a filled, outlined rectangle whose aspect ratio comes from ObjectPar1 and whose size comes
/// from ObjectScale, optionally leaving a hollow inner rectangle sized by ObjectPar2.
/// </summary>
internal static void DrawSquare(DrawObjectCl* b, System.Drawing.Graphics g, System.Drawing.SolidBrush myFillBrush, System.Drawing.Pen myDrawPen)
{
    int innerTop;
    int innerGrowY;
    double height;
    double width = b->ObjectWidth;
    height = b->ObjectHeight;
    // ObjectPar1 is height as a percentage of width; 0 keeps the box as given. For 100, both sides
    // shrink to the smaller one. Below 100, height = width * par / 100, so a 40-wide box at 50
    // becomes 20 high. Above 100, width = height * 100 / par, so a 40-high box at 200 becomes 20
    // wide.
    if (b->ObjectPar1 != 0)
    {
        if (b->ObjectPar1 == 100)
        {
            if (height > width)
            {
                height = width;
            }
            else
            {
                width = height;
            }
        }
        else if (b->ObjectPar1 < 100)
        {
            height = width * b->ObjectPar1 / 100.0d;
        }
        else
        {
            width = height * 100.0d / b->ObjectPar1;
        }
    }
    int outerWidth;
    int outerTop;
    int innerLeft;
    int outerLeft;
    int outerHeight;
    int innerBottom;
    int innerGrowX;
    int growY;
    // Growth is half the difference between the scaled shape and the original box, truncated to an
    // int, and it can be negative. Width 40 at scale 150 gives (60 - 40) / 2 = 10, widening the
    // box by 10 on each side. A height adjusted to 20 at scale 100 gives (20 - 40) / 2 = -10,
    // shrinking it to 20 while keeping it centred.
    int growX = ((int)(width * b->ObjectScale / 100.0d - b->ObjectWidth)) / 2;
    growY = ((int)(height * b->ObjectScale / 100.0d - b->ObjectHeight)) / 2;
    outerLeft = b->ObjectX1 - growX;
    outerTop = b->ObjectY1 - growY;
    outerWidth = b->ObjectWidth + growX + growX;
    outerHeight = b->ObjectHeight + growY + growY;
    // Fills are drawn without antialiasing so their edges land on whole pixels; smoothing is
    // switched on only for the outlines.
    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
    // A nonzero ObjectPar2 scales an inner rectangle the same way ObjectScale scales the outer
    // one. Four bands (top, bottom, left, right) fill only the area between the two, so the inner
    // area is left unpainted.
    if (b->ObjectPar2 != 0)
    {
        innerGrowX = ((int)(width * b->ObjectPar2 / 100.0d - b->ObjectWidth)) / 2;
        innerGrowY = ((int)(height * b->ObjectPar2 / 100.0d - b->ObjectHeight)) / 2;
        innerLeft = b->ObjectX1 - innerGrowX;
        innerTop = b->ObjectY1 - innerGrowY;
        int innerRight, innerHeight;
        int innerWidth = b->ObjectWidth + innerGrowX + innerGrowX;
        innerHeight = b->ObjectHeight + innerGrowY + innerGrowY;
        innerRight = innerLeft + innerWidth;
        innerBottom = innerTop + innerHeight;
        int outerBottom;
        int outerRight = outerLeft + outerWidth;
        outerBottom = outerTop + outerHeight;
        // The top and bottom bands span the full outer width; the left and right bands cover only
        // the height between innerTop and innerBottom, so the corners are not painted twice.
        g.FillRectangle(myFillBrush, outerLeft, outerTop, outerWidth, innerTop - outerTop);
        g.FillRectangle(myFillBrush, outerLeft, innerBottom, outerWidth, outerBottom - innerBottom);
        g.FillRectangle(myFillBrush, outerLeft, innerTop, innerLeft - outerLeft, innerBottom - innerTop);
        g.FillRectangle(myFillBrush, innerRight, innerTop, outerRight - innerRight, innerBottom - innerTop);
        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        // Widths and heights are reduced by 1 because GDI+ outlines cover one pixel more than the
        // given size, which keeps each outline on the edge of its filled area.
        g.DrawRectangle(myDrawPen, outerLeft, outerTop, outerWidth - 1, outerHeight - 1);
        g.DrawRectangle(myDrawPen, innerLeft, innerTop, innerWidth - 1, innerHeight - 1);
    }
    else
    {
        g.FillRectangle(myFillBrush, outerLeft, outerTop, outerWidth, outerHeight);
        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        g.DrawRectangle(myDrawPen, outerLeft, outerTop, outerWidth - 1, outerHeight - 1);
    }
}

internal static void DrawTestObject(DrawObjectCl* b, System.Drawing.Graphics g, System.Drawing.SolidBrush myFillBrush, System.Drawing.Pen myDrawPen)
{
}

/// <summary>
/// Each of these initializers stores one YesNoMaybe or AccessType constant in the static field of
/// the same name; the numbered groups that follow repeat the same assignments for their suffixes.
/// </summary>
internal static void InitSaYes6()
{
    SaYes6 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo6()
{
    SaNo6 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe6()
{
    SaMaybe6 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess6()
{
    SaNoAccess6 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead6()
{
    SaRead6 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite6()
{
    SaWrite6 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite6()
{
    SaReadWrite6 = vc_attributes.AccessType.ReadWrite;
}

internal static void InitSaYes7()
{
    SaYes7 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo7()
{
    SaNo7 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe7()
{
    SaMaybe7 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess7()
{
    SaNoAccess7 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead7()
{
    SaRead7 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite7()
{
    SaWrite7 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite7()
{
    SaReadWrite7 = vc_attributes.AccessType.ReadWrite;
}

/// <summary>
/// Releases the object's contents through ReleaseProg2 and frees its memory only when bit 0 of
/// flags is set. The same pointer is returned either way, so after a delete the caller must not
/// dereference it.
/// </summary>
internal static unsafe void* DeleteProg2Cl(Prog2Cl* b, uint flags)
{
    ReleaseProg2(b);
    if ((flags & 1) != 0)
    {
        delete(b);
    }
    return b;
}

/// <summary>
/// Greater-than is obtained by swapping the operands into StringLess.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool StringGreater(std.@string* _Left, std.@string* _Right)
{
    return StringLess(_Right, _Left);
}

/// <summary>
/// True only when CompareString returns a negative value; equal strings give false.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool StringLess(std.@string* _Left, std.@string* _Right)
{
    return CompareString(_Left, _Right) < 0;
}

internal static void InitSaYes8()
{
    SaYes8 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo8()
{
    SaNo8 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe8()
{
    SaMaybe8 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess8()
{
    SaNoAccess8 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead8()
{
    SaRead8 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite8()
{
    SaWrite8 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite8()
{
    SaReadWrite8 = vc_attributes.AccessType.ReadWrite;
}

internal static void InitSaYes9()
{
    SaYes9 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo9()
{
    SaNo9 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe9()
{
    SaMaybe9 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess9()
{
    SaNoAccess9 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead9()
{
    SaRead9 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite9()
{
    SaWrite9 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite9()
{
    SaReadWrite9 = vc_attributes.AccessType.ReadWrite;
}

/// <summary>
/// The unsigned style is stored in an int field; GetNotationStyle casts it back, so the value
/// round-trips.
/// </summary>
internal static unsafe void SetNotationStyle(BoardCl* b, uint cNotationStyle)
{
    b->notation = (int)cNotationStyle;
}

internal static unsafe BoardCl* GetBoard(ShogiPaintCl* b)
{
    return b->board;
}

internal static void InitSaYes10()
{
    SaYes10 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo10()
{
    SaNo10 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe10()
{
    SaMaybe10 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess10()
{
    SaNoAccess10 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead10()
{
    SaRead10 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite10()
{
    SaWrite10 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite10()
{
    SaReadWrite10 = vc_attributes.AccessType.ReadWrite;
}

internal static void InitSaYes11()
{
    SaYes11 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo11()
{
    SaNo11 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe11()
{
    SaMaybe11 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess11()
{
    SaNoAccess11 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead11()
{
    SaRead11 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite11()
{
    SaWrite11 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite11()
{
    SaReadWrite11 = vc_attributes.AccessType.ReadWrite;
}

internal static unsafe MoveCl* GetFirstMove(KifuCl* b)
{
    return b->firstMove;
}

internal static void InitSaYes12()
{
    SaYes12 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo12()
{
    SaNo12 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe12()
{
    SaMaybe12 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess12()
{
    SaNoAccess12 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead12()
{
    SaRead12 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite12()
{
    SaWrite12 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite12()
{
    SaReadWrite12 = vc_attributes.AccessType.ReadWrite;
}

internal static void InitSaYes13()
{
    SaYes13 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo13()
{
    SaNo13 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe13()
{
    SaMaybe13 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess13()
{
    SaNoAccess13 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead13()
{
    SaRead13 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite13()
{
    SaWrite13 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite13()
{
    SaReadWrite13 = vc_attributes.AccessType.ReadWrite;
}

/// <summary>
/// The set size comes from NarrowTraitsLength, so _Ptr must be a zero-terminated character set.
/// </summary>
internal static unsafe uint StringFindFirstNotOf(std.@string* b, sbyte* _Ptr, uint _Off)
{
    return StringFindFirstNotOf(b, _Ptr, _Off, NarrowTraitsLength(_Ptr));
}

/// <summary>
/// Scans forward from _Off and returns the index of the first character that does not occur among
/// the first _Count characters of _Ptr. npos is returned when _Off is at or past Size or when every
/// remaining character is in the set. For "  ab" with set " " and offset 0, the result is 2.
/// </summary>
internal static unsafe uint StringFindFirstNotOf(std.@string* b, sbyte* _Ptr, uint _Off, 
uint _Count)
{
    uint num = npos;
    if (_Off < b->Size)
    {
        sbyte* endPos = StringCStr(b) + b->Size;
        for (sbyte* _Pos = StringCStr(b) + _Off; _Pos < endPos; _Pos++)
        {
            // A null from NarrowTraitsFind means the current character is not in the set, which
            // ends the search.
            if (NarrowTraitsFind(_Ptr, _Count, _Pos) == null)
            {
                num = (uint)(_Pos - StringCStr(b));
                break;
            }
        }
    }
    return num;
}

internal static void InitSaYes14()
{
    SaYes14 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo14()
{
    SaNo14 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe14()
{
    SaMaybe14 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess14()
{
    SaNoAccess14 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead14()
{
    SaRead14 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite14()
{
    SaWrite14 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite14()
{
    SaReadWrite14 = vc_attributes.AccessType.ReadWrite;
}

/// <summary>
/// Forwards to the wide-character GetClassNameW, so lpClassName receives UTF-16 text and nMaxCount
/// counts characters.
/// </summary>
internal static unsafe int GetClassName(HWND__* hWnd, char* lpClassName, int nMaxCount)
{
    return GetClassNameW(hWnd, lpClassName, nMaxCount);
}

internal static unsafe uint GetNotationStyle(BoardCl* b)
{
    return (uint)b->notation;
}

/// <summary>
/// Forwards to _time64, giving a 64-bit seconds value that is also written through _Time.
/// </summary>
internal static unsafe long time(long* _Time)
{
    return _time64(_Time);
}

/// <summary>
/// Same release-then-optionally-delete pattern as DeleteProg2Cl, with ReleaseShogiPaint doing the
/// release.
/// </summary>
internal static unsafe void* DeleteShogiPaintCl(ShogiPaintCl* b, uint flags)
{
    ReleaseShogiPaint(b);
    if ((flags & 1) != 0)
    {
        delete(b);
    }
    return b;
}

/// <summary>
/// Kifu objects follow the same pattern through ReleaseKifu; bit 0 of flags decides whether the
/// memory is freed.
/// </summary>
internal static unsafe void* DeleteKifuCl(KifuCl* b, uint flags)
{
    ReleaseKifu(b);
    if ((flags & 1) != 0)
    {
        delete(b);
    }
    return b;
}

/// <summary>
/// Mouse-track objects follow the same pattern through ReleaseMouseTrack.
/// </summary>
internal static unsafe void* DeleteMouseTrackCl(MouseTrackCl* b, uint flags)
{
    ReleaseMouseTrack(b);
    if ((flags & 1) != 0)
    {
        delete(b);
    }
    return b;
}

/// <summary>
/// Overload that compares a std string with a character pointer, using the same negative-result
/// rule as the two-string version.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool StringLess(std.@string* _Left, sbyte* _Right)
{
    return CompareString(_Left, _Right) < 0;
}

internal static void InitSaYes15()
{
    SaYes15 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo15()
{
    SaNo15 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe15()
{
    SaMaybe15 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess15()
{
    SaNoAccess15 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead15()
{
    SaRead15 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite15()
{
    SaWrite15 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite15()
{
    SaReadWrite15 = vc_attributes.AccessType.ReadWrite;
}

/// <summary>
/// Returns the stored client height and width as unsigned values; a negative stored value would
/// turn into a large number.
/// </summary>
internal static unsafe uint GetClientHeight(ShogiPaintCl* b)
{
    return (uint)b->clienth;
}

internal static unsafe uint GetClientWidth(ShogiPaintCl* b)
{
    return (uint)b->clientw;
}

internal static void InitSaYes16()
{
    SaYes16 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo16()
{
    SaNo16 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe16()
{
    SaMaybe16 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess16()
{
    SaNoAccess16 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead16()
{
    SaRead16 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite16()
{
    SaWrite16 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite16()
{
    SaReadWrite16 = vc_attributes.AccessType.ReadWrite;
}

internal static void InitSaYes17()
{
    SaYes17 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo17()
{
    SaNo17 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe17()
{
    SaMaybe17 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess17()
{
    SaNoAccess17 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead17()
{
    SaRead17 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite17()
{
    SaWrite17 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite17()
{
    SaReadWrite17 = vc_attributes.AccessType.ReadWrite;
}

internal static void InitSaYes18()
{
    SaYes18 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo18()
{
    SaNo18 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe18()
{
    SaMaybe18 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess18()
{
    SaNoAccess18 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead18()
{
    SaRead18 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite18()
{
    SaWrite18 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite18()
{
    SaReadWrite18 = vc_attributes.AccessType.ReadWrite;
}

/// <summary>
/// Implemented as the negation of StringLess, so equal strings count as greater-or-equal.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool StringGreaterOrEqual(std.@string* _Left, std.@string* _Right)
{
    return !StringLess(_Left, _Right);
}

internal static void InitSaYes19()
{
    SaYes19 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo19()
{
    SaNo19 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe19()
{
    SaMaybe19 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess19()
{
    SaNoAccess19 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead19()
{
    SaRead19 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite19()
{
    SaWrite19 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite19()
{
    SaReadWrite19 = vc_attributes.AccessType.ReadWrite;
}

internal static void InitInfinity1()
{
    Infinity1 = double.PositiveInfinity;
}

/// <summary>
/// Copies whatever Infinity1 holds at the time of the call, so InitInfinity1 must run first;
/// otherwise the copy receives 0.0.
/// </summary>
internal static void InitInfinityCopy1()
{
    InfinityCopy1 = Infinity1;
}

/// <summary>
/// Wide-string counterpart of StringGreater: the operands are swapped and passed to WideStringLess.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool WideStringGreater(std.wstring* _Left, std.wstring* _Right)
{
    return WideStringLess(_Right, _Left);
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool WideStringLess(std.wstring* _Left, std.wstring* _Right)
{
    return CompareWideString(_Left, _Right) < 0;
}

internal static void InitSaYes20()
{
    SaYes20 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo20()
{
    SaNo20 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe20()
{
    SaMaybe20 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess20()
{
    SaNoAccess20 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead20()
{
    SaRead20 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite20()
{
    SaWrite20 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite20()
{
    SaReadWrite20 = vc_attributes.AccessType.ReadWrite;
}

/// <summary>
/// Calls WritePrivateProfileStructW with the section name, no key, no data and a size of 0, passing
/// the C-string buffers of both wstrings.
/// </summary>
internal static unsafe void DeletePrivateProfileSection(std.wstring* AppName, std.wstring* filename)
{
    WritePrivateProfileStructW(WStringCStr(AppName), null, null, 0u, WStringCStr(filename));
}

internal static void InitSaYes21()
{
    SaYes21 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo21()
{
    SaNo21 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe21()
{
    SaMaybe21 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess21()
{
    SaNoAccess21 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead21()
{
    SaRead21 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite21()
{
    SaWrite21 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite21()
{
    SaReadWrite21 = vc_attributes.AccessType.ReadWrite;
}

internal static void InitSaYes22()
{
    SaYes22 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo22()
{
    SaNo22 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe22()
{
    SaMaybe22 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess22()
{
    SaNoAccess22 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead22()
{
    SaRead22 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite22()
{
    SaWrite22 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite22()
{
    SaReadWrite22 = vc_attributes.AccessType.ReadWrite;
}

/// <summary>
/// Move objects use the same release-then-optionally-delete pattern through ReleaseMove.
/// </summary>
internal static unsafe void* DeleteMoveCl(MoveCl* b, uint flags)
{
    ReleaseMove(b);
    if ((flags & 1) != 0)
    {
        delete(b);
    }
    return b;
}

/// <summary>
/// The ValueNotSet sentinel is reported as 0, so callers cannot tell an unset value from a real
/// value of 0.
/// </summary>
internal static unsafe int GetPosValue(MoveCl* b)
{
    return b->posValue == ValueNotSet ? 0 : b->posValue;
}

/// <summary>
/// In arrow mode the main line is made from lastMove, and nothing happens when it is null.
/// Otherwise actualMove is passed without a null check.
/// </summary>
internal static unsafe void KifuMakeMainLine(KifuCl* b)
{
    if (IsKifuArrowMode(b))
    {
        if (b->lastMove != null)
        {
            MakeMainLine(b->lastMove);
        }
    }
    else
    {
        MakeMainLine(b->actualMove);
    }
}

internal static unsafe MoveCl* GetActualMove(KifuCl* b)
{
    return b->actualMove;
}

internal static unsafe MoveCl* GetLastMove(KifuCl* b)
{
    return b->lastMove;
}

internal static unsafe void SetAllowKIFFile2ChangeKifuArrowMode(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool newAllowKIFFile2ChangeKifuArrowModeB)
{
    b->allowKIFFile2ChangeKifuArrowModeB = newAllowKIFFile2ChangeKifuArrowModeB;
}

internal static unsafe void SetAllowKIFFile2ChangeCommentArrowMode(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool newAllowKIFFile2ChangeCommentArrowModeB)
{
    b->allowKIFFile2ChangeCommentArrowModeB = newAllowKIFFile2ChangeCommentArrowModeB;
}

internal static unsafe void SetDefaultArrowMode(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool newDefaultValArrowModeB)
{
    b->defaultValArrowModeB = newDefaultValArrowModeB;
}

internal static unsafe void SetDefaultCommentMode(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool newDefaultValCommentModeB)
{
    b->defaultValCommentModeB = newDefaultValCommentModeB;
}

/// <summary>
/// Going to the start means going to move number 0; the third argument is passed as true.
/// </summary>
internal static unsafe void KifuGoToStart(KifuCl* b)
{
    KifuGoToMoveNr(b, 0, true);
}

/// <summary>
/// Steps forward with KifuNextMove until it returns false; the loop body is empty because each call
/// does the advancing.
/// </summary>
internal static unsafe void KifuGoToEnd(KifuCl* b)
{
    while (KifuNextMove(b, false))
    {
    }
}

/// <summary>
/// Both public variants forward to KifuSetModes and differ only in the flag that selects all games
/// (true) or this game (false).
/// </summary>
internal static unsafe void KifuSetModesForAllGames(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool KifuArrowModeB, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool CommentModeB, std.@string* defStr)
{
    KifuSetModes(b, true, KifuArrowModeB, CommentModeB, defStr);
}

internal static unsafe void KifuSetModesForThisGame(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool KifuArrowModeB, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool CommentModeB, std.@string* defStr)
{
    KifuSetModes(b, false, KifuArrowModeB, CommentModeB, defStr);
}

/// <summary>
/// UpdateLastMove must follow any direct write to actualMove so that lastMove matches the new
/// position.
/// </summary>
internal static unsafe void SetActualMove(KifuCl* b, MoveCl* newActualMove)
{
    b->actualMove = newActualMove;
    UpdateLastMove(b);
}

internal static unsafe int GetFileArrowMode(KifuCl* b)
{
    return b->fileArrowMode;
}

/// <summary>
/// Stored as sbyte, so values outside -128..127 wrap; for example 300 becomes 44, which
/// IsKifuArrowMode reads as "off".
/// </summary>
internal static unsafe void SetFileArrowMode(KifuCl* b, int newValI)
{
    b->fileArrowMode = (sbyte)newValI;
}

internal static unsafe int GetKingStyle(KifuCl* b)
{
    return b->kingStyleI;
}

internal static unsafe void SetKingStyle(KifuCl* b, int newValI)
{
    b->kingStyleI = newValI;
}

/// <summary>
/// A file value overrides the default only when that override is allowed and fileArrowMode is
/// nonzero. Then 1 means on and any other nonzero value means off, and 0 leaves the decision to
/// defaultValArrowModeB.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsKifuArrowMode(KifuCl* b)
{
    if (b->allowKIFFile2ChangeKifuArrowModeB && b->fileArrowMode != 0)
    {
        return b->fileArrowMode == 1;
    }
    return b->defaultValArrowModeB;
}

/// <summary>
/// Reads the same fileArrowMode field as IsKifuArrowMode but with its own allow flag and default,
/// so the two modes can differ only when one of them is not allowed to follow the file.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsCommentArrowMode(KifuCl* b)
{
    if (b->allowKIFFile2ChangeCommentArrowModeB && b->fileArrowMode != 0)
    {
        return b->fileArrowMode == 1;
    }
    return b->defaultValCommentModeB;
}

internal static unsafe void SetTXTFormat(KifuCl* b, sbyte* newTXTFormat)
{
    StringAssign(&b->txtFormat, newTXTFormat);
}

/// <summary>
/// Walks from the current move back to firstMove and, at each step, deletes the other moves reached
/// through Nextmove, leaving only the path to the current move.
/// </summary>
internal static unsafe void KifuDeleteOtherVariations(KifuCl* b)
{
    MoveCl* move;
    MoveCl* oldActualMove = b->actualMove;
    while (b->actualMove != b->firstMove)
    {
        move = b->actualMove;
        b->actualMove = move->Nextmove;
        // The inner loop ends once move->Nextmove points back to move itself, after KifuDeleteMove
        // has removed each other move reached this way.
        while (!(b->actualMove == move))
        {
            KifuDeleteMove(b);
            b->actualMove = move->Nextmove;
        }
        b->actualMove = move->Prevmove;
    }
    // The original current move lies on the kept path, so it can be restored; lastMove is then
    // refreshed and the tree-change handler is notified.
    b->actualMove = oldActualMove;
    UpdateLastMove(b);
    KifuTreeChanged(b);
}

/// <summary>
/// The value is stored on the current move before anything else. Without autoComment the method
/// returns false; with it, the result of AutoMarkGoodBad is returned, using the kifu's four
/// thresholds.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool KifuSetPosValue(KifuCl* b, int cValueI, int useLastMoveValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool markPrevMoveB)
{
    GetActualMove(b)->posValue = cValueI;
    if (!b->autoCommentB)
    {
        return false;
    }
    return AutoMarkGoodBad(b, useLastMoveValue, b->veryBadValue, b->badValue, b->goodValue, b->veryGoodValue, markPrevMoveB);
}

internal static unsafe void ClearBookmarks(KifuCl* b)
{
    // There are ten bookmark slots, numbered 0 to 9.
    for (int i = 0; i < 10; i++)
    {
        b->bookmarks[i] = null;
    }
}

/// <summary>
/// Numbers outside 0..9 are ignored without error; the slot keeps a pointer to the current move.
/// </summary>
internal static unsafe void SetBookmark(KifuCl* b, int Nr)
{
    if (Nr >= 0 && Nr < 10)
    {
        b->bookmarks[Nr] = b->actualMove;
    }
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool GoToBookmark(KifuCl* b, int Nr)
{
    // An out-of-range number or an empty slot returns false and leaves the position unchanged. On
    // success, lastMove is refreshed as in SetActualMove.
    if (Nr >= 0 && Nr < 10 && b->bookmarks[Nr] != null)
    {
        b->actualMove = b->bookmarks[Nr];
        UpdateLastMove(b);
        return true;
    }
    return false;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasBookmark(KifuCl* b, int Nr)
{
    return Nr >= 0 && Nr < 10 && b->bookmarks[Nr] != null;
}

/// <summary>
/// A single character is assigned as a count of 1 repeated once.
/// </summary>
internal static unsafe std.@string* StringAssign(std.@string* b, sbyte _Ch)
{
    std.@string* result = StringAssign(b, 1, _Ch);
    return result;
}

internal static void InitSaYes23()
{
    SaYes23 = vc_attributes.YesNoMaybe.Yes;
}

internal static void InitSaNo23()
{
    SaNo23 = vc_attributes.YesNoMaybe.No;
}

internal static void InitSaMaybe23()
{
    SaMaybe23 = vc_attributes.YesNoMaybe.Maybe;
}

internal static void InitSaNoAccess23()
{
    SaNoAccess23 = vc_attributes.AccessType.NoAccess;
}

internal static void InitSaRead23()
{
    SaRead23 = vc_attributes.AccessType.Read;
}

internal static void InitSaWrite23()
{
    SaWrite23 = vc_attributes.AccessType.Write;
}

internal static void InitSaReadWrite23()
{
    SaReadWrite23 = vc_attributes.AccessType.ReadWrite;
}

/// <summary>
/// The set size comes from NarrowTraitsLength, so _Ptr must be zero-terminated.
/// </summary>
internal static unsafe uint StringFindLastOf(std.@string* b, sbyte* _Ptr, uint _Off)
{
    return StringFindLastOf(b, _Ptr, _Off, NarrowTraitsLength(_Ptr));
}

/// <summary>
/// Searches backwards from min(_Off, Size - 1) for a character that occurs in the first _Count
/// characters of _Ptr. npos is returned for an empty set, an empty string or no match. For "a/b/c"
/// with set "/" and offset npos, the search starts at 4 and returns 3.
/// </summary>
internal static unsafe uint StringFindLastOf(std.@string* b, sbyte* _Ptr, uint _Off, 
uint _Count)
{
    uint num = npos;
    if (0 < _Count && 0 < b->Size)
    {
        uint _Idx2;
        if (_Off < b->Size)
        {
            _Idx2 = _Off;
        }
        else
        {
            _Idx2 = b->Size - 1;
        }
        for (sbyte* _Pos = StringCStr(b) + _Idx2; ; _Pos--)
        {
            if (NarrowTraitsFind(_Ptr, _Count, _Pos) != null)
            {
                num = (uint)(_Pos - StringCStr(b));
                break;
            }
            // Breaking at the first character stops the pointer from stepping before the start of
            // the buffer.
            if (_Pos == StringCStr(b))
            {
                break;
            }
        }
    }
    return num;
}

internal static void InitSaYes24()
{
    SaYes24 = vc_attributes.YesNoMaybe.Yes;
}

}
