// The board painter: ShogiPaintCl and its draw objects.
internal unsafe partial class Module1
{
    // DrawObjectsCl destructor: the nodes after the head
    internal static void argy(DrawObjectsCl* b)
    {
        DrawObjectsCl* node = b->next;
        while (node != null)
        {
            DrawObjectsCl* next = node->next;
            delete(node);
            node = next;
        }
        b->next = null;
    }

    // ShogiPaintCl destructor
    internal static void aspf(ShogiPaintCl* b)
    {
        alqq((std.da*)((byte*)b + 12));
        argy((DrawObjectsCl*)((byte*)b + 460));
        alqq((std.da*)((byte*)b + 704));
    }
}
