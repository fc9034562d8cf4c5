using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// The game record: the move tree of KifuCl and MoveCl. firstMove holds the start position;
// each move keeps the position after it. The moves after a move form a ring (Nextmove) that
// starts at its Childmove, the main line.
internal unsafe partial class Module1
{
    // MoveCl destructor
    internal static void ReleaseMove(MoveCl* b)
    {
        StringDestroy(&b->sfen);
        StrTidy(&b->comment, 2);
        StringDestroy(&b->move);
        StringDestroy(&b->goodBad);
        StringDestroy(&b->objects);
    }

    // delete a move with every move after it
    static void DeleteMoveTree(MoveCl* move)
    {
        // Nextmove is read before the child is freed. The ring ends when it comes back to the
        // first child. Recursion goes as deep as the longest line.
        MoveCl* child = move->Childmove;
        while (child != null)
        {
            MoveCl* next = child->Nextmove;
            DeleteMoveTree(child);
            child = next == move->Childmove ? null : next;
        }
        DeleteMoveCl(move, 1);
    }

    // KifuCl destructor
    internal static void ReleaseKifu(KifuCl* b)
    {
        if (b->firstMove != null)
            DeleteMoveTree(b->firstMove);
        // Clearing the pointers and the handle keeps a second call from freeing the tree or the
        // handle again.
        b->firstMove = b->lastMove = b->actualMove = null;
        StringDestroy(&b->txtFormat);
        if (b->tags != IntPtr.Zero)
            GCHandle.FromIntPtr(b->tags).Free();
        b->tags = IntPtr.Zero;
    }

    // a managed string into a native one
    internal static void FromMSStr(std.@string* str, string text)
    {
        IntPtr cStr = Marshal.StringToHGlobalAnsi(text);
        StringAssign(str, (sbyte*)cStr);
        Marshal.FreeHGlobal(cStr);
    }

    internal static void FromMSStr(std.wstring* str, string text)
    {
        fixed (char* p = text)
        {
            StrAssign(str, p, (uint)text.Length, 2);
        }
    }

    internal static KifuCl* NewKifu()
    {
        KifuCl* b = (KifuCl*)@new((uint)sizeof(KifuCl));
        // A native struct cannot hold a managed reference, so the Dictionary lives behind a
        // GCHandle that ReleaseKifu must free.
        b->tags = GCHandle.ToIntPtr(GCHandle.Alloc(new Dictionary<string, string>()));
        KifuNewGame(b, SFEN_Hirate);
        return b;
    }

    // a new game from this start position: no moves, no tags
    internal static void KifuNewGame(KifuCl* b, sbyte* sfen)
    {
        // firstMove is freed when it is non-null, so a new block must start with it null.
        if (b->firstMove != null)
            DeleteMoveTree(b->firstMove);
        KifuTags(b).Clear();
        b->fileArrowMode = 0;
        b->kingStyleI = 0;
        b->firstMove = NewMove(null, ToMSStr(GameStartMove), ToMSStr(sfen));
        b->actualMove = b->firstMove;
        ClearBookmarks(b);
        b->changedB = false;
        UpdateLastMove(b);
    }

    internal static Dictionary<string, string> KifuTags(KifuCl* b)
    {
        return (Dictionary<string, string>)GCHandle.FromIntPtr(b->tags).Target;
    }

    internal static string GetKifuTag(KifuCl* b, char* tag)
    {
        string value;
        return KifuTags(b).TryGetValue(new string(tag), out value) ? value : "";
    }

    internal static void SetKifuTag(KifuCl* b, char* tag, string value)
    {
        // An empty value removes the tag; GetKifuTag returns "" for a missing one, so empty and
        // absent are the same.
        if (value == "")
            KifuTags(b).Remove(new string(tag));
        else
            KifuTags(b)[new string(tag)] = value;
    }

    // a move after prev (the last of its variations); firstMove without prev
    static MoveCl* NewMove(MoveCl* prev, string move, string sfen)
    {
        MoveCl* m = (MoveCl*)@new((uint)sizeof(MoveCl));
        m->Prevmove = prev;
        // A lone move is a ring of one.
        m->Nextmove = m;
        m->posValue = ValueNotSet;
        FromMSStr(&m->move, move);
        FromMSStr(&m->sfen, sfen);
        if (prev != null)
        {
            MoveCl* first = prev->Childmove;
            if (first == null)
                prev->Childmove = m;
            else
            {
                // The new variation goes at the end of the ring, so Childmove, the main line,
                // stays as it was.
                MoveCl* last = first;
                while (last->Nextmove != first)
                    last = last->Nextmove;
                last->Nextmove = m;
                m->Nextmove = first;
            }
        }
        return m;
    }

