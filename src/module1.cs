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
        piece = aqnq(locBoard, &b->square);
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

internal static void arik()
{
    irf = vc_attributes.YesNoMaybe.Yes;
}

internal static void aril()
{
    ird = vc_attributes.YesNoMaybe.No;
}

internal static void arim()
{
    irb = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arin()
{
    iqz = vc_attributes.AccessType.NoAccess;
}

internal static void ario()
{
    iqx = vc_attributes.AccessType.Read;
}

internal static void arip()
{
    iqv = vc_attributes.AccessType.Write;
}

internal static void ariq()
{
    iqt = vc_attributes.AccessType.ReadWrite;
}

internal static void arjf()
{
    ixg = vc_attributes.YesNoMaybe.Yes;
}

internal static void arjg()
{
    ixe = vc_attributes.YesNoMaybe.No;
}

internal static void arjh()
{
    ixc = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arji()
{
    ixa = vc_attributes.AccessType.NoAccess;
}

internal static void arjj()
{
    iwy = vc_attributes.AccessType.Read;
}

internal static void arjk()
{
    iww = vc_attributes.AccessType.Write;
}

internal static void arjl()
{
    iwu = vc_attributes.AccessType.ReadWrite;
}

internal static unsafe void* arjn(Prog2Cl* b, uint c)
{
    asiv(b);
    if ((c & 1) != 0)
    {
        delete(b);
    }
    void* result = b;
    return result;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool arjo(std.da* _Left, std.da* _Right)
{
    bool result = arjp(_Right, _Left);
    return result;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool arjp(std.da* _Left, std.da* _Right)
{
    int num;
    if (aqcx(_Left, _Right) < 0)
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

internal static void arkd()
{
    izn = vc_attributes.YesNoMaybe.Yes;
}

internal static void arke()
{
    izl = vc_attributes.YesNoMaybe.No;
}

internal static void arkf()
{
    izj = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arkg()
{
    izh = vc_attributes.AccessType.NoAccess;
}

internal static void arkh()
{
    izf = vc_attributes.AccessType.Read;
}

internal static void arki()
{
    izd = vc_attributes.AccessType.Write;
}

internal static void arkj()
{
    izb = vc_attributes.AccessType.ReadWrite;
}

internal static void arky()
{
    jqq = vc_attributes.YesNoMaybe.Yes;
}

internal static void arkz()
{
    jqo = vc_attributes.YesNoMaybe.No;
}

internal static void arla()
{
    jqm = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arlb()
{
    jqk = vc_attributes.AccessType.NoAccess;
}

internal static void arlc()
{
    jqi = vc_attributes.AccessType.Read;
}

internal static void arld()
{
    jqg = vc_attributes.AccessType.Write;
}

internal static void arle()
{
    jqe = vc_attributes.AccessType.ReadWrite;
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

internal static void armd()
{
    jta = vc_attributes.YesNoMaybe.Yes;
}

internal static void arme()
{
    jsy = vc_attributes.YesNoMaybe.No;
}

internal static void armf()
{
    jsw = vc_attributes.YesNoMaybe.Maybe;
}

internal static void armg()
{
    jsu = vc_attributes.AccessType.NoAccess;
}

internal static void armh()
{
    jss = vc_attributes.AccessType.Read;
}

internal static void armi()
{
    jsq = vc_attributes.AccessType.Write;
}

internal static void armj()
{
    jso = vc_attributes.AccessType.ReadWrite;
}

internal static void army()
{
    jzv = vc_attributes.YesNoMaybe.Yes;
}

internal static void armz()
{
    jzt = vc_attributes.YesNoMaybe.No;
}

internal static void arna()
{
    jzr = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arnb()
{
    jzp = vc_attributes.AccessType.NoAccess;
}

internal static void arnc()
{
    jzn = vc_attributes.AccessType.Read;
}

internal static void arnd()
{
    jzl = vc_attributes.AccessType.Write;
}

internal static void arne()
{
    jzj = vc_attributes.AccessType.ReadWrite;
}

internal static unsafe MoveCl* arng(KifuCl* b)
{
    MoveCl* result = b->firstMove;
    return result;
}

internal static void arnu()
{
    kew = vc_attributes.YesNoMaybe.Yes;
}

internal static void arnv()
{
    keu = vc_attributes.YesNoMaybe.No;
}

internal static void arnw()
{
    kes = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arnx()
{
    keq = vc_attributes.AccessType.NoAccess;
}

internal static void arny()
{
    keo = vc_attributes.AccessType.Read;
}

internal static void arnz()
{
    kem = vc_attributes.AccessType.Write;
}

internal static void aroa()
{
    kek = vc_attributes.AccessType.ReadWrite;
}

internal static void arop()
{
    kub = vc_attributes.YesNoMaybe.Yes;
}

internal static void aroq()
{
    ktz = vc_attributes.YesNoMaybe.No;
}

internal static void aror()
{
    ktx = vc_attributes.YesNoMaybe.Maybe;
}

internal static void aros()
{
    ktv = vc_attributes.AccessType.NoAccess;
}

internal static void arot()
{
    ktt = vc_attributes.AccessType.Read;
}

internal static void arou()
{
    ktr = vc_attributes.AccessType.Write;
}

internal static void arov()
{
    ktp = vc_attributes.AccessType.ReadWrite;
}

internal static unsafe uint arox(std.da* b, sbyte* _Ptr, uint _Off)
{
    uint result = arox(b, _Ptr, _Off, aljv(_Ptr));
    return result;
}

internal static unsafe uint arox(std.da* b, sbyte* _Ptr, uint _Off, 
uint _Count)
{
    uint num = dcd;
    if (_Off < b->mysize)
    {
        sbyte* endPos = alur(b) + b->mysize;
        for (sbyte* _Pos = alur(b) + _Off; _Pos < endPos; _Pos++)
        {
            if (aqna(_Ptr, _Count, _Pos) == null)
            {
                num = (uint)(_Pos - alur(b));
                break;
            }
        }
    }
    return num;
}

internal static void arpl()
{
    vdm = vc_attributes.YesNoMaybe.Yes;
}

internal static void arpm()
{
    vdk = vc_attributes.YesNoMaybe.No;
}

internal static void arpn()
{
    vdi = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arpo()
{
    vdg = vc_attributes.AccessType.NoAccess;
}

internal static void arpp()
{
    vde = vc_attributes.AccessType.Read;
}

internal static void arpq()
{
    vdc = vc_attributes.AccessType.Write;
}

internal static void arpr()
{
    vda = vc_attributes.AccessType.ReadWrite;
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
    aryf(b);
    if ((c & 1) != 0)
    {
        delete(b);
    }
    void* result = b;
    return result;
}

internal static unsafe void* arpx(MouseTrackCl* b, uint c)
{
    arpy(b);
    if ((c & 1) != 0)
    {
        delete(b);
    }
    void* result = b;
    return result;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool arjp(std.da* _Left, sbyte* _Right)
{
    int num;
    if (aqcx(_Left, _Right) < 0)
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

internal static void arqp()
{
    vnl = vc_attributes.YesNoMaybe.Yes;
}

internal static void arqq()
{
    vnj = vc_attributes.YesNoMaybe.No;
}

internal static void arqr()
{
    vnh = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arqs()
{
    vnf = vc_attributes.AccessType.NoAccess;
}

internal static void arqt()
{
    vnd = vc_attributes.AccessType.Read;
}

internal static void arqu()
{
    vnb = vc_attributes.AccessType.Write;
}

internal static void arqv()
{
    vmz = vc_attributes.AccessType.ReadWrite;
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

internal static void arrm()
{
    wte = vc_attributes.YesNoMaybe.Yes;
}

internal static void arrn()
{
    wtc = vc_attributes.YesNoMaybe.No;
}

internal static void arro()
{
    wta = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arrp()
{
    wsy = vc_attributes.AccessType.NoAccess;
}

internal static void arrq()
{
    wsw = vc_attributes.AccessType.Read;
}

internal static void arrr()
{
    wsu = vc_attributes.AccessType.Write;
}

internal static void arrs()
{
    wss = vc_attributes.AccessType.ReadWrite;
}

internal static void arsh()
{
    xfp = vc_attributes.YesNoMaybe.Yes;
}

internal static void arsi()
{
    xfn = vc_attributes.YesNoMaybe.No;
}

internal static void arsj()
{
    xfl = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arsk()
{
    xfj = vc_attributes.AccessType.NoAccess;
}

internal static void arsl()
{
    xfh = vc_attributes.AccessType.Read;
}

internal static void arsm()
{
    xff = vc_attributes.AccessType.Write;
}

internal static void arsn()
{
    xfd = vc_attributes.AccessType.ReadWrite;
}

internal static void artc()
{
    xja = vc_attributes.YesNoMaybe.Yes;
}

internal static void artd()
{
    xiy = vc_attributes.YesNoMaybe.No;
}

internal static void arte()
{
    xiw = vc_attributes.YesNoMaybe.Maybe;
}

internal static void artf()
{
    xiu = vc_attributes.AccessType.NoAccess;
}

internal static void artg()
{
    xis = vc_attributes.AccessType.Read;
}

internal static void arth()
{
    xiq = vc_attributes.AccessType.Write;
}

internal static void arti()
{
    xio = vc_attributes.AccessType.ReadWrite;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool artk(std.da* _Left, std.da* _Right)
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

internal static void arty()
{
    adtp = vc_attributes.YesNoMaybe.Yes;
}

internal static void artz()
{
    adtn = vc_attributes.YesNoMaybe.No;
}

internal static void arua()
{
    adtl = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arub()
{
    adtj = vc_attributes.AccessType.NoAccess;
}

internal static void aruc()
{
    adth = vc_attributes.AccessType.Read;
}

internal static void arud()
{
    adtf = vc_attributes.AccessType.Write;
}

internal static void arue()
{
    adtd = vc_attributes.AccessType.ReadWrite;
}

internal static void arug()
{
    adsz = double.PositiveInfinity;
}

internal static void aruh()
{
    adsx = adsz;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool arup(std.hm* _Left, std.hm* _Right)
{
    bool result = aruq(_Right, _Left);
    return result;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool aruq(std.hm* _Left, std.hm* _Right)
{
    int num;
    if (aqdo(_Left, _Right) < 0)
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

internal static void arve()
{
    adxm = vc_attributes.YesNoMaybe.Yes;
}

internal static void arvf()
{
    adxk = vc_attributes.YesNoMaybe.No;
}

internal static void arvg()
{
    adxi = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arvh()
{
    adxg = vc_attributes.AccessType.NoAccess;
}

internal static void arvi()
{
    adxe = vc_attributes.AccessType.Read;
}

internal static void arvj()
{
    adxc = vc_attributes.AccessType.Write;
}

internal static void arvk()
{
    adxa = vc_attributes.AccessType.ReadWrite;
}

internal static unsafe void DeletePrivateProfileSection(std.hm* AppName, std.hm* filename)
{
    WritePrivateProfileStructW(anuy(AppName), null, null, 0u, anuy(filename));
}

internal static void arvz()
{
    aemz = vc_attributes.YesNoMaybe.Yes;
}

internal static void arwa()
{
    aemx = vc_attributes.YesNoMaybe.No;
}

internal static void arwb()
{
    aemv = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arwc()
{
    aemt = vc_attributes.AccessType.NoAccess;
}

internal static void arwd()
{
    aemr = vc_attributes.AccessType.Read;
}

internal static void arwe()
{
    aemp = vc_attributes.AccessType.Write;
}

internal static void arwf()
{
    aemn = vc_attributes.AccessType.ReadWrite;
}

internal static void arxg()
{
    ahek = vc_attributes.YesNoMaybe.Yes;
}

internal static void arxh()
{
    ahei = vc_attributes.YesNoMaybe.No;
}

internal static void arxi()
{
    aheg = vc_attributes.YesNoMaybe.Maybe;
}

internal static void arxj()
{
    ahee = vc_attributes.AccessType.NoAccess;
}

internal static void arxk()
{
    ahec = vc_attributes.AccessType.Read;
}

internal static void arxl()
{
    ahea = vc_attributes.AccessType.Write;
}

internal static void arxm()
{
    ahdy = vc_attributes.AccessType.ReadWrite;
}

internal static unsafe void* arxq(MoveCl* b, uint c)
{
    arxp(b);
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
    if (b->CommentTime == ValueNotSet)
    {
        num = 0;
    }
    else
    {
        num = b->CommentTime;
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
            arxr(b->lastMove);
        }
    }
    else
    {
        arxr(b->actualMove);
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
    arzq(b, 0, true);
}

internal static unsafe void arzb(KifuCl* b)
{
    while (arzf(b, false))
    {
    }
}

internal static unsafe void arzl(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool KifuArrowModeB, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool CommentModeB, std.da* defStr)
{
    arzk(b, true, KifuArrowModeB, CommentModeB, defStr);
}

internal static unsafe void arzm(KifuCl* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool KifuArrowModeB, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool CommentModeB, std.da* defStr)
{
    arzk(b, false, KifuArrowModeB, CommentModeB, defStr);
}

internal static unsafe void arzp(KifuCl* b, MoveCl* newActualMove)
{
    b->actualMove = newActualMove;
    arzn(b);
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
    int num = b->storedValueI;
    return num;
}

internal static unsafe void asaj(KifuCl* b, int newValI)
{
    b->storedValueI = newValI;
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
    alqr(&b->txtFormat, newTXTFormat);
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
            arym(b);
            b->actualMove = move->Nextmove;
        }
        b->actualMove = move->Prevmove;
    }
    b->actualMove = oldActualMove;
    arzn(b);
    asco(b);
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ascd(KifuCl* b, int cValueI, int useLastMoveValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool markPrevMoveB)
{
    arys(b)->CommentTime = cValueI;
    bool num;
    if (!b->autoCommentB)
    {
        num = false;
    }
    else
    {
        num = asce(b, useLastMoveValue, b->commentValue4, b->commentValue3, b->commentValue1, b->commentValue2, markPrevMoveB);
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
        arzn(b);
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

internal static unsafe std.da* alqr(std.da* b, sbyte _Ch)
{
    std.da* result = alup(b, 1, _Ch);
    return result;
}

internal static void asdz()
{
    ahhd = vc_attributes.YesNoMaybe.Yes;
}

internal static void asea()
{
    ahhb = vc_attributes.YesNoMaybe.No;
}

internal static void aseb()
{
    ahgz = vc_attributes.YesNoMaybe.Maybe;
}

internal static void asec()
{
    ahgx = vc_attributes.AccessType.NoAccess;
}

internal static void ased()
{
    ahgv = vc_attributes.AccessType.Read;
}

internal static void asee()
{
    ahgt = vc_attributes.AccessType.Write;
}

internal static void asef()
{
    ahgr = vc_attributes.AccessType.ReadWrite;
}

internal static unsafe uint aseh(std.da* b, sbyte* _Ptr, uint _Off)
{
    uint result = aseh(b, _Ptr, _Off, aljv(_Ptr));
    return result;
}

internal static unsafe uint aseh(std.da* b, sbyte* _Ptr, uint _Off, 
uint _Count)
{
    uint num = dcd;
    if (0 < _Count && 0 < b->mysize)
    {
        uint _Idx2;
        if (_Off < b->mysize)
        {
            _Idx2 = _Off;
        }
        else
        {
            _Idx2 = b->mysize - 1;
        }
        for (sbyte* _Pos = alur(b) + _Idx2; ; _Pos--)
        {
            if (aqna(_Ptr, _Count, _Pos) != null)
            {
                num = (uint)(_Pos - alur(b));
                break;
            }
            if (_Pos == alur(b))
            {
                break;
            }
        }
    }
    return num;
}

internal static void asev()
{
    ahmt = vc_attributes.YesNoMaybe.Yes;
}

}
