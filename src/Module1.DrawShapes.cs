/*
 * Draws single draw objects and the shapes behind them, and also holds a wide-string replace and
 * routines that store constants in static fields. DrawObjects walks the list and calls DrawObject
 * on each node. DrawObject skips hidden objects, builds a fill brush, a text brush and a pen from
 * the object's colours and scale, and dispatches on the type; for repeated shapes it draws one
 * copy per step of the range that SetDrawObjectValues set. Shapes take their place from ObjectX1
 * and ObjectY1 and their size from the cell width and height, mostly scaled by ObjectScale as a
 * percent, so DrawObject and DrawTwoSquares move ObjectX1 and ObjectY1 to draw elsewhere and
 * restore them afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Replaces _N0 characters at _Off in b with _Count characters of _Right starting at _Roff.
    /// Both counts are clamped to what the strings hold, and it throws when an offset is past the
    /// end or the new length would reach npos. _Nm is the length of the tail after the replaced
    /// span and _Num is the new length: for "abcdef", _Off 1, _N0 2 and "XYZ" with _Count 3, _Nm is
    /// 3 and _Num is 7; the tail "def" moves from 3 to 4 and XYZ is copied to 1, giving "aXYZdef".
    /// </summary>
    internal static unsafe std.wstring* WStringReplace(std.wstring* b, uint _Off, uint _N0, std.wstring* _Right, uint _Roff, uint _Count)
    {
        uint _Num, _Nm;
        if ((b->Size < _Off) || (WStringSize(_Right) < _Roff))
            ThrowOutOfRange();
        if ((b->Size - _Off) < _N0)
            _N0 = b->Size - _Off;
        {
            uint __Le = ((WStringSize(_Right)) - _Roff);
            if (__Le < _Count) _Count = __Le;
        }
        if ((npos - _Count) <= (b->Size - _N0))
            ThrowLengthError();
        _Nm = (b->Size - _N0) - _Off;
        _Num = (b->Size + _Count) - _N0;
        if (b->Size < _Num)
            WStringGrow(b, _Num, false);
        // With a separate source string, shifting the tail first cannot overwrite the characters
        // still to be copied.
        if (b != _Right)
        {
            WideTraitsMove(WStringCStr(b) + _Off + _Count, b->Res - _Off - _Count, WStringCStr(b) + _Off + _N0, _Nm);
            WideTraitsCopy(WStringCStr(b) + _Off, b->Res - _Off, WStringCStr(_Right) + _Roff, _Count);
        }
        else if (_Count <= _N0)
        {
            // From here b and _Right are the same string, so the order of moves must keep the
            // source intact; when the span does not grow, the source is moved into place before
            // the leftward tail shift can overwrite it.
            WideTraitsMove(WStringCStr(b) + _Off, b->Res - _Off, WStringCStr(b) + _Roff, _Count);
            WideTraitsMove(WStringCStr(b) + _Off + _Count, (b->Res - _Off) - _Count, WStringCStr(b) + _Off + _N0, _Nm);
        }
        else if (_Roff <= _Off)
        {
            // The source lies before the span, and the rightward tail shift does not touch it, so
            // the tail moves first.
            WideTraitsMove(WStringCStr(b) + _Off + _Count, (b->Res - _Off) - _Count, WStringCStr(b) + _Off + _N0, _Nm);
            WideTraitsMove(WStringCStr(b) + _Off, (b->Res - _Off), WStringCStr(b) + _Roff, _Count);
        }
        else if (_Off + _N0 <= _Roff)
        {
            // The source lies wholly in the tail, which has just moved right by _Count - _N0, so
            // it is read from its shifted place.
            WideTraitsMove(WStringCStr(b) + _Off + _Count, (b->Res - _Off) - _Count, WStringCStr(b) + _Off + _N0, _Nm);
            WideTraitsMove(WStringCStr(b) + _Off, (b->Res - _Off), WStringCStr(b) + (_Roff + _Count - _N0), _Count);
        }
        else
        {
            // The source straddles the span's end: its first _N0 characters are moved before the
            // tail shift, and the rest, which the shift carries from _Roff + _N0 to _Roff +
            // _Count, are moved after it.
            WideTraitsMove(WStringCStr(b) + _Off, (b->Res - _Off), WStringCStr(b) + _Roff, _N0);
            WideTraitsMove(WStringCStr(b) + _Off + _Count, (b->Res - _Off) - _Count, WStringCStr(b) + _Off + _N0, _Nm);
            WideTraitsMove(WStringCStr(b) + _Off + _N0, (b->Res - _Off) - _N0, WStringCStr(b) + _Roff + _Count, _Count - _N0);
        }
        WStringEos(b, _Num);
        return b;
    }

    /// <summary>
    /// Each Init routine stores one constant in a static field; InitInfinityCopy2 reads Infinity2,
    /// so it has to run after InitInfinity2.
    /// </summary>
    internal static void InitMaybeC() { SaMaybeC = vc_attributes.YesNoMaybe.Maybe; }
    internal static void InitNoC() { SaNoC = vc_attributes.YesNoMaybe.No; }
    internal static void InitYesC() { SaYesC = vc_attributes.YesNoMaybe.Yes; }
    internal static void InitNoAccessC() { SaNoAccessC = vc_attributes.AccessType.NoAccess; }
    internal static void InitReadC() { SaReadC = vc_attributes.AccessType.Read; }
    internal static void InitWriteC() { SaWriteC = vc_attributes.AccessType.Write; }
    internal static void InitReadWriteC() { SaReadWriteC = vc_attributes.AccessType.ReadWrite; }
    internal static void InitInfinity2() { Infinity2 = double.PositiveInfinity; }

    internal static float sqrtf(float _X)
    {
        // The cast to double makes this call bind to a sqrt overload taking double, not to the
        // float sqrt below, which calls back into sqrtf.
        return (float)sqrt((double)_X);
    }

    internal static void InitInfinityCopy2() { InfinityCopy2 = Infinity2; }

    internal static float sqrt(float _X)
    {
        return sqrtf(_X);
    }

    internal static unsafe DrawObjectCl* ConstructDrawObject(DrawObjectCl* b)
    {
        // Only the visible flag is cleared; every other field keeps whatever the memory held until
        // SetDrawObjectValues fills it.
        b->ObjectPresent = 0;
        return b;
    }

    internal static unsafe void ReleaseDrawObject(DrawObjectCl* b) { }

    internal static unsafe sbyte* GetObjectText(DrawObjectCl* b)
    {
        // The text is the eight bytes from ObjectText, as SetDrawObjectValues fills them.
        return &b->ObjectText;
    }

    internal static unsafe void HideDrawObject(DrawObjectCl* b) { b->ObjectPresent = 0; }

    internal static unsafe void ShowDrawObject(DrawObjectCl* b) { b->ObjectPresent = 1; }

    internal static unsafe void UpdateDrawObjectPosition(DrawObjectCl* b, sbyte* cfieldCStr, int cP1X, int cP1Y, int cP2X, int cP2Y, int cPWidth, int cPHeight)
    {
        // Goes through SetDrawObjectValues, so type, scale and both parameters are kept, the fill
        // becomes fully transparent black, the line becomes black with alpha 1, and a hidden
        // object is shown again.
        SetDrawObjectValues(b, b->ObjectType, cfieldCStr, cP1X, cP1Y, cP2X, cP2Y, cPWidth, cPHeight, b->ObjectScale, b->ObjectPar1, b->ObjectPar2, 0, 0, 0, 0, 1, 0, 0, 0);
    }

    internal static unsafe PointF DrawObjectCentre(DrawObjectCl* b, int P1X, int P1Y)
    {
        // The centre of a cell whose pixels run from P1X to P1X + width - 1: at 100 with width 51
        // the centre is 125.
        return new PointF(
            (float)((float)P1X + (b->ObjectWidth - 1) / 2.0),
            (float)((float)P1Y + (b->ObjectHeight - 1) / 2.0));
    }

    internal static unsafe void DrawObject(DrawObjectCl* b, Graphics g, Image[] globalImageSet, BoardCl* locBoard, [MarshalAs(UnmanagedType.U1)] bool ReverseDisplay, int FloatingPiece, [MarshalAs(UnmanagedType.U1)] bool atTop)
    {
        sbyte objType;
        SolidBrush myFillBrush = null;
        int P1Xsave, P1Ysave, cardPiece, cardPieceX, limPiece, limPieceX;
        Pen myDrawPen;
        SolidBrush myTextBrush = null;
        myDrawPen = null;
        // Outside the atTop pass the stored type is negated, so the sign an object's type is
        // stored with decides in which of the two passes it matches a given shape constant.
        if (atTop) objType = b->ObjectType; else objType = (sbyte)-b->ObjectType;
        if (b->ObjectPresent != 0)
        {
            g.SmoothingMode = SmoothingMode.HighQuality;
            myFillBrush = new SolidBrush((Color.FromArgb(b->ObjectFillA, b->ObjectFillR,
                b->ObjectFillG, b->ObjectFillB)));
            myTextBrush = new SolidBrush((Color.FromArgb(b->ObjectColorA, b->ObjectColorR,
                b->ObjectColorG, b->ObjectColorB)));
            myDrawPen = new Pen(myTextBrush);
            // The pen width is one twentieth of the scaled cell width: width 60 at scale 100 gives
            // 3 pixels.
            myDrawPen.Width = ((float)(b->ObjectWidth / 20.0 * b->ObjectScale / 100.0));
            myDrawPen.LineJoin = LineJoin.Round;
            if (objType == ObjTwoSquares)
                DrawTwoSquares(b, g, myFillBrush, myDrawPen);
            else if (objType == ObjRegion)
                DrawRegion(b, g, myFillBrush, myDrawPen);
            else if (objType == ObjArrow)
                DrawStraightArrow(b, g, myFillBrush, myDrawPen);
            else if (objType == ObjArrow2)
                DrawCurvedArrow(b, g, myFillBrush, myDrawPen);
            else if (objType == ObjDArrow)
                DrawDoubleArrow(b, g, myFillBrush, myDrawPen);
            else if (objType == ObjDArrow2)
                DrawCurvedDoubleArrow(b, g, myFillBrush, myDrawPen);
            else if (objType == ObjPiece)
                DrawPieceObject(b, g, globalImageSet, locBoard, ReverseDisplay,
                    FloatingPiece);
            else
            {
                P1Xsave = b->ObjectX1;
                P1Ysave = b->ObjectY1;
                // Types above 64 mark a repeated shape: 64 is taken off to get the shape, and the
                // number of steps across and down is the distance between the range bytes that
                // SetDrawObjectValues stored.
                if (objType > 64)
                {
                    objType = (sbyte)(objType - 64);
                    limPiece = Math.Abs(b->CardPiece - b->CardPiece2);
                    limPieceX = Math.Abs(b->CardPieceX - b->CardPieceX2);
                }
                else
                {
                    limPiece = 0;
                    limPieceX = 0;
                }
                // Both loops count down to zero, so there are limPiece + 1 copies across and
                // limPieceX + 1 down. Each copy is stepped linearly from the saved corner toward
                // P2, multiplying before the integer division: CardPiece 'c' to 'e' gives limPiece
                // 2, and with X1 100 and X2 200 the copies are at 200, 150 and 100.
                cardPieceX = limPieceX;
                while (cardPieceX >= 0)
                {
                    cardPiece = limPiece;
                    while (cardPiece >= 0)
                    {
                        b->ObjectX1 = P1Xsave;
                        if (limPiece != 0) b->ObjectX1 += cardPiece * (b->ObjectX2 - b->ObjectX1) / limPiece;
                        b->ObjectY1 = P1Ysave;
                        if (limPieceX != 0) b->ObjectY1 += cardPieceX * (b->ObjectY2 - b->ObjectY1) / limPieceX;
                        if (objType == ObjSquare) DrawSquare(b, g, myFillBrush, myDrawPen);
                        else if (objType == ObjTriangle) DrawTriangle(b, g, myFillBrush, myDrawPen);
                        else if (objType == ObjCircle) DrawCircle(b, g, myFillBrush, myDrawPen);
                        else if (objType == ObjHexagon) DrawHexagon(b, g, myFillBrush, myDrawPen);
                        else if (objType == ObjStar6) DrawStar6(b, g, myFillBrush, myDrawPen);
                        else if (objType == ObjStar5hole) DrawStar5Hole(b, g, myFillBrush, myDrawPen);
                        else if (objType == ObjStar5) DrawStar5(b, g, myFillBrush, myDrawPen);
                        else if (objType == ObjLetter) DrawLetter(b, g, myTextBrush);
                        else if (objType == ObjCross) DrawCross(b, g, myFillBrush, myDrawPen);
                        else if (objType == ObjUser) DrawUserImage(b, g, globalImageSet, locBoard, ReverseDisplay);
                        else if (objType == ObjTest) DrawTestObject(b, g, myFillBrush, myDrawPen);
                        --cardPiece;
                    }
                    --cardPieceX;
                }
                // The shapes read ObjectX1 and ObjectY1, so the stored corner is put back after
                // the copies.
                b->ObjectX1 = P1Xsave;
                b->ObjectY1 = P1Ysave;
            }
            if (myFillBrush != null) { myFillBrush.Dispose(); }
            if (myTextBrush != null) { myTextBrush.Dispose(); }
            if (myDrawPen != null) { myDrawPen.Dispose(); }
        }
    }

    internal static unsafe void DrawObjects(DrawObjectsCl* b, Graphics g, Image[] globalImageSet, BoardCl* locBoard, [MarshalAs(UnmanagedType.U1)] bool ReverseDisplay, int FloatingPiece, [MarshalAs(UnmanagedType.U1)] bool atTop)
    {
        DrawObjectsCl* cur;
        cur = b;
        while (cur != null)
        {
            // The walk starts at b itself, so the head node's object is drawn too, unlike the name
            // routines, which start after it.
            DrawObject(&cur->theDrawObject, g, globalImageSet, locBoard, ReverseDisplay, FloatingPiece, atTop);
            cur = cur->next;
        }
    }

    internal static unsafe void* DeleteDrawObjectsCl(DrawObjectsCl* b, uint _D)
    {
        // Bit 0 of _D decides whether b itself is freed after its list is cleared; b is returned
        // either way.
        ClearDrawObjects(b);
        if ((_D & 1) != 0) delete(b);
        return b;
    }

    internal static unsafe void DrawTriangle(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        Point[] mP;
        mP = null;
        double mSize;
        double mAngle, mXMid, mYMid;
        double mRMax;
        double mXMax, mYMax;
        double mXMin, mYMin;
        double objWidth = b->ObjectWidth - 1;
        double objHeight = b->ObjectHeight - 1;
        double mSinus3;
        double mX1, mX2, mX3, mY1, mY2, mY3;
        mXMid = ((double)(b->ObjectX1)) + objWidth / 2.0;
        mYMid = ((double)(b->ObjectY1)) + objHeight / 2.0;
        if (b->ObjectPar1 != 0)
        {
            // A nonzero par1 is a rotation in degrees, clockwise from pointing up: the vertices
            // sit on a circle of radius mRMax around the cell centre at par1, par1 + 120 and par1
            // + 240.
            mAngle = (double)(b->ObjectPar1);
            mSize = (objWidth / 2.0) * b->ObjectScale / 100.0;
            mRMax = mSize / (0.8660254037844386);
            mX3 = mXMid + mRMax * Math.Sin(mAngle * 3.14159265 / 180.0);
            mY3 = mYMid - mRMax * Math.Cos(mAngle * 3.14159265 / 180.0);
            mX2 = mXMid + mRMax * Math.Sin((120 + mAngle) * 3.14159265 / 180.0);
            mY2 = mYMid - mRMax * Math.Cos((120 + mAngle) * 3.14159265 / 180.0);
            mX1 = mXMid + mRMax * Math.Sin((240 + mAngle) * 3.14159265 / 180.0);
            mY1 = mYMid - mRMax * Math.Cos((240 + mAngle) * 3.14159265 / 180.0);
            mYMax = mY3; if (mY2 > mYMax) mYMax = mY2; if (mY1 > mYMax) mYMax = mY1;
            mYMin = mY3; if (mY2 < mYMin) mYMin = mY2; if (mY1 < mYMin) mYMin = mY1;
            // The midpoint is shifted so that the triangle's bounding box, not its circle, is
            // centred in the cell: at angle 0 the top vertex is R above and the other two are R/2
            // below, so the centre moves down by R/4.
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
        // Without par1 the triangle points up, with a half-base of half the scaled width and a
        // height, truncated to whole pixels, of about 1.732 half-bases: cell width 41 at scale 100
        // gives half-base 20 and height 34, with the apex 17 above the centre and the base 17
        // below it.
        mSize = (objWidth / 2.0) * b->ObjectScale / 100.0;
        mSinus3 = (int)(2.0 * mSize / 1.1547005383792515);
        mP = new Point[3];
        mP[0] = newP(mXMid, mYMid - mSinus3 / 2.0);
        mP[1] = newP(mXMid + mSize, mYMid - mSinus3 / 2.0 + mSinus3);
        mP[2] = newP(mXMid - mSize, mYMid - mSinus3 / 2.0 + mSinus3);
        g.FillPolygon(myFillBrush, mP);
        g.DrawPolygon(myDrawPen, mP);
        mP = null;
    }

    internal static unsafe void DrawCircle(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        double mCentreX;
        double mXMax = b->ObjectWidth - 1;
        double mYMax = b->ObjectHeight - 1;
        double mCentreY;
        mCentreX = b->ObjectX1 + mXMax / 2.0;
        mCentreY = b->ObjectY1 + mYMax / 2.0;
        if (b->ObjectPar1 != 0)
        {
            // A nonzero par1 is the height as a percent of the width: 100 makes a circle from the
            // smaller side, below 100 the height follows the width (60 wide at 50 gives 30 high),
            // and above 100 the width follows the height.
            if (b->ObjectPar1 == 100) { if (mYMax > mXMax) mYMax = mXMax; else mXMax = mYMax; }
            else if (b->ObjectPar1 < 100) { mYMax = (mXMax * (double)(b->ObjectPar1) / 100.0); }
            else { mXMax = (mYMax * 100.0 / (double)(b->ObjectPar1)); }
        }
        // The ellipse is scaled by ObjectScale and centred on the cell centre.
        double sizeX = mXMax * b->ObjectScale / 100.0;
        double sizeY = mYMax * b->ObjectScale / 100.0;
        g.FillEllipse(myFillBrush, d2f(mCentreX - sizeX / 2.0), d2f(mCentreY - sizeY / 2.0), d2f(sizeX), d2f(sizeY));
        g.DrawEllipse(myDrawPen, d2f(mCentreX - sizeX / 2.0), d2f(mCentreY - sizeY / 2.0), d2f(sizeX), d2f(sizeY));
    }

    internal static unsafe void DrawHexagon(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        Point[] mP;
        mP = null;
        double mCentreX;
        double mCentreY;
        double mSize;
        double mSizeF;
        double mX = b->ObjectWidth - 1;
        double mY = b->ObjectHeight - 1;
        mSize = mX;
        // The hexagon's height is its width divided by 0.8660254037844386; when that exceeds the
        // cell, the height is capped and the width is shrunk by the same ratio, so a 61 by 61 cell
        // gives height 60 and width about 51.96.
        double mEffSizeY = mSize / 0.8660254037844386;
        if (mEffSizeY > mY) { mEffSizeY = mY; mSize = 0.8660254037844386 * mEffSizeY; }
        mSize = mSize * b->ObjectScale / 100.0;
        mEffSizeY = mEffSizeY * b->ObjectScale / 100.0;
        mCentreX = b->ObjectX1 + mX / 2.0;
        mCentreY = b->ObjectY1 + mY / 2.0;
        mSizeF = mSize / 2.0;
        // The vertices are spaced in eighths of the height: the top and bottom points are 4
        // eighths from the centre and the side corners 2 eighths, so with height 60 they sit at 30
        // and 15.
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

    internal static unsafe void DrawStar5(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        Point[] mP;
        mP = null;
        double mCentreX;
        double mCentreY;
        double mSize;
        double mX = b->ObjectWidth - 1;
        double mY = b->ObjectHeight - 1;
        mSize = mX;
        double mEffSizeY = 0.9510565162951535 * mSize;
        // As in DrawHexagon, the width sets the size unless the height it needs exceeds the cell,
        // in which case the height caps it.
        if (mEffSizeY > mY) { mEffSizeY = mY; mSize = mEffSizeY / 0.9510565162951535; }
        mSize = mSize * b->ObjectScale / 100.0;
        mCentreX = b->ObjectX1 + mX / 2.0;
        // The top tip is placed half the scaled size above the cell's middle. Index 0 is the top
        // tip, 2 and 8 are the side tips, 4 and 6 the bottom tips, and the odd indices are the
        // inner corners between them, so the outline goes round the star in order.
        mCentreY = b->ObjectY1 + mY / 2.0 - 0.5 * mSize;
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

    internal static unsafe void DrawStar5Hole(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        double mCentreX;
        double mCentreY;
        double mSize;
        Point[] mP;
        mP = null;
        double mX = b->ObjectWidth - 1;
        double mY = b->ObjectHeight - 1;
        mSize = mX;
        double mEffSizeY = 0.9510565162951535 * mSize;
        if (mEffSizeY > mY) { mEffSizeY = mY; mSize = mEffSizeY / 0.9510565162951535; }
        mSize = mSize * b->ObjectScale / 100.0;
        mCentreX = b->ObjectX1 + mX / 2.0;
        mCentreY = b->ObjectY1 + mY / 2.0 - 0.5 * mSize;
        mP = new Point[5];
        // Only the five tips are used, in the order top, bottom right, left, right, bottom left,
        // so the outline crosses itself and FillPolygon's default alternate fill mode leaves the
        // inner pentagon unfilled.
        mP[4] = newP(mCentreX - 0.30901699437494745 * mSize, mCentreY + 0.9510565162951535 * mSize);
        mP[0] = newP(mCentreX, mCentreY);
        mP[1] = newP(mCentreX + 0.30901699437494745 * mSize, mCentreY + 0.9510565162951535 * mSize);
        mP[2] = newP(mP[1].X - 0.8090169943749475 * mSize, mP[1].Y - 0.5877852522924731 * mSize);
        mP[3] = newP(mP[4].X + 0.8090169943749475 * mSize, mP[4].Y - 0.5877852522924731 * mSize);
        g.FillPolygon(myFillBrush, mP);
        g.DrawPolygon(myDrawPen, mP);
        mP = null;
    }

    internal static unsafe void DrawStar6(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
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
        double mX0 = b->ObjectWidth - 1;
        double mY0 = b->ObjectHeight - 1;
        // par1 sets the inner corners' distance from the centre as a percent, 100 when it is zero.
        // Even indices are the six outer tips, placed like DrawHexagon's corners, and odd indices
        // are the inner corners, scaled by thick, so par1 50 halves their distance.
        if (b->ObjectPar1 != 0)
            thick = ((double)(b->ObjectPar1)) / 100.0;
        else
            thick = (1.0);
        mSide0Y = mX0;
        mEffSizeY = mSide0Y / 0.8660254037844386;
        if (mEffSizeY > mY0) { mEffSizeY = mY0; mSide0Y = 0.8660254037844386 * mEffSizeY; }
        mSide0Y = mSide0Y * b->ObjectScale / 100.0;
        mEffSizeY = mEffSizeY * b->ObjectScale / 100.0;
        mCentreX = b->ObjectX1 + mX0 / 2.0;
        mCentreY = b->ObjectY1 + mY0 / 2.0;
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

    internal static unsafe void DrawCross(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        Point[] mP;
        mP = null;
        double mSize;
        double mX0 = b->ObjectWidth - 1;
        double mY0 = b->ObjectHeight - 1;
        double mEffSizeY = mY0 * b->ObjectScale / 100.0;
        double mEffSizeX = mX0 * b->ObjectScale / 100.0;
        double mLeft = (double)(b->ObjectX1) + (mX0 - mEffSizeX) / 2.0;
        double mTop = (double)(b->ObjectY1) + (mY0 - mEffSizeY) / 2.0;
        // The arm width is par1 as half a percent of the scaled width, or 20 percent when par1 is
        // zero: scaled width 40 gives 8 pixels. The sixteen points go round an X shape, with each
        // box corner cut by mSize and the four notches reaching to mSize from the centre.
        if (b->ObjectPar1 != 0) mSize = b->ObjectPar1 / 200.0 * mEffSizeX; else mSize = 0.2 * mEffSizeX;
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

    internal static unsafe void DrawTwoSquares(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        int P1Xsave, P1Ysave;
        // The square is drawn at P1, then P1 is moved onto P2 for a second call and put back, so
        // the stored object is unchanged.
        P1Xsave = b->ObjectX1;
        P1Ysave = b->ObjectY1;
        DrawSquare(b, g, myFillBrush, myDrawPen);
        b->ObjectX1 = b->ObjectX2;
        b->ObjectY1 = b->ObjectY2;
        DrawSquare(b, g, myFillBrush, myDrawPen);
        b->ObjectX1 = P1Xsave;
        b->ObjectY1 = P1Ysave;
    }

    internal static unsafe void DrawRegion(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        int mP2X;
        int mP1X;
        int mP2Y;
        int mP1Y;
        double objWidth = b->ObjectWidth - 1;
        double objHeight = b->ObjectHeight - 1;
        mP1X = b->ObjectX1;
        mP1Y = b->ObjectY1;
        mP2X = b->ObjectX2;
        mP2Y = b->ObjectY2;
        // The corners are sorted so that P1 is the top left, and the rectangle runs from P1 to the
        // far side of P2's cell: P1 (200,100), P2 (100,300) and width 51 give a rectangle starting
        // at x 100 with width 150. ObjectScale is not used here.
        if (mP1X > mP2X) { int mtempX = mP1X; mP1X = mP2X; mP2X = mtempX; }
        if (mP1Y > mP2Y) { int mtempY = mP1Y; mP1Y = mP2Y; mP2Y = mtempY; }
        g.FillRectangle(myFillBrush, mP1X, mP1Y, mP2X + (int)(objWidth) - mP1X, mP2Y + (int)(objHeight) - mP1Y);
        g.DrawRectangle(myDrawPen, mP1X, mP1Y, mP2X + (int)(objWidth) - mP1X, mP2Y + (int)(objHeight) - mP1Y);
    }
}
