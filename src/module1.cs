using System;

unsafe internal partial class Module1
{

internal static void arhp(DrawObjectCl* b, System.Drawing.Graphics g, System.Drawing.Image[] globalImageSet, BoardCl* locBoard, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ReverseDisplay, int FloatingPiece)
{
    int piece;
    System.Drawing.Imaging.ColorMatrix cm = null;
    int maxPiece;
    System.Drawing.Imaging.ImageAttributes imageAttributes = null;
    cm = null;
    if (GameCategory() == 7)
    {
        maxPiece = 40;
    }
    else
    {
        maxPiece = 15;
    }
    if (b->value != 0 && b->value >= -maxPiece && b->value <= maxPiece)
    {
        piece = b->value;
    }
    else
    {
        piece = GetMovingPiece(locBoard, &b->square);
    }
    int imageNr;
    System.IDisposable disposable;
    double drawHeight;
    double drawWidth;
    double centerY;
    double centerX;
    if (b->value >= -maxPiece && b->value <= maxPiece)
    {
        centerX = b->left + b->width / 2;
        centerY = b->top + b->height / 2;
    }
    else
    {
        centerX = b->left2 + b->width / 2;
        centerY = b->top2 + b->height / 2;
    }
    if (piece == 0)
    {
        // in this case we draw the floating piece
        piece = FloatingPiece;
    }
    if (ReverseDisplay)
    {
        piece = -piece;
    }
    if (b->offboard == offBoardCh)
    {
        piece = Math.Abs(piece);
    }
    imageNr = Piece2ImageNr((sbyte)piece, ReverseDisplay);
    drawWidth = b->width * b->zoom / 100.0d;
    drawHeight = b->height * b->zoom / 100.0d;

    imageAttributes = new System.Drawing.Imaging.ImageAttributes();
    cm = new System.Drawing.Imaging.ColorMatrix();
    cm.Matrix00 = (float)(b->red / 255.0d);
    cm.Matrix11 = (float)(b->green / 255.0d);
    cm.Matrix22 = (float)(b->blue / 255.0d);
    cm.Matrix33 = (float)(b->alpha / 255.0d);
    cm.Matrix44 = 1.0f;
    imageAttributes.SetColorMatrix(cm, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(f2i(centerX - drawWidth / 2.0d), f2i(centerY - drawHeight / 2.0d), 
    f2i(drawWidth), f2i(drawHeight));
    g.DrawImage(globalImageSet[imageNr], rect, 0.0f, 0.0f, (float)(globalImageSet[imageNr].Width), (float)(globalImageSet[imageNr].Height), 
    System.Drawing.GraphicsUnit.Pixel, imageAttributes);
    disposable = imageAttributes;
    if (disposable != null)
    {
        disposable.Dispose();
    }
}

internal static void arhv(DrawObjectCl* b, System.Drawing.Graphics g, System.Drawing.SolidBrush myFillBrush, System.Drawing.Pen myDrawPen)
{
    int innerTop;
    int innerGrowY;
    double height;
    double width = b->width;
    height = b->height;
    if (b->value != 0)
    {
        if (b->value == 100)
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
        else if (b->value < 100)
        {
            height = width * b->value / 100.0d;
        }
        else
        {
            width = height * 100.0d / b->value;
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
    int growX = ((int)(width * b->zoom / 100.0d - b->width)) / 2;
    growY = ((int)(height * b->zoom / 100.0d - b->height)) / 2;
    outerLeft = b->left - growX;
    outerTop = b->top - growY;
    outerWidth = b->width + growX + growX;
    outerHeight = b->height + growY + growY;
    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
    if (b->innerZoom != 0)
    {
        innerGrowX = ((int)(width * b->innerZoom / 100.0d - b->width)) / 2;
        innerGrowY = ((int)(height * b->innerZoom / 100.0d - b->height)) / 2;
        innerLeft = b->left - innerGrowX;
        innerTop = b->top - innerGrowY;
        int innerRight, innerHeight;
        int innerWidth = b->width + innerGrowX + innerGrowX;
        innerHeight = b->height + innerGrowY + innerGrowY;
        innerRight = innerLeft + innerWidth;
        innerBottom = innerTop + innerHeight;
        int outerBottom;
        int outerRight = outerLeft + outerWidth;
        outerBottom = outerTop + outerHeight;
        g.FillRectangle(myFillBrush, outerLeft, outerTop, outerWidth, innerTop - outerTop);
        g.FillRectangle(myFillBrush, outerLeft, innerBottom, outerWidth, outerBottom - innerBottom);
        g.FillRectangle(myFillBrush, outerLeft, innerTop, innerLeft - outerLeft, innerBottom - innerTop);
        g.FillRectangle(myFillBrush, innerRight, innerTop, outerRight - innerRight, innerBottom - innerTop);
        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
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

internal static void arhw(DrawObjectCl* b, System.Drawing.Graphics g, System.Drawing.SolidBrush myFillBrush, System.Drawing.Pen myDrawPen)
{
}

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

internal static unsafe void* arjn(Prog2Cl* b, uint c)
{
    ReleaseProg2(b);
    if ((c & 1) != 0)
    {
        delete(b);
    }
    void* result = b;
    return result;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool arjo(std.@string* _Left, std.@string* _Right)
{
    bool result = arjp(_Right, _Left);
    return result;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool arjp(std.@string* _Left, std.@string* _Right)
{
    int num;
    if (CompareString(_Left, _Right) < 0)
    {
        num = 1;
    }
    else
    {
        num = 0;
    }
    bool result = (num != 0);
    return result;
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

internal static unsafe void arlg(BoardCl* b, uint cNotationStyle)
{
    b->notation = (int)cNotationStyle;
}

internal static unsafe BoardCl* arlh(ShogiPaintCl* b)
{
    BoardCl* result = b->board;
    return result;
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

internal static unsafe MoveCl* arng(KifuCl* b)
{
    MoveCl* result = b->firstMove;
    return result;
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

internal static unsafe uint arox(std.@string* b, sbyte* _Ptr, uint _Off)
{
    uint result = arox(b, _Ptr, _Off, NarrowTraitsLength(_Ptr));
    return result;
}

internal static unsafe uint arox(std.@string* b, sbyte* _Ptr, uint _Off, 
uint _Count)
{
    uint num = npos;
    if (_Off < b->Size)
    {
        sbyte* endPos = StringCStr(b) + b->Size;
        for (sbyte* _Pos = StringCStr(b) + _Off; _Pos < endPos; _Pos++)
        {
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

internal static unsafe int GetClassName(HWND__* hWnd, char* lpClassName, int nMaxCount)
{
    int result = GetClassNameW(hWnd, lpClassName, nMaxCount);
    return result;
}

internal static unsafe uint arpt(BoardCl* b)
{
    uint result = (uint)b->notation;
    return result;
}

internal static unsafe long arpu(long* _Time)
{
    long result = _time64(_Time);
    return result;
}

internal static unsafe void* arpv(ShogiPaintCl* b, uint c)
{
    aspf(b);
    if ((c & 1) != 0)
    {
        delete(b);
    }
    void* result = b;
    return result;
}

internal static unsafe void* arpw(KifuCl* b, uint c)
{
    ReleaseKifu(b);
    if ((c & 1) != 0)
    {
        delete(b);
    }
    void* result = b;
    return result;
}

internal static unsafe void* arpx(MouseTrackCl* b, uint c)
{
    ReleaseMouseTrack(b);
    if ((c & 1) != 0)
    {
        delete(b);
    }
    void* result = b;
    return result;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool arjp(std.@string* _Left, sbyte* _Right)
{
    int num;
    if (CompareString(_Left, _Right) < 0)
    {
        num = 1;
    }
    else
    {
        num = 0;
    }
    bool result = (num != 0);
    return result;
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

internal static unsafe uint arqx(ShogiPaintCl* b)
{
    uint result = (uint)b->clienth;
    return result;
}

internal static unsafe uint arqy(ShogiPaintCl* b)
{
    uint result = (uint)b->clientw;
    return result;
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

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool artk(std.@string* _Left, std.@string* _Right)
{
    int num;
    if (!arjp(_Left, _Right))
    {
        num = 1;
    }
    else
    {
        num = 0;
    }
    bool result = (num != 0);
    return result;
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

internal static void InitInfinityCopy1()
{
    InfinityCopy1 = Infinity1;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool arup(std.wstring* _Left, std.wstring* _Right)
{
    bool result = aruq(_Right, _Left);
    return result;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool aruq(std.wstring* _Left, std.wstring* _Right)
{
    int num;
    if (CompareWideString(_Left, _Right) < 0)
    {
        num = 1;
    }
    else
    {
        num = 0;
    }
    bool result = (num != 0);
    return result;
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

internal static unsafe void* arxq(MoveCl* b, uint c)
{
    ReleaseMove(b);
    if ((c & 1) != 0)
    {
        delete(b);
    }
    void* result = b;
    return result;
}

internal static unsafe int arxt(MoveCl* b)
{
    int num;
    if (b->posValue == ValueNotSet)
    {
        num = 0;
    }
    else
    {
        num = b->posValue;
    }
    int result = num;
    return result;
}

internal static unsafe void aryl(KifuCl* b)
{
    if (asak(b))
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

internal static unsafe MoveCl* arys(KifuCl* b)
{
    MoveCl* result = b->actualMove;
    return result;
}

internal static unsafe MoveCl* aryt(KifuCl* b)
{
    MoveCl* result = b->lastMove;
    return result;
}

internal static unsafe void aryu(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool newAllowKIFFile2ChangeKifuArrowModeB)
{
    b->allowKIFFile2ChangeKifuArrowModeB = newAllowKIFFile2ChangeKifuArrowModeB;
}

internal static unsafe void aryv(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool newAllowKIFFile2ChangeCommentArrowModeB)
{
    b->allowKIFFile2ChangeCommentArrowModeB = newAllowKIFFile2ChangeCommentArrowModeB;
}

internal static unsafe void aryw(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool newDefaultValArrowModeB)
{
    b->defaultValArrowModeB = newDefaultValArrowModeB;
}

internal static unsafe void aryx(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool newDefaultValCommentModeB)
{
    b->defaultValCommentModeB = newDefaultValCommentModeB;
}

internal static unsafe void arza(KifuCl* b)
{
    KifuGoToMoveNr(b, 0, true);
}

internal static unsafe void arzb(KifuCl* b)
{
    while (KifuNextMove(b, false))
    {
    }
}

internal static unsafe void arzl(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool KifuArrowModeB, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool CommentModeB, std.@string* defStr)
{
    KifuSetModes(b, true, KifuArrowModeB, CommentModeB, defStr);
}

internal static unsafe void arzm(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool KifuArrowModeB, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool CommentModeB, std.@string* defStr)
{
    KifuSetModes(b, false, KifuArrowModeB, CommentModeB, defStr);
}

internal static unsafe void arzp(KifuCl* b, MoveCl* newActualMove)
{
    b->actualMove = newActualMove;
    UpdateLastMove(b);
}

internal static unsafe int asag(KifuCl* b)
{
    int num = b->fileArrowMode;
    return num;
}

internal static unsafe void asah(KifuCl* b, int newValI)
{
    b->fileArrowMode = (sbyte)newValI;
}

internal static unsafe int asai(KifuCl* b)
{
    int num = b->kingStyleI;
    return num;
}

internal static unsafe void asaj(KifuCl* b, int newValI)
{
    b->kingStyleI = newValI;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool asak(KifuCl* b)
{
    bool num;
    if (b->allowKIFFile2ChangeKifuArrowModeB && b->fileArrowMode != 0)
    {
        if (b->fileArrowMode == 1)
        {
            num = true;
        }
        else
        {
            num = false;
        }
    }
    else
    {
        num = b->defaultValArrowModeB;
    }
    return num;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool asal(KifuCl* b)
{
    bool num;
    if (b->allowKIFFile2ChangeCommentArrowModeB && b->fileArrowMode != 0)
    {
        if (b->fileArrowMode == 1)
        {
            num = true;
        }
        else
        {
            num = false;
        }
    }
    else
    {
        num = b->defaultValCommentModeB;
    }
    return num;
}

internal static unsafe void asbj(KifuCl* b, sbyte* newTXTFormat)
{
    StringAssign(&b->txtFormat, newTXTFormat);
}

internal static unsafe void ascc(KifuCl* b)
{
    MoveCl* move;
    MoveCl* oldActualMove = b->actualMove;
    while (b->actualMove != b->firstMove)
    {
        move = b->actualMove;
        b->actualMove = move->Nextmove;
        while (!(b->actualMove == move))
        {
            KifuDeleteMove(b);
            b->actualMove = move->Nextmove;
        }
        b->actualMove = move->Prevmove;
    }
    b->actualMove = oldActualMove;
    UpdateLastMove(b);
    KifuTreeChanged(b);
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ascd(KifuCl* b, int cValueI, int useLastMoveValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool markPrevMoveB)
{
    arys(b)->posValue = cValueI;
    bool num;
    if (!b->autoCommentB)
    {
        num = false;
    }
    else
    {
        num = AutoMarkGoodBad(b, useLastMoveValue, b->veryBadValue, b->badValue, b->goodValue, b->veryGoodValue, markPrevMoveB);
    }
    return num;
}

internal static unsafe void asci(KifuCl* b)
{
    for (int i = 0; i < 10; i++)
    {
        b->bookmarks[i] = null;
    }
}

internal static unsafe void ascj(KifuCl* b, int Nr)
{
    if (Nr >= 0 && Nr < 10)
    {
        b->bookmarks[Nr] = b->actualMove;
    }
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool asck(KifuCl* b, int Nr)
{
    bool result;
    if (Nr >= 0 && Nr < 10 && b->bookmarks[Nr] != null)
    {
        b->actualMove = b->bookmarks[Nr];
        UpdateLastMove(b);
        result = true;
    }
    else
    {
        result = false;
    }
    return result;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ascl(KifuCl* b, int Nr)
{
    bool result;
    if (Nr >= 0 && Nr < 10 && b->bookmarks[Nr] != null)
    {
        result = true;
    }
    else
    {
        result = false;
    }
    return result;
}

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

internal static unsafe uint aseh(std.@string* b, sbyte* _Ptr, uint _Off)
{
    uint result = aseh(b, _Ptr, _Off, NarrowTraitsLength(_Ptr));
    return result;
}

internal static unsafe uint aseh(std.@string* b, sbyte* _Ptr, uint _Off, 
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