    // a board move, a drop, or else a special move (Game*Move, GameEndValue*)
    internal static bool IsSpecialMove(string move)
    {
        // Board moves start with a digit, and drops have '*' or offBoardCh at index 1. Any text
        // shorter than 4 characters is special.
        return !(move.Length >= 4 && (move[0] >= '1' && move[0] <= '9' || move[1] == '*' || move[1] == offBoardCh));
    }

    // an SFEN without its move number: the same position
    internal static string PositionKey(string sfen)
    {
        // sfen must contain a space, or Substring throws.
        return sfen.Substring(0, sfen.LastIndexOf(' '));
    }

    // the position after the move: a dummy or silent move passes, the other special moves keep it
    internal static string PositionAfter(string sfen, string move)
    {
        BoardCl board = default(BoardCl);
        IntPtr sfenCStr = Marshal.StringToHGlobalAnsi(sfen), moveCStr = Marshal.StringToHGlobalAnsi(move);
        SetSFEN(&board, (sbyte*)sfenCStr);
        if (!IsSpecialMove(move))
            DoMove(&board, (sbyte*)moveCStr);
        else if (move == ToMSStr(GameDummyMove) || move == ToMSStr(GameSilentMove))
        {
            *(byte*)&board = (byte)(*(byte*)&board == 0 ? 1 : 0);
            board.moveNumber++;
        }
        Marshal.FreeHGlobal(sfenCStr);
        Marshal.FreeHGlobal(moveCStr);
        DeleteBoardCl(&board, 0);
        return GetSFEN(&board);
    }

    // add a move after the actual one and make it actual: an identical move is followed,
    // another one opens a variation
    internal static void KifuAddMove(KifuCl* b, sbyte* move, bool flag)
    {
        string text = ToMSStr(move);
        MoveCl* first = b->actualMove->Childmove, child = first;
        while (child != null)
        {
            // An ordinal compare means an identical move text is followed rather than added twice.
            if (ToMSStr(&child->move) == text)
            {
                SetActualMove(b, child);
                return;
            }
            child = child->Nextmove == first ? null : child->Nextmove;
        }
        // The new position is built from the actual move's sfen before SetActualMove replaces it.
        SetActualMove(b, NewMove(b->actualMove, text, PositionAfter(ToMSStr(&b->actualMove->sfen), text)));
        b->changedB = true;
    }

    // resync after the actual move changed: the last move ends its line
    internal static void UpdateLastMove(KifuCl* b)
    {
        MoveCl* move = b->actualMove;
        while (move->Childmove != null)
            move = move->Childmove;
        b->lastMove = move;
    }

    // next / previous move; false at the end
    internal static bool KifuNextMove(KifuCl* b, bool flag)
    {
        if (b->actualMove->Childmove == null)
            return false;
        SetActualMove(b, b->actualMove->Childmove);
        return true;
    }

    internal static bool KifuPrevMove(KifuCl* b, bool flag)
    {
        if (b->actualMove == b->firstMove)
            return false;
        SetActualMove(b, b->actualMove->Prevmove);
        return true;
    }

    static int MoveNumber(MoveCl* move)
    {
        int number = 0;
        for (; move->Prevmove != null; move = move->Prevmove)
            number++;
        return number;
    }

    // go to move number nr of the actual line
    internal static void KifuGoToMoveNr(KifuCl* b, uint nr, bool flag)
    {
        int number = MoveNumber(b->actualMove);
        // Stops at the start or at the end of the line when nr is out of range. Going forward
        // follows Childmove.
        while (number > nr && KifuPrevMove(b, false))
            number--;
        while (number < nr && KifuNextMove(b, false))
            number++;
    }

