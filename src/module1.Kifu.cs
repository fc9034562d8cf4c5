// The game record: the move tree of KifuCl and MoveCl.
internal unsafe partial class Module1
{
    // MoveCl destructor
    internal static void arxp(MoveCl* b)
    {
        alqq(&b->sfen);
        StrTidy(&b->comment, 2);
        alqq(&b->move);
        alqq(&b->objects);
    }

    // delete a move with every move after it
    static void DeleteMoveTree(MoveCl* move)
    {
        MoveCl* child = move->Childmove;
        while (child != null)
        {
            MoveCl* next = child->Nextmove;
            DeleteMoveTree(child);
            child = next == move->Childmove ? null : next;
        }
        arxq(move, 1);
    }

    // KifuCl destructor
    internal static void aryf(KifuCl* b)
    {
        if (b->firstMove != null)
            DeleteMoveTree(b->firstMove);
        b->firstMove = b->lastMove = b->actualMove = null;
        alqq(&b->txtFormat);
    }
}
