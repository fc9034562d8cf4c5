/*
 * Draw objects are kept in a singly linked list of named nodes whose head node is passed as b;
 * name lookups and removals start at the node after the head. Names match either whole or as a
 * prefix, so every object whose name begins with an arrow's name can be removed or hidden
 * together. SetDrawObjectValues fills an object and makes it visible. DrawObject in
 * Module1.DrawShapes.cs builds brushes and a pen from the object's colours and calls DrawLetter,
 * DrawUserImage or one of the four arrow routines; arrows are filled outlines of cubic Bézier
 * segments built in ArrowOutline.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

// Draw objects: the named list (DrawObjectsCl) and the shapes Module1.DrawShapes.cs does not hold.
internal unsafe partial class Module1
{
    // DrawObjectCl::Set: the shape, its squares and their pixel places, size, parameters, colours
    internal static void SetDrawObjectValues(DrawObjectCl* b, sbyte type, sbyte* field, int p1x, int p1y, int p2x, int p2y, int pw, int ph, int size, int par1, int par2, int fca, int fcr, int fcg, int fcb, int lca, int lcr, int lcg, int lcb)
    {
        // Construct clears the visible flag first and ShowDrawObject sets it again at the end, so
        // a fully set object is visible.
        ConstructDrawObject(b);
        b->ObjectType = type;
        sbyte* text = &b->ObjectText;
        // Copies at most seven bytes of field into the eight bytes starting at ObjectText,
        // stopping after its first zero and zeroing every later byte, so the text ends in a zero;
        // for "c3e5" the text is c, 3, e, 5 and then four zeros.
        for (int i = 0; i < 8; i++)
            text[i] = i < 7 && field != null && (i == 0 || text[i - 1] != 0) ? field[i] : (sbyte)0;
        b->ObjectX1 = p1x;
        b->ObjectY1 = p1y;
        b->ObjectX2 = p2x;
        b->ObjectY2 = p2y;
        b->ObjectWidth = pw;
        b->ObjectHeight = ph;
        b->ObjectScale = size;
        b->ObjectPar1 = par1;
        b->ObjectPar2 = par2;
        // The byte casts keep only the low eight bits of each colour part.
        b->ObjectFillA = (byte)fca;
        b->ObjectFillR = (byte)fcr;
        b->ObjectFillG = (byte)fcg;
        b->ObjectFillB = (byte)fcb;
        b->ObjectColorA = (byte)lca;
        b->ObjectColorR = (byte)lcr;
        b->ObjectColorG = (byte)lcg;
        b->ObjectColorB = (byte)lcb;
        // the file and rank range a repeated shape covers
        b->CardPiece = field != null && field[0] != 0 ? field[0] : 0;
        b->CardPieceX = field != null && field[0] != 0 ? field[1] : 0;
        // Bytes 0 and 1 give one corner of the range and bytes 2 and 3 the other; without a second
        // square the range collapses onto the first, so DrawObject draws one copy. For "c3e5" both
        // ranges span 2, which gives a three by three block.
        b->CardPiece2 = field != null && field[0] != 0 && field[2] != 0 ? field[2] : b->CardPiece;
        b->CardPieceX2 = field != null && field[0] != 0 && field[2] != 0 ? field[3] : b->CardPieceX;
        ShowDrawObject(b);
    }

    /// <summary>
    /// Compares the node's name with the first name-&gt;Size characters of name: whole also
    /// requires equal lengths, otherwise the node's name only has to be at least that long, so it
    /// starts with name. A node without a name never matches.
    /// </summary>
    static bool NameStartsWith(DrawObjectsCl* node, std.@string* name, bool whole)
    {
        if (node->name == null)
            return false;
        uint length = NarrowTraitsLength(node->name);
        return (whole ? length == name->Size : length >= name->Size) && NarrowTraitsCompare(node->name, StringCStr(name), name->Size) == 0;
    }

    // find the object of that name, or add it
    internal static DrawObjectCl* FindOrAddDrawObject(DrawObjectsCl* b, std.@string* name)
    {
        // The head node itself is never matched; the walk ends on the last node, and a new node is
        // appended there when nothing matches.
        DrawObjectsCl* node = b;
        while (node->next != null)
        {
            node = node->next;
            if (NameStartsWith(node, name, true))
                return &node->theDrawObject;
        }
        // The node and its name come from @new and are given back with delete in
        // RemoveDrawObjects; the new object is constructed and so starts hidden.
        node->next = (DrawObjectsCl*)@new((uint)sizeof(DrawObjectsCl));
        node = node->next;
        node->name = (sbyte*)@new(name->Size + 1);
        Buffer.MemoryCopy(StringCStr(name), node->name, name->Size + 1, name->Size);
        ConstructDrawObject(&node->theDrawObject);
        return &node->theDrawObject;
    }

    // remove the objects of that name, or whose names begin with it
    static void RemoveDrawObjects(DrawObjectsCl* b, std.@string* name, bool whole)
    {
        // node trails one behind the node being tested; after an unlink it stays put, so the node
        // that moved up is tested too and consecutive matches are all removed. The head node is
        // never removed.
        DrawObjectsCl* node = b;
        while (node->next != null)
        {
            DrawObjectsCl* next = node->next;
            if (NameStartsWith(next, name, whole))
            {
                node->next = next->next;
                delete(next->name);
                delete(next);
            }
            else
                node = next;
        }
    }

    internal static void RemoveNamedDrawObject(DrawObjectsCl* b, std.@string* name)
    {
        RemoveDrawObjects(b, name, true);
    }

    // an arrow: every object whose name begins with the arrow's name
    internal static void RemoveArrowObjects(DrawObjectsCl* b, std.@string* name)
    {
        RemoveDrawObjects(b, name, false);
    }

    // hide them
    internal static void HideArrowObjects(DrawObjectsCl* b, std.@string* name)
    {
        // Hidden objects stay in the list with their values; only the visible flag is cleared.
        for (DrawObjectsCl* node = b->next; node != null; node = node->next)
            if (NameStartsWith(node, name, false))
                HideDrawObject(&node->theDrawObject);
    }

    // a letter: par1 is its character
    internal static void DrawLetter(DrawObjectCl* b, Graphics g, SolidBrush myTextBrush)
    {
        // The font height is 70 percent of the scaled cell height in pixels: height 50 at scale
        // 100 gives 35. A size of zero or less, or a character code of zero or less, draws
        // nothing; the letter is centred in the unscaled cell.
        float size = (float)(b->ObjectHeight * b->ObjectScale / 100.0 * 0.7);
        if (size <= 0 || b->ObjectPar1 <= 0)
            return;
        using (Font font = new Font(FontFamily.GenericSansSerif, size, FontStyle.Bold, GraphicsUnit.Pixel))
        using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
        {
            g.DrawString(((char)b->ObjectPar1).ToString(), font, myTextBrush, new RectangleF(b->ObjectX1, b->ObjectY1, b->ObjectWidth, b->ObjectHeight), format);
        }
    }

    // a user image: par1 is its number in the image set
    internal static void DrawUserImage(DrawObjectCl* b, Graphics g, Image[] globalImageSet, BoardCl* locBoard, bool ReverseDisplay)
    {
        // Number 0, numbers past the end of the set and empty slots draw nothing. The image is
        // scaled by ObjectScale percent and centred in the cell: width 60 at scale 50 gives 30
        // pixels, placed 15 in from the left edge.
        int nr = b->ObjectPar1;
        if (nr <= 0 || nr >= globalImageSet.Length || globalImageSet[nr] == null)
            return;
        double width = b->ObjectWidth * b->ObjectScale / 100.0, height = b->ObjectHeight * b->ObjectScale / 100.0;
        g.DrawImage(globalImageSet[nr], f2i(b->ObjectX1 + (b->ObjectWidth - width) / 2), f2i(b->ObjectY1 + (b->ObjectHeight - height) / 2), f2i(width), f2i(height));
    }

    // the outline of an arrow from the middle of P1 to the middle of P2, as cubic Bézier
    // segments for DrawFillBezierF: bent when curved, with a head at both ends when doubleHead
    static PointF[] ArrowOutline(DrawObjectCl* b, bool curved, bool doubleHead)
    {
        // Both ends are cell centres; when they are under one pixel apart there is no direction,
        // so null is returned and DrawArrow draws nothing.
        PointF from = DrawObjectCentre(b, b->ObjectX1, b->ObjectY1), to = DrawObjectCentre(b, b->ObjectX2, b->ObjectY2);
        double dx = to.X - from.X, dy = to.Y - from.Y, length = Math.Sqrt(dx * dx + dy * dy);
        if (length < 1)
            return null;
        // u is the unit direction and n is perpendicular to it; at(along, side) places a point
        // that far along u and that far along n. With width 60, scale 100 and par1 0 the shaft
        // half-width is 4.8, the head half-width 13.2 and the head length 21, unless the arrow is
        // shorter than that (or, with two heads, shorter than twice that), when the head length
        // becomes the whole length or half of it.
        double ux = dx / length, uy = dy / length, nx = -uy, ny = ux;
        double scale = b->ObjectWidth * b->ObjectScale / 100.0;
        double shaft = scale * (b->ObjectPar1 != 0 ? b->ObjectPar1 / 100.0 : 1.0) * 0.08, head = scale * 0.22, headLength = Math.Min(scale * 0.35, length / (doubleHead ? 2 : 1));
        double bend = curved ? length * 0.2 : 0;
        Func<double, double, PointF> at = (along, side) => newPF(from.X + ux * along + nx * side, from.Y + uy * along + ny * side);
        // The corners go round the outline once: for one head from the tail along one shaft edge
        // to the tip and back along the other; for two heads from one tip round both heads.
        PointF[] corners = doubleHead
            ? new[] { at(0, 0), at(headLength, head), at(headLength, shaft), at(length - headLength, shaft), at(length - headLength, head), at(length, 0), at(length - headLength, -head), at(length - headLength, -shaft), at(headLength, -shaft), at(headLength, -head) }
            : new[] { at(0, shaft), at(length - headLength, shaft), at(length - headLength, head), at(length, 0), at(length - headLength, -head), at(length - headLength, -shaft), at(0, -shaft) };
        // the long edges of the shaft bend
        int first = doubleHead ? 2 : 0, second = doubleHead ? 7 : 5;
        // Each edge becomes one cubic segment: its start corner and two control points at one and
        // two thirds of the way to the next corner, so points holds three entries per corner and
        // the last edge runs back to corners[0]. Only the two shaft edges have their control
        // points pushed sideways by 20 percent of the length, both to the same side, so the shaft
        // bows while the heads stay straight.
        PointF[] points = new PointF[corners.Length * 3];
        for (int i = 0; i < corners.Length; i++)
        {
            PointF p = corners[i], q = corners[(i + 1) % corners.Length];
            double off = i == first || i == second ? bend : 0;
            points[i * 3] = p;
            points[i * 3 + 1] = newPF(p.X + (q.X - p.X) / 3 + nx * off, p.Y + (q.Y - p.Y) / 3 + ny * off);
            points[i * 3 + 2] = newPF(p.X + 2 * (q.X - p.X) / 3 + nx * off, p.Y + 2 * (q.Y - p.Y) / 3 + ny * off);
        }
        return points;
    }

    static void DrawArrow(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen, bool curved, bool doubleHead)
    {
        PointF[] outline = ArrowOutline(b, curved, doubleHead);
        if (outline != null)
            DrawFillBezierF(g, myFillBrush, myDrawPen, outline);
    }

    internal static void DrawStraightArrow(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        DrawArrow(b, g, myFillBrush, myDrawPen, false, false);
    }

    internal static void DrawCurvedArrow(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        DrawArrow(b, g, myFillBrush, myDrawPen, true, false);
    }

    internal static void DrawDoubleArrow(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        DrawArrow(b, g, myFillBrush, myDrawPen, false, true);
    }

    internal static void DrawCurvedDoubleArrow(DrawObjectCl* b, Graphics g, SolidBrush myFillBrush, Pen myDrawPen)
    {
        DrawArrow(b, g, myFillBrush, myDrawPen, true, true);
    }
}