    // the moves in the order of a depth-first walk over all variations
    static List<IntPtr> AllMoves(KifuCl* b)
    {
        List<IntPtr> moves = new List<IntPtr>();
        Stack<IntPtr> todo = new Stack<IntPtr>();
        // An explicit stack keeps long lines from deepening the call stack; firstMove must not be
        // null.
        todo.Push((IntPtr)b->firstMove);
        while (todo.Count > 0)
        {
            MoveCl* move = (MoveCl*)todo.Pop();
            moves.Add((IntPtr)move);
            List<IntPtr> children = new List<IntPtr>();
            for (MoveCl* child = move->Childmove; child != null; child = child->Nextmove == move->Childmove ? null : child->Nextmove)
                children.Add((IntPtr)child);
            // Children are pushed in reverse, so the main line comes off first. For example, A, B,
            // C are pushed as C, B, A.
            for (int i = children.Count - 1; i >= 0; i--)
                todo.Push(children[i]);
        }
        return moves;
    }

    // the next position of that walk, after the last one the first again
    internal static void KifuNextInTree(KifuCl* b)
    {
        List<IntPtr> moves = AllMoves(b);
        SetActualMove(b, (MoveCl*)moves[(moves.IndexOf((IntPtr)b->actualMove) + 1) % moves.Count]);
    }

    // the end of the previous / next line of that walk
    internal static void KifuPreviousLastMove(KifuCl* b)
    {
        List<IntPtr> moves = AllMoves(b);
        for (int i = moves.IndexOf((IntPtr)b->actualMove) - 1; i >= 0; i--)
            if (((MoveCl*)moves[i])->Childmove == null)
            {
                SetActualMove(b, (MoveCl*)moves[i]);
                return;
            }
    }

    internal static void KifuNextLastMove(KifuCl* b)
    {
        List<IntPtr> moves = AllMoves(b);
        for (int i = moves.IndexOf((IntPtr)b->actualMove) + 1; i < moves.Count; i++)
            if (((MoveCl*)moves[i])->Childmove == null)
            {
                SetActualMove(b, (MoveCl*)moves[i]);
                return;
            }
    }

    // make the line through the move the main line
    internal static void MakeMainLine(MoveCl* b)
    {
        // Each move becomes its parent's Childmove up to the start. The ring order stays the same;
        // only its entry changes.
        for (MoveCl* move = b; move->Prevmove != null; move = move->Prevmove)
            move->Prevmove->Childmove = move;
    }

    // take the move with the moves after it out of the tree; the bookmarks in it are cleared
    // unless keepBookmarksB
    static void Unlink(KifuCl* b, MoveCl* move, bool keepBookmarksB)
    {
        MoveCl* prev = move->Prevmove;
        // prev must be non-null, and both callers return before a first move gets here.
        if (move->Nextmove == move)
            prev->Childmove = null;
        else
        {
            MoveCl* before = move;
            while (before->Nextmove != move)
                before = before->Nextmove;
            before->Nextmove = move->Nextmove;
            // When the main line is removed, the next variation becomes the main line.
            if (prev->Childmove == move)
                prev->Childmove = move->Nextmove;
        }
        // A ring of one keeps the cut move from pointing back into its old ring.
        move->Nextmove = move;
        for (int i = 0; i < 10; i++)
            if (b->bookmarks[i] != null && IsInTree(move, b->bookmarks[i]) != keepBookmarksB)
                b->bookmarks[i] = null;
    }

    // delete the actual move with the moves after it; its previous move becomes actual
    internal static void KifuDeleteMove(KifuCl* b)
    {
        MoveCl* move = b->actualMove, prev = move->Prevmove;
        if (prev == null)
            return;
        Unlink(b, move, false);
        // actualMove points at freed memory until SetActualMove below, and nothing in between
        // reads it.
        DeleteMoveTree(move);
        b->changedB = true;
        SetActualMove(b, prev);
    }

    // the actual position becomes the start of the game: the moves before it and the other
    // lines are deleted, the moves after it stay
    internal static void DeletePreviousMoves(KifuCl* b)
    {
        MoveCl* move = b->actualMove;
        if (move == b->firstMove)
            return;
        Unlink(b, move, true);
        // move was cut out first, so deleting from the old first move leaves it and its later
        // moves alone.
        DeleteMoveTree(b->firstMove);
        move->Prevmove = null;
        StringAssign(&move->move, GameStartMove);
        b->firstMove = move;
        KifuTreeChanged(b);
    }

    static bool IsInTree(MoveCl* root, MoveCl* move)
    {
        // True when root is the move itself or one of its earlier moves.
        for (; move != null; move = move->Prevmove)
            if (move == root)
                return true;
        return false;
    }

