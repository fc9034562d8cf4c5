using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe std.hm* arfm(std.hm* Tmod, uint _Off, uint _N0, std.hm* _Right, uint _Roff, uint _Count)
    {
        uint _Num, _Nm;
        if (((*(Tmod)).Size < _Off) || (anuz(_Right) < _Roff))
            alll();
        if (((*(Tmod)).Size - _Off) < _N0)
            _N0 = (*(Tmod)).Size - _Off;
        {
            uint __Le = ((anuz(_Right)) - _Roff);
            if (__Le < _Count) _Count = __Le;
        }
        if ((dcc - _Count) <= ((*(Tmod)).Size - _N0))
            allc();
        _Nm = ((*(Tmod)).Size - _N0) - _Off;
        _Num = ((*(Tmod)).Size + _Count) - _N0;
        if ((*(Tmod)).Size < _Num)
            anxy(Tmod, _Num, false);
        if (Tmod != _Right)
        {
            aodp(anya(Tmod) + _Off + _Count, (*(Tmod)).Res - _Off - _Count, anya(Tmod) + _Off + _N0, _Nm);
            alxv(anya(Tmod) + _Off, (*(Tmod)).Res - _Off, aszh(_Right) + _Roff, _Count);
        }
        else if (_Count <= _N0)
        {
            aodp(anya(Tmod) + _Off, (*(Tmod)).Res - _Off, anya(Tmod) + _Roff, _Count);
            aodp(anya(Tmod) + _Off + _Count, ((*(Tmod)).Res - _Off) - _Count, anya(Tmod) + _Off + _N0, _Nm);
        }
        else if (_Roff <= _Off)
        {
            aodp(anya(Tmod) + _Off + _Count, ((*(Tmod)).Res - _Off) - _Count, anya(Tmod) + _Off + _N0, _Nm);
            aodp(anya(Tmod) + _Off, ((*(Tmod)).Res - _Off), anya(Tmod) + _Roff, _Count);
        }
        else if (_Off + _N0 <= _Roff)
        {
            aodp(anya(Tmod) + _Off + _Count, ((*(Tmod)).Res - _Off) - _Count, anya(Tmod) + _Off + _N0, _Nm);
            aodp(anya(Tmod) + _Off, ((*(Tmod)).Res - _Off), anya(Tmod) + (_Roff + _Count - _N0), _Count);
        }
        else
        {
            aodp(anya(Tmod) + _Off, ((*(Tmod)).Res - _Off), anya(Tmod) + _Roff, _N0);
            aodp(anya(Tmod) + _Off + _Count, ((*(Tmod)).Res - _Off) - _Count, anya(Tmod) + _Off + _N0, _Nm);
            aodp(anya(Tmod) + _Off + _N0, ((*(Tmod)).Res - _Off) - _N0, anya(Tmod) + _Roff + _Count, _Count - _N0);
        }
        anxx(Tmod, _Num);
        std.hm* __Res_loc = Tmod;
        return __Res_loc;
    }

    internal static void arga() { ilz = vc_attributes.YesNoMaybe.Maybe; }
    internal static void argb() { ilx = vc_attributes.YesNoMaybe.No; }
    internal static void argc() { ilv = vc_attributes.YesNoMaybe.Yes; }
    internal static void argd() { ilt = vc_attributes.AccessType.NoAccess; }
    internal static void arge() { ilr = vc_attributes.AccessType.Read; }
    internal static void argf() { ilp = vc_attributes.AccessType.Write; }
    internal static void argg() { iln = vc_attributes.AccessType.ReadWrite; }
    internal static void argi() { ilj = double.PositiveInfinity; }

    internal static float sqrtf(float _X)
    {
        float Res_loc = ((float)(sqrt((double)_X)));
        return Res_loc;
    }

    internal static void argj() { ilh = ilj; }

    internal static float sqrt(float _X)
    {
        float Res_loc = sqrtf(_X);
        return Res_loc;
    }

    internal static unsafe DrawObjectCl* argm(DrawObjectCl* Tmod)
    {
        (*(Tmod)).ObjectPresent = ((sbyte)(0));
        return Tmod;
    }

    internal static unsafe void argn(DrawObjectCl* Tmod) { }

    internal static unsafe sbyte* argo(DrawObjectCl* Tmod)
    {
        sbyte* Res_loc = (&(*(Tmod)).ObjectText);
        return Res_loc;
    }

    internal static unsafe void argp(DrawObjectCl* Tmod) { (*(Tmod)).ObjectPresent = ((sbyte)(0)); }

    internal static unsafe void argq(DrawObjectCl* Tmod) { (*(Tmod)).ObjectPresent = ((sbyte)(1)); }

    internal static unsafe void argr(DrawObjectCl* Tmod, sbyte* cfieldCStr, int cP1X, int cP1Y, int cP2X, int cP2Y, int cPWidth, int cPHeight)
    {
        argt(Tmod, (*(Tmod)).ObjectType, cfieldCStr, cP1X, cP1Y, cP2X, cP2Y, cPWidth, cPHeight, (*(Tmod)).ObjectScale, (*(Tmod)).ObjectRotating, (*(Tmod)).ObjectStyle, 0, 0, 0, 0, ((sbyte)(1)), 0, 0, 0);
    }

    internal static unsafe PointF argu(DrawObjectCl* Tmod, int P1X, int P1Y)
    {
        PointF This_loc;
        PointF This_loc6 = new PointF(
            ((float)((float)P1X + ((*(Tmod)).ObjectWidth - 1) / 2.0)),
            ((float)((float)P1Y + ((*(Tmod)).ObjectHeight - 1) / 2.0)));
        This_loc = This_loc6;
        return This_loc;
    }

    internal static unsafe void argw(DrawObjectCl* Tmod, Graphics g, Image[] globalImageSet, BoardCl* locBoard, [MarshalAs(UnmanagedType.U1)] bool ReverseDisplay, int FloatingPiece, [MarshalAs(UnmanagedType.U1)] bool atTop)
    {
        sbyte objType;
        SolidBrush myFillBrush = null;
        int P1Xsave, P1Ysave, cardPiece, cardPieceX, limPiece, limPieceX;
        Pen myDrawPen;
        SolidBrush myTextBrush = null;
        myDrawPen = null;
        if (atTop) objType = (*(Tmod)).ObjectType; else objType = ((sbyte)(-(*(Tmod)).ObjectType));
        if ((*(Tmod)).ObjectPresent != 0)
        {
            g.SmoothingMode = SmoothingMode.HighQuality;
            myFillBrush = new SolidBrush((Color.FromArgb((*(Tmod)).ObjectFillA, (*(Tmod)).ObjectFillR,
                (*(Tmod)).ObjectFillG, (*(Tmod)).ObjectFillB)));
            myTextBrush = new SolidBrush((Color.FromArgb((*(Tmod)).ObjectColorA, (*(Tmod)).ObjectColorR,
                (*(Tmod)).ObjectColorG, (*(Tmod)).ObjectColorB)));
            myDrawPen = new Pen(myTextBrush);
            myDrawPen.Width = ((float)((*(Tmod)).ObjectWidth / 20.0 * (*(Tmod)).ObjectScale / 100.0));
            myDrawPen.LineJoin = LineJoin.Round;
            if (objType == ObjTwoSquares)
                arhm(Tmod, g, myFillBrush, myDrawPen);
            else if (objType == ObjRegion)
                arhn(Tmod, g, myFillBrush, myDrawPen);
            else if (objType == ObjArrow)
                arht(Tmod, g, myFillBrush, myDrawPen);
            else if (objType == ObjArrow2)
                arhs(Tmod, g, myFillBrush, myDrawPen);
            else if (objType == ObjDArrow)
                arhu(Tmod, g, myFillBrush, myDrawPen);
            else if (objType == ObjDArrow2)
                arhr(Tmod, g, myFillBrush, myDrawPen);
            else if (objType == ObjPiece)
                arhp(Tmod, g, globalImageSet, locBoard, ReverseDisplay,
                    FloatingPiece);
            else
            {
                P1Xsave = (*(Tmod)).ObjectX1;
                P1Ysave = (*(Tmod)).ObjectY1;
                if (objType > 64)
                {
                    objType = ((sbyte)(objType - 64));
                    limPiece = Math.Abs((*(Tmod)).CardPiece - (*(Tmod)).CardPiece2);
                    limPieceX = Math.Abs((*(Tmod)).CardPieceX - (*(Tmod)).CardPieceX2);
                }
                else
                {
                    limPiece = 0;
                    limPieceX = 0;
                }
                cardPieceX = limPieceX;
                while (cardPieceX >= 0)
                {
                    cardPiece = limPiece;
                    while (cardPiece >= 0)
                    {
                        (*(Tmod)).ObjectX1 = P1Xsave;
                        if (limPiece != 0) (*(Tmod)).ObjectX1 += cardPiece * ((*(Tmod)).ObjectX2 - (*(Tmod)).ObjectX1) / limPiece;
                        (*(Tmod)).ObjectY1 = P1Ysave;
                        if (limPieceX != 0) (*(Tmod)).ObjectY1 += cardPieceX * ((*(Tmod)).ObjectY2 - (*(Tmod)).ObjectY1) / limPieceX;
                        if (objType == ObjSquare) arhv(Tmod, g, myFillBrush, myDrawPen);
                        else if (objType == ObjTriangle) arhf(Tmod, g, myFillBrush, myDrawPen);
                        else if (objType == ObjCircle) arhg(Tmod, g, myFillBrush, myDrawPen);
                        else if (objType == ObjHexagon) arhh(Tmod, g, myFillBrush, myDrawPen);
                        else if (objType == ObjStar6) arhk(Tmod, g, myFillBrush, myDrawPen);
                        else if (objType == ObjStar5hole) arhj(Tmod, g, myFillBrush, myDrawPen);
                        else if (objType == ObjStar5) arhi(Tmod, g, myFillBrush, myDrawPen);
                        else if (objType == ObjLetter) arho(Tmod, g, myTextBrush);
                        else if (objType == ObjCross) arhl(Tmod, g, myFillBrush, myDrawPen);
                        else if (objType == ObjUser) arhq(Tmod, g, globalImageSet, locBoard, ReverseDisplay);
                        else if (objType == ObjTest) arhw(Tmod, g, myFillBrush, myDrawPen);
                        --cardPiece;
                    }
                    --cardPieceX;
                }
                (*(Tmod)).ObjectX1 = P1Xsave;
                (*(Tmod)).ObjectY1 = P1Ysave;
            }
            if (myFillBrush != null) { myFillBrush.Dispose(); }
            if (myTextBrush != null) { myTextBrush.Dispose(); }
            if (myDrawPen != null) { myDrawPen.Dispose(); }
        }
    }

    internal static unsafe void argz(DrawObjectsCl* Tmod, Graphics g, Image[] globalImageSet, BoardCl* locBoard, [MarshalAs(UnmanagedType.U1)] bool ReverseDisplay, int FloatingPiece, [MarshalAs(UnmanagedType.U1)] bool atTop)
    {
        DrawObjectsCl* cur;
        cur = Tmod;
        while (cur != null)
        {
            argw((&(*cur).theDrawObject), g, globalImageSet, locBoard, ReverseDisplay, FloatingPiece, atTop);
            cur = (*cur).next;
        }
    }

    internal static unsafe void* arhc(DrawObjectsCl* Tmod, uint _D)
    {
        argy(Tmod);
        if ((((_D) & ((uint)(1)))) != 0) delete((void*)(Tmod));
        void* Res_loc = (void*)(Tmod);
        return Res_loc;
    }

    internal static unsafe void arhf(DrawObjectCl* Tmod, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        Point[] mP;
        mP = null;
        double mSize;
        double mAngle, mXMid, mYMid;
        double mRMax;
        double mXMax, mYMax;
        double mXMin, mYMin;
        double objWidth = (double)((*(Tmod)).ObjectWidth - (1));
        double objHeight = (double)((*(Tmod)).ObjectHeight - (1));
        double mSinus3;
        double mX1, mX2, mX3, mY1, mY2, mY3;
        mXMid = ((double)((*(Tmod)).ObjectX1)) + objWidth / 2.0;
        mYMid = ((double)((*(Tmod)).ObjectY1)) + objHeight / 2.0;
        if ((*(Tmod)).ObjectRotating != 0)
        {
            mAngle = (double)((*(Tmod)).ObjectRotating);
            mSize = (objWidth / 2.0) * (*(Tmod)).ObjectScale / 100.0;
            mRMax = mSize / (0.8660254037844386);
            mX3 = mXMid + mRMax * Math.Sin(mAngle * 3.14159265 / 180.0);
            mY3 = mYMid - mRMax * Math.Cos(mAngle * 3.14159265 / 180.0);
            mX2 = mXMid + mRMax * Math.Sin((120 + mAngle) * 3.14159265 / 180.0);
            mY2 = mYMid - mRMax * Math.Cos((120 + mAngle) * 3.14159265 / 180.0);
            mX1 = mXMid + mRMax * Math.Sin((240 + mAngle) * 3.14159265 / 180.0);
            mY1 = mYMid - mRMax * Math.Cos((240 + mAngle) * 3.14159265 / 180.0);
            mYMax = mY3; if (mY2 > mYMax) mYMax = mY2; if (mY1 > mYMax) mYMax = mY1;
            mYMin = mY3; if (mY2 < mYMin) mYMin = mY2; if (mY1 < mYMin) mYMin = mY1;
            mYMid = mYMid - (mYMax + mYMin - 2.0 * mYMid) / 2.0;
            mXMax = mX3; if (mX2 > mXMax) mXMax = mX2; if (mX1 > mXMax) mXMax = mX1;
            mXMin = mX3; if (mX2 < mXMin) mXMin = mX2; if (mX1 < mXMin) mXMin = mX1;
            mXMid = mXMid - (mXMax + mXMin - 2.0 * mXMid) / 2.0;
            mP = new Point[3];
            mP[0] = newP(mXMid + mRMax * Math.Sin(mAngle * 3.14159265 / 180.0), mYMid - mRMax * Math.Cos(mAngle * 3.14159265 / 180.0));
            mP[1] = newP(mXMid + mRMax * Math.Sin((120 + mAngle) * 3.14159265 / 180.0), mYMid - mRMax * Math.Cos((120 + mAngle) * 3.14159265 / 180.0));
            mP[2] = newP(mXMid + mRMax * Math.Sin((240 + mAngle) * 3.14159265 / 180.0), mYMid - mRMax * Math.Cos((240 + mAngle) * 3.14159265 / 180.0));
            g.FillPolygon(myFillBrush, mP);
            g.DrawPolygon(myDrawPen, mP);
            mP = null;
            return;
        }
        mSize = (objWidth / 2.0) * (*(Tmod)).ObjectScale / 100.0;
        mSinus3 = (int)(2.0 * mSize / 1.1547005383792515);
        mP = new Point[3];
        mP[0] = newP(mXMid, mYMid - mSinus3 / 2.0);
        mP[1] = newP(mXMid + mSize, mYMid - mSinus3 / 2.0 + mSinus3);
        mP[2] = newP(mXMid - mSize, mYMid - mSinus3 / 2.0 + mSinus3);
        g.FillPolygon(myFillBrush, mP);
        g.DrawPolygon(myDrawPen, mP);
        mP = null;
    }

    internal static unsafe void arhg(DrawObjectCl* Tmod, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        double mCentreX;
        double mXMax = (double)((*(Tmod)).ObjectWidth - (1));
        double mYMax = (double)((*(Tmod)).ObjectHeight - (1));
        double mCentreY;
        mCentreX = (*(Tmod)).ObjectX1 + mXMax / 2.0;
        mCentreY = (*(Tmod)).ObjectY1 + mYMax / 2.0;
        if ((*(Tmod)).ObjectRotating != 0)
        {
            if ((*(Tmod)).ObjectRotating == 100) { if (mYMax > mXMax) mYMax = mXMax; else mXMax = mYMax; }
            else if ((*(Tmod)).ObjectRotating < 100) { mYMax = (mXMax * (double)((*(Tmod)).ObjectRotating) / 100.0); }
            else { mXMax = (mYMax * 100.0 / (double)((*(Tmod)).ObjectRotating)); }
        }
        double sizeX = mXMax * (*(Tmod)).ObjectScale / 100.0;
        double sizeY = mYMax * (*(Tmod)).ObjectScale / 100.0;
        g.FillEllipse(myFillBrush, d2f(mCentreX - sizeX / 2.0), d2f(mCentreY - sizeY / 2.0), d2f(sizeX), d2f(sizeY));
        g.DrawEllipse(myDrawPen, d2f(mCentreX - sizeX / 2.0), d2f(mCentreY - sizeY / 2.0), d2f(sizeX), d2f(sizeY));
    }

    internal static unsafe void arhh(DrawObjectCl* Tmod, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        Point[] mP;
        mP = null;
        double mCentreX;
        double mCentreY;
        double mSize;
        double mSizeF;
        double mX = (double)((*(Tmod)).ObjectWidth - (1));
        double mY = (double)((*(Tmod)).ObjectHeight - (1));
        mSize = mX;
        double mEffSizeY = mSize / 0.8660254037844386;
        if (mEffSizeY > mY) { mEffSizeY = mY; mSize = 0.8660254037844386 * mEffSizeY; }
        mSize = mSize * (*(Tmod)).ObjectScale / 100.0;
        mEffSizeY = mEffSizeY * (*(Tmod)).ObjectScale / 100.0;
        mCentreX = (*(Tmod)).ObjectX1 + mX / 2.0;
        mCentreY = (*(Tmod)).ObjectY1 + mY / 2.0;
        mSizeF = mSize / 2.0;
        double dy = mEffSizeY / 8.0;
        mP = new Point[6];
        mP[0] = newP(mCentreX, mCentreY - 4.0 * dy);
        mP[1] = newP(mCentreX + mSizeF, mCentreY - 2.0 * dy);
        mP[2] = newP(mCentreX + mSizeF, mCentreY + 2.0 * dy);
        mP[3] = newP(mCentreX, mCentreY + 4.0 * dy);
        mP[4] = newP(mCentreX - mSizeF, mCentreY + 2.0 * dy);
        mP[5] = newP(mCentreX - mSizeF, mCentreY - 2.0 * dy);
        g.FillPolygon(myFillBrush, mP);
        g.DrawPolygon(myDrawPen, mP);
        mP = null;
    }

    internal static unsafe void arhi(DrawObjectCl* Tmod, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        Point[] mP;
        mP = null;
        double mCentreX;
        double mCentreY;
        double mSize;
        double mX = ((double)((*(Tmod)).ObjectWidth - (1)));
        double mY = ((double)((*(Tmod)).ObjectHeight - (1)));
        mSize = mX;
        double mEffSizeY = 0.9510565162951535 * mSize;
        if (mEffSizeY > mY) { mEffSizeY = mY; mSize = mEffSizeY / 0.9510565162951535; }
        mSize = mSize * (*(Tmod)).ObjectScale / 100.0;
        mCentreX = (*(Tmod)).ObjectX1 + mX / 2.0;
        mCentreY = (*(Tmod)).ObjectY1 + mY / 2.0 - 0.5 * mSize;
        mP = new Point[10];
        mP[6] = newP(mCentreX - 0.30901699437494745 * mSize, mCentreY + 0.9510565162951535 * mSize);
        mP[0] = newP(mCentreX, mCentreY);
        mP[4] = newP(mCentreX + 0.30901699437494745 * mSize, mCentreY + 0.9510565162951535 * mSize);
        mP[8] = newP(mP[4].X - 0.8090169943749475 * mSize, mP[4].Y - 0.5877852522924731 * mSize);
        mP[2] = newP(mP[6].X + 0.8090169943749475 * mSize, mP[6].Y - 0.5877852522924731 * mSize);
        mP[1] = newP(mP[4].X - 0.19098300562505258 * mSize, mP[6].Y - 0.5877852522924731 * mSize);
        mP[9] = newP(mP[6].X + 0.19098300562505258 * mSize, mP[6].Y - 0.5877852522924731 * mSize);
        mP[5] = newP(mCentreX, mP[4].Y - 0.2245139882897927 * mSize);
        mP[7] = newP(mP[8].X + 0.8090169943749475 * (mP[9].X - mP[8].X), mP[8].Y + 0.5877852522924731 * (mP[9].X - mP[8].X));
        mP[3] = newP(mP[2].X - 0.8090169943749475 * (mP[9].X - mP[8].X), mP[8].Y + 0.5877852522924731 * (mP[9].X - mP[8].X));
        g.FillPolygon(myFillBrush, mP);
        g.DrawPolygon(myDrawPen, mP);
        mP = null;
    }

    internal static unsafe void arhj(DrawObjectCl* Tmod, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        double mCentreX;
        double mCentreY;
        double mSize;
        Point[] mP;
        mP = null;
        double mX = ((double)((*(Tmod)).ObjectWidth - (1)));
        double mY = ((double)((*(Tmod)).ObjectHeight - (1)));
        mSize = mX;
        double mEffSizeY = 0.9510565162951535 * mSize;
        if (mEffSizeY > mY) { mEffSizeY = mY; mSize = mEffSizeY / 0.9510565162951535; }
        mSize = mSize * (*(Tmod)).ObjectScale / 100.0;
        mCentreX = (*(Tmod)).ObjectX1 + mX / 2.0;
        mCentreY = (*(Tmod)).ObjectY1 + mY / 2.0 - 0.5 * mSize;
        mP = new Point[5];
        mP[4] = newP(mCentreX - 0.30901699437494745 * mSize, mCentreY + 0.9510565162951535 * mSize);
        mP[0] = newP(mCentreX, mCentreY);
        mP[1] = newP(mCentreX + 0.30901699437494745 * mSize, mCentreY + 0.9510565162951535 * mSize);
        mP[2] = newP(mP[1].X - 0.8090169943749475 * mSize, mP[1].Y - 0.5877852522924731 * mSize);
        mP[3] = newP(mP[4].X + 0.8090169943749475 * mSize, mP[4].Y - 0.5877852522924731 * mSize);
        g.FillPolygon(myFillBrush, mP);
        g.DrawPolygon(myDrawPen, mP);
        mP = null;
    }

    internal static unsafe void arhk(DrawObjectCl* Tmod, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        double mCentreX;
        double mCentreY;
        double mSizeF;
        double mSize;
        double mEffSizeY;
        double mSide0Y;
        Point[] mP;
        mP = null;
        double thick;
        double mX0 = ((double)((*(Tmod)).ObjectWidth - (1)));
        double mY0 = ((double)((*(Tmod)).ObjectHeight - (1)));
        if ((*(Tmod)).ObjectRotating != 0)
            thick = ((double)((*(Tmod)).ObjectRotating)) / 100.0;
        else
            thick = (1.0);
        mSide0Y = mX0;
        mEffSizeY = mSide0Y / 0.8660254037844386;
        if (mEffSizeY > mY0) { mEffSizeY = mY0; mSide0Y = 0.8660254037844386 * mEffSizeY; }
        mSide0Y = mSide0Y * (*(Tmod)).ObjectScale / 100.0;
        mEffSizeY = mEffSizeY * (*(Tmod)).ObjectScale / 100.0;
        mCentreX = (*(Tmod)).ObjectX1 + mX0 / 2.0;
        mCentreY = (*(Tmod)).ObjectY1 + mY0 / 2.0;
        mSizeF = mEffSizeY / 8.0;
        mSize = mSide0Y / 2.0;
        mP = new Point[12];
        mP[0] = newP(mCentreX, mCentreY - 4.0 * mSizeF);
        mP[1] = newP(mCentreX + mSize / 3.0 * thick, mCentreY - 2.0 * mSizeF * thick);
        mP[2] = newP(mCentreX + mSize, mCentreY - 2.0 * mSizeF);
        mP[3] = newP(mCentreX + mSize * 2.0 / 3.0 * thick, mCentreY);
        mP[4] = newP(mCentreX + mSize, mCentreY + mSizeF * 2.0);
        mP[5] = newP(mCentreX + mSize / 3.0 * thick, mCentreY + mSizeF * 2.0 * thick);
        mP[6] = newP(mCentreX, mCentreY + mSizeF * 4.0);
        mP[7] = newP(mCentreX - mSize / 3.0 * thick, mCentreY + mSizeF * 2.0 * thick);
        mP[8] = newP(mCentreX - mSize, mCentreY + mSizeF * 2.0);
        mP[9] = newP(mCentreX - mSize * 2.0 / 3.0 * thick, mCentreY);
        mP[10] = newP(mCentreX - mSize, mCentreY - mSizeF * 2.0);
        mP[11] = newP(mCentreX - mSize / 3.0 * thick, mCentreY - mSizeF * 2.0 * thick);
        g.FillPolygon(myFillBrush, mP);
        g.DrawPolygon(myDrawPen, mP);
        mP = null;
    }

    internal static unsafe void arhl(DrawObjectCl* Tmod, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        Point[] mP;
        mP = null;
        double mSize;
        double mX0 = (double)((*(Tmod)).ObjectWidth - (1));
        double mY0 = (double)((*(Tmod)).ObjectHeight - (1));
        double mEffSizeY = mY0 * (*(Tmod)).ObjectScale / 100.0;
        double mEffSizeX = mX0 * (*(Tmod)).ObjectScale / 100.0;
        double mLeft = (double)((*(Tmod)).ObjectX1) + (mX0 - mEffSizeX) / 2.0;
        double mTop = (double)((*(Tmod)).ObjectY1) + (mY0 - mEffSizeY) / 2.0;
        if ((*(Tmod)).ObjectRotating != 0) mSize = (*(Tmod)).ObjectRotating / 200.0 * mEffSizeX; else mSize = 0.2 * mEffSizeX;
        mP = new Point[16];
        mP[0] = newP(mLeft, mTop);
        mP[1] = newP(mLeft + mSize, mTop);
        mP[2] = newP(mLeft + mEffSizeX / 2.0, mTop + mEffSizeY / 2.0 - mSize);
        mP[3] = newP(mLeft + mEffSizeX - mSize, mTop);
        mP[4] = newP(mLeft + mEffSizeX, mTop);
        mP[5] = newP(mLeft + mEffSizeX, mTop + mSize);
        mP[6] = newP(mLeft + mEffSizeX / 2.0 + mSize, mTop + mEffSizeY / 2.0);
        mP[7] = newP(mLeft + mEffSizeX, mTop + mEffSizeY - mSize);
        mP[8] = newP(mLeft + mEffSizeX, mTop + mEffSizeY);
        mP[9] = newP(mLeft + mEffSizeX - mSize, mTop + mEffSizeY);
        mP[10] = newP(mLeft + mEffSizeX / 2.0, mTop + mEffSizeY / 2.0 + mSize);
        mP[11] = newP(mLeft + mSize, mTop + mEffSizeY);
        mP[12] = newP(mLeft, mTop + mEffSizeY);
        mP[13] = newP(mLeft, mTop + mEffSizeY - mSize);
        mP[14] = newP(mLeft + mEffSizeX / 2.0 - mSize, mTop + mEffSizeY / 2.0);
        mP[15] = newP(mLeft, mTop + mSize);
        g.FillPolygon(myFillBrush, mP);
        g.DrawPolygon(myDrawPen, mP);
        mP = null;
    }

    internal static unsafe void arhm(DrawObjectCl* Tmod, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        int P1Xsave, P1Ysave;
        P1Xsave = (*(Tmod)).ObjectX1;
        P1Ysave = (*(Tmod)).ObjectY1;
        arhv(Tmod, g, myFillBrush, myDrawPen);
        (*(Tmod)).ObjectX1 = (*(Tmod)).ObjectX2;
        (*(Tmod)).ObjectY1 = (*(Tmod)).ObjectY2;
        arhv(Tmod, g, myFillBrush, myDrawPen);
        (*(Tmod)).ObjectX1 = P1Xsave;
        (*(Tmod)).ObjectY1 = P1Ysave;
    }

    internal static unsafe void arhn(DrawObjectCl* Tmod, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        int mP2X;
        int mP1X;
        int mP2Y;
        int mP1Y;
        double objWidth = (*(Tmod)).ObjectWidth - (1);
        double objHeight = (*(Tmod)).ObjectHeight - (1);
        mP1X = (*(Tmod)).ObjectX1;
        mP1Y = (*(Tmod)).ObjectY1;
        mP2X = (*(Tmod)).ObjectX2;
        mP2Y = (*(Tmod)).ObjectY2;
        if (mP1X > mP2X) { int mtempX = mP1X; mP1X = mP2X; mP2X = mtempX; }
        if (mP1Y > mP2Y) { int mtempY = mP1Y; mP1Y = mP2Y; mP2Y = mtempY; }
        g.FillRectangle(myFillBrush, mP1X, mP1Y, mP2X + (int)(objWidth) - mP1X, mP2Y + (int)(objHeight) - mP1Y);
        g.DrawRectangle(myDrawPen, mP1X, mP1Y, mP2X + (int)(objWidth) - mP1X, mP2Y + (int)(objHeight) - mP1Y);
    }
}