    // the tree changed
    internal static void KifuTreeChanged(KifuCl* b)
    {
        b->changedB = true;
        UpdateLastMove(b);
    }

    // the arrow and comment modes for every game, or for this one only; txtFormat the text format
    internal static void KifuSetModes(KifuCl* b, bool all, bool arrow, bool comment, std.@string* txtFormat)
    {
        SetDefaultArrowMode(b, arrow);
        SetDefaultCommentMode(b, comment);
        if (all)
            b->fileArrowMode = 0;
        StringAssign(&b->txtFormat, txtFormat);
    }

    // mark a move good or bad by the change of the value it brought for its side: from
    // veryGood and good up, from bad and veryBad down; the previous move with markPrevMoveB
    internal static bool AutoMarkGoodBad(KifuCl* b, int useLastMoveValue, int veryBad, int bad, int good, int veryGood, bool markPrevMoveB)
    {
        MoveCl* move = markPrevMoveB ? b->actualMove->Prevmove : b->actualMove;
        if (move == null || move->Prevmove == null || move->posValue == ValueNotSet)
            return false;
        // An unset earlier value is replaced by useLastMoveValue.
        int before = move->Prevmove->posValue == ValueNotSet ? useLastMoveValue : move->Prevmove->posValue;
        // the side that made the move: the side to move before it
        int side = ToMSStr(&move->Prevmove->sfen).Contains(" w ") ? -1 : 1;
        // The gain is positive when the move helped its side. For example, 100 going to 40 with
        // side -1 gives 60. veryBad is tested before bad, so it should not be smaller.
        int gain = side * (move->posValue - before);
        sbyte* mark = gain <= -veryBad ? GBMoveVeryBad : gain <= -bad ? GBMoveBad : gain >= veryGood ? GBMoveVeryGood : gain >= good ? GBMoveGood : null;
        if (mark == null)
            return false;
        StringAssign(&move->goodBad, mark);
        return true;
    }

    // the comment's texts per language, each after its tag "[[en]]"; text before any tag
    // belongs to every language
    internal static void RemoveLanguageTagIfPossible(std.wstring* comment)
    {
        string text = ToMSStr(comment);
        int end;
        // Strips only a single leading tag with no other tag after it. For example, "[[en]]Hi"
        // becomes "Hi".
        if (text.StartsWith("[[") && (end = text.IndexOf("]]")) > 0 && text.IndexOf("[[", end) < 0)
            FromMSStr(comment, text.Substring(end + 2));
    }

    // the comment's text in that language: the text before the tags and its part, or all of an
    // untagged comment
    internal static string GetCommentText(string comment, string language)
    {
        if (!comment.Contains("[["))
            return comment;
        string shared = comment.Substring(0, comment.IndexOf("[["));
        int start = comment.IndexOf("[[" + language + "]]");
        if (start < 0)
            return shared;
        // Skips the tag "[[" + language + "]]", which is language.Length + 4 characters.
        start += language.Length + 4;
        int end = comment.IndexOf("[[", start);
        return shared + (end < 0 ? comment.Substring(start) : comment.Substring(start, end - start));
    }

    // the comment with the text of that language replaced (less the text before the tags, which
    // stays); the first text of an empty comment gets its language's tag
    internal static string SetCommentText(string comment, string language, string text)
    {
        // A non-empty untagged comment is replaced whole. An empty one goes on and gets a tag, so
        // "" with en and "Hi" becomes "[[en]]Hi".
        if (comment != "" && !comment.Contains("[["))
            return text;
        string shared = comment.Substring(0, Math.Max(0, comment.IndexOf("[[")));
        // GetCommentText returns the shared text plus the part, so the shared text is cut off
        // before the part is stored. An empty text removes that language's part.
        if (text.StartsWith(shared, StringComparison.Ordinal))
            text = text.Substring(shared.Length);
        string tag = "[[" + language + "]]";
        int start = comment.IndexOf(tag);
        if (start < 0)
            return text == "" ? comment : comment + tag + text;
        int end = comment.IndexOf("[[", start + tag.Length);
        string rest = end < 0 ? "" : comment.Substring(end);
        return comment.Substring(0, start) + (text == "" ? "" : tag + text) + rest;
    }
}
