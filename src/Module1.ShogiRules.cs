using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

// The rules of standard shogi on BoardCl: positions from and to SFEN, making moves, and the
// legal moves. Squares are named "7g" (file 1..9, rank a..i); a move is "7g7f", "8h2b+"
// (promoting), "P*5e" (a drop from the hand) or "P#5e" (from the box, offBoardCh).
internal unsafe partial class Module1
{
    // the steps (dx, dy for sente) and the slides of each piece 1..15
    static readonly sbyte[] GoldSteps = { -1, -1, 0, -1, 1, -1, -1, 0, 1, 0, 0, 1 };
    /// <summary>
    /// The eight neighbours. A dy of -1 points towards rank a, the way sente moves, and Targets
    /// multiplies dy by the side, so gote's steps mirror.
    /// </summary>
    static readonly sbyte[] KingSteps = { -1, -1, 0, -1, 1, -1, -1, 0, 1, 0, -1, 1, 0, 1, 1, 1 };
    static readonly sbyte[] Diagonals = { -1, -1, 1, -1, -1, 1, 1, 1 };
    static readonly sbyte[] Orthogonals = { 0, -1, -1, 0, 1, 0, 0, 1 };
    /// <summary>
    /// Indexed by the absolute piece number, 0 unused: 1..8 follow PieceLetters (P L N S G B R K),
    /// 9..12 step as gold, 13 steps orthogonally and slides diagonally, 14 steps diagonally and
    /// slides orthogonally, and 15 steps as a king. A null entry means no steps.
    /// </summary>
    static readonly sbyte[][] PieceSteps =
    {
        null, new sbyte[] { 0, -1 }, null, new sbyte[] { -1, -2, 1, -2 },
        new sbyte[] { -1, -1, 0, -1, 1, -1, -1, 1, 1, 1 }, GoldSteps, null, null, KingSteps,
        GoldSteps, GoldSteps, GoldSteps, GoldSteps, Orthogonals, Diagonals, KingSteps
    };
    /// <summary>
    /// Only 2 (one forward ray), 6, 7, 13 and 14 slide; a piece may have both steps and slides.
    /// </summary>
    static readonly sbyte[][] PieceSlides =
    {
        null, null, new sbyte[] { 0, -1 }, null, null, null, Diagonals, Orthogonals, null,
        null, null, null, null, Diagonals, Orthogonals, null
    };
    /// <summary>
    /// Letter i - 1 is piece i for 1..8; 15 prints as K as well.
    /// </summary>
    const string PieceLetters = "PLNSGBRK";

    // standard shogi (GameTypeI 0) is the only game, category 0
    internal static int GameCategory()
    {
        // The static constructor sets GameTypeI to 0, so the category is 0 too.
        return GameTypeI;
    }

    // the image of a piece: 1..15 sente, 16..30 gote
    internal static byte Piece2ImageNr(sbyte piece, bool reverse)
    {
        // Gote pieces are negative: -1 gives 16 and -15 gives 30.
        return (byte)(piece > 0 ? piece : 15 - piece);
    }

    internal static BoardCl* NewBoard()
    {
        BoardCl* b = (BoardCl*)@new((uint)sizeof(BoardCl));
        SetSFEN(b, SFEN_Hirate);
        return b;
    }

    // BoardCl's deleting destructor: releases the move record, and frees the board when bit 0 of
    // flags is set
    internal static void* DeleteBoardCl(BoardCl* b, uint flags)
    {
        // The std::string at offset 204 is the move record that DoMove fills. It is destroyed in
        // both cases, so with bit 0 clear only the memory is left to the caller.
        StringDestroy((std.@string*)((byte*)b + 204));
        if ((flags & 1) != 0)
        {
            delete(b);
        }
        return b;
    }

    // the pieces of that kind in its side's hand, and for a king the kings in the box
    internal static int HandOrBoxCount(BoardCl* b, sbyte piece)
    {
        // 15 counts as a king too; kings never go into a hand, so both kinds share box slot 8.
        return Math.Abs(piece) == 8 || Math.Abs(piece) == 15 ? BoxCount(b, 8) : HandCount(b, piece);
    }

    internal static void SetField(BoardCl* b, sbyte* field, int piece)
    {
        // A square name such as "7g" gives x 6, y 6.
        SetField(b, field[0] - '1', field[1] - 'a', piece);
    }

    internal static void UpdateKingStyle(BoardCl* b)
    {
        *((sbyte*)b + 201) = KingStyle(b);
    }

    // the position from an SFEN: squares, side to move, hands, move number
    internal static void SetSFEN(BoardCl* b, sbyte* sfen)
    {
        // Clears the squares and, from offset 152, the hands, because the hand field below adds to
        // them; the box counts from 166 are rebuilt by RecountBox at the end.
        for (int i = 8; i < 166; i++)
            *((sbyte*)b + i) = 0;
        // The board field lists rank a first and, within a rank, file 9 first, so x starts at 8
        // and counts down; a digit skips that many empty squares.
        int x = BoardSizeX - 1, y = 0, promote = 0;
        sbyte* p = sfen;
        for (; *p != 0 && *p != ' '; p++)
        {
            if (*p == '/')
            {
                x = BoardSizeX - 1;
                y++;
            }
            else if (*p >= '1' && *p <= '9')
                x -= *p - '0';
            else if (*p == '+')
                promote = 1;
            else
            {
                // A "+" promotes only the next letter, since promote is reset after every piece.
                sbyte piece = PieceNameToNr(b, *p);
                SetField(b, x--, y, promote != 0 ? PromotedPiece(b, piece) : piece);
                promote = 0;
            }
        }
        // Any side letter but "w", or none, leaves sente to move (byte 0 is 1 for sente).
        while (*p == ' ')
            p++;
        *(byte*)b = (byte)(*p == 'w' ? 0 : 1);
        while (*p != 0 && *p != ' ')
            p++;
        while (*p == ' ')
            p++;
        // A hand entry is an optional count and a letter: "2Pb" adds two sente pawns and one gote
        // bishop. No count means one, and "-" adds nothing.
        int count = 0;
        for (; *p != 0 && *p != ' '; p++)
        {
            if (*p >= '0' && *p <= '9')
                count = count * 10 + *p - '0';
            else if (*p != '-')
            {
                sbyte piece = PieceNameToNr(b, *p);
                *((sbyte*)b + 152 + HandIndex(b, piece)) += (sbyte)(count == 0 ? 1 : count);
                count = 0;
            }
        }
        int number = 0;
        while (*p == ' ')
            p++;
        for (; *p >= '0' && *p <= '9'; p++)
            number = number * 10 + *p - '0';
        // A missing or zero move number gives 1.
        b->moveNumber = number == 0 ? 1 : number;
        // The box is what the set holds beyond board and hands, so it is recounted only after both
        // are set.
        RecountBox(b);
        UpdateKingStyle(b);
    }

    static char PieceLetter(int piece)
    {
        char letter = PieceLetters[Math.Abs(piece) == 15 ? 7 : Math.Abs(piece) - 1];
        return piece > 0 ? letter : char.ToLowerInvariant(letter);
    }

    // the SFEN of the position
    internal static string GetSFEN(BoardCl* b)
    {
        StringBuilder sfen = new StringBuilder();
        // The order SetSFEN reads: rank a first, file 9 first within it; a run of empty squares
        // becomes one digit.
        for (int y = 0; y < BoardSizeY; y++)
        {
            int empty = 0;
            for (int x = BoardSizeX - 1; x >= 0; x--)
            {
                int piece = GetField(b, (sbyte)x, (sbyte)y);
                if (piece == 0)
                {
                    empty++;
                    continue;
                }
                if (empty != 0)
                    sfen.Append(empty);
                empty = 0;
                sfen.Append(PieceText(b, piece));
            }
            if (empty != 0)
                sfen.Append(empty);
            if (y < BoardSizeY - 1)
                sfen.Append('/');
        }
        sfen.Append(SideToMove(b) > 0 ? " b " : " w ");
        int length = sfen.Length;
        // Sente's hand first, then gote's, each from rook (7) down to pawn (1); a count of one
        // writes the letter alone, as in "B2Pp", and "-" stands for two empty hands.
        for (int side = 1; side >= -1; side -= 2)
            for (int piece = 7; piece >= 1; piece--)
            {
                int count = HandCount(b, (sbyte)(piece * side));
                if (count > 1)
                    sfen.Append(count);
                if (count > 0)
                    sfen.Append(PieceLetter(piece * side));
            }
        if (sfen.Length == length)
            sfen.Append('-');
        return sfen.Append(' ').Append(b->moveNumber).ToString();
    }

    // the move on the squares and hands, without the record
    static void ApplyMove(BoardCl* b, sbyte* move)
    {
        int side = SideToMove(b);
        sbyte piece;
        // Both drops take the piece the letter names: "*" from the hand of the side to move,
        // offBoardCh from the box.
        if (move[1] == '*' || move[1] == offBoardCh)
        {
            piece = GetMovingPiece(b, move);
            if (move[1] == '*')
            {
                // The letter's case is ignored, and the piece gets the mover's sign: "p*5e" by
                // sente drops a sente pawn.
                piece = (sbyte)(Math.Abs(piece) * side);
                *((sbyte*)b + 152 + HandIndex(b, piece)) -= 1;
            }
            else
                *((sbyte*)b + 166 + BasePiece(b, (sbyte)Math.Abs(piece)) - 1) -= 1;
        }
        else
        {
            piece = (sbyte)GetField(b, move);
            // The capture is read before the from-square is cleared and the target overwritten.
            sbyte captured = (sbyte)GetField(b, move + 2);
            if (captured != 0)
            {
                // A captured piece changes sides and loses its promotion; a king goes back to the
                // box, any other piece into the captor's hand.
                sbyte basePiece = BasePiece(b, (sbyte)-captured);
                if (Math.Abs(basePiece) == 8 || Math.Abs(basePiece) == 15)
                    ReturnToBox(b, basePiece);
                else
                    *((sbyte*)b + 152 + HandIndex(b, basePiece)) += 1;
            }
            if (move[4] == '+')
                piece = PromotedPiece(b, piece);
            SetField(b, move[0] - '1', move[1] - 'a', 0);
        }
        // No rule is checked here; every move flips the side byte and adds one to the move number.
        SetField(b, move[2] - '1', move[3] - 'a', piece);
        *(byte*)b = (byte)(side > 0 ? 0 : 1);
        b->moveNumber++;
    }

    // make the move and keep it in record (DoMove(b, move) passes the board's own, at +204)
    internal static void DoMove(BoardCl* b, std.@string* record, sbyte* move)
    {
        ApplyMove(b, move);
        StringAssign(record, move);
    }

    // the squares the piece on x, y reaches, as x * 16 + y; withOwnB also those of its side's
    // pieces that it defends
    static List<int> Targets(BoardCl* b, int x, int y, bool withOwnB = false)
    {
        // A square is packed as x * 16 + y: "7f" is x 6, y 5, so 101.
        List<int> targets = new List<int>();
        int piece = GetField(b, (sbyte)x, (sbyte)y);
        int side = piece > 0 ? 1 : -1;
        sbyte[] steps = PieceSteps[Math.Abs(piece)], slides = PieceSlides[Math.Abs(piece)];
        for (int i = 0; steps != null && i < steps.Length; i += 2)
        {
            int tx = x + steps[i], ty = y + steps[i + 1] * side;
            // GetField answers 0x7f off the board, which stops steps and slides at the edge.
            int target = GetField(b, (sbyte)tx, (sbyte)ty);
            // target * side <= 0 is an empty square or one of the other side.
            if (target != 0x7f && (target * side <= 0 || withOwnB))
                targets.Add(tx * 16 + ty);
        }
        for (int i = 0; slides != null && i < slides.Length; i += 2)
        {
            int tx = x + slides[i], ty = y + slides[i + 1] * side;
            int target = GetField(b, (sbyte)tx, (sbyte)ty);
            // A slide includes the first occupied square it meets and stops there.
            while (target != 0x7f && (target * side <= 0 || withOwnB))
            {
                targets.Add(tx * 16 + ty);
                if (target != 0)
                    break;
                tx += slides[i];
                ty += slides[i + 1] * side;
                target = GetField(b, (sbyte)tx, (sbyte)ty);
            }
        }
        return targets;
    }

    // how often the pieces of a side attack (or defend) each square, by x * 16 + y
    internal static int[] Attacks(BoardCl* b, int side)
    {
        // Sized for x * 16 + y with y below 16: 9 * 16 = 144 entries, most of them unused.
        int[] attacks = new int[BoardSizeX * 16];
        for (int x = 0; x < BoardSizeX; x++)
            for (int y = 0; y < BoardSizeY; y++)
                if (GetField(b, (sbyte)x, (sbyte)y) * side > 0)
                    foreach (int target in Targets(b, x, y, true))
                        attacks[target]++;
        return attacks;
    }

    // a move of the side to move whose piece then attacks a piece of the other side (1), or
    // defends an own piece that the other side attacks (2), else 0
    internal static int AttackOrDefence(BoardCl* b, string move)
    {
        // A zero-padded C copy of the move; up to seven characters keep a terminating zero.
        sbyte* moveCStr = stackalloc sbyte[8];
        for (int i = 0; i < 8; i++)
            moveCStr[i] = (sbyte)(i < move.Length ? move[i] : 0);
        int side = SideToMove(b);
        // The move is tried on a copy, so b keeps its position and side to move.
        BoardCl after = *b;
        ApplyMove(&after, moveCStr);
        // The other side's attacks after the move, with its own pieces counted as defended.
        int[] attacks = Attacks(&after, -side);
        int result = 0;
        // For a drop too, characters 2 and 3 are the target square.
        foreach (int target in Targets(&after, move[2] - '1', move[3] - 'a', true))
        {
            int piece = GetField(&after, (sbyte)(target / 16), (sbyte)(target % 16));
            // An attacked enemy piece outranks any defence found before or after it.
            if (piece * side < 0)
                return 1;
            if (piece * side > 0 && attacks[target] > 0)
                result = 2;
        }
        return result;
    }

    // the legal moves of the side not to move, as if it were to move
    internal static List<string> OpponentMoves(BoardCl* b)
    {
        // Only the copy's side byte is flipped; b keeps its side to move.
        BoardCl other = *b;
        *(byte*)&other ^= 1;
        return LegalMoves(&other, false);
    }

    // whether the king of that side is attacked (false without a king)
    static bool InCheck(BoardCl* b, int side)
    {
        int king = -1;
        for (int x = 0; x < BoardSizeX; x++)
            for (int y = 0; y < BoardSizeY; y++)
                if (GetField(b, (sbyte)x, (sbyte)y) == 8 * side || GetField(b, (sbyte)x, (sbyte)y) == 15 * side)
                    king = x * 16 + y;
        if (king < 0)
            return false;
        for (int x = 0; x < BoardSizeX; x++)
            for (int y = 0; y < BoardSizeY; y++)
                if (GetField(b, (sbyte)x, (sbyte)y) * side < 0 && Targets(b, x, y).Contains(king))
                    return true;
        return false;
    }

    static string FieldName(int x, int y)
    {
        return (char)('1' + x) + "" + (char)('a' + y);
    }

    // the legal moves of the side to move; a pawn drop that mates is one only with noPawnDropMateTest
    internal static List<string> LegalMoves(BoardCl* b, bool noPawnDropMateTest)
    {
        int side = SideToMove(b);
        List<string> moves = new List<string>();
        for (int x = 0; x < BoardSizeX; x++)
            for (int y = 0; y < BoardSizeY; y++)
            {
                int piece = GetField(b, (sbyte)x, (sbyte)y);
                if (piece * side <= 0)
                    continue;
                int a = Math.Abs(piece);
                foreach (int target in Targets(b, x, y))
                {
                    int ty = target % 16;
                    // the rank counted from the side's far end: 0 the last rank
                    int far = side > 0 ? ty : BoardSizeY - 1 - ty, farFrom = side > 0 ? y : BoardSizeY - 1 - y;
                    string move = FieldName(x, y) + FieldName(target / 16, ty);
                    // A pawn or lance may not stay unpromoted on the last rank, nor a knight on
                    // the last two.
                    if (!((a == 1 || a == 2) && far == 0 || a == 3 && far <= 1))
                        moves.Add(move);
                    // Kinds 1..4, 6 and 7 may promote when the move starts or ends in the far
                    // three ranks; gold, king and promoted pieces never get "+".
                    if ((a <= 4 || a == 6 || a == 7) && (far <= 2 || farFrom <= 2))
                        moves.Add(move + "+");
                }
            }
        for (int piece = 1; piece <= 7; piece++)
        {
            if (HandCount(b, (sbyte)(piece * side)) <= 0)
                continue;
            for (int x = 0; x < BoardSizeX; x++)
            {
                // Only an unpromoted pawn of the side (piece equal to side) on the file forbids a
                // pawn drop there.
                bool pawnOnFile = false;
                for (int y = 0; y < BoardSizeY; y++)
                    pawnOnFile |= GetField(b, (sbyte)x, (sbyte)y) == side;
                for (int y = 0; y < BoardSizeY; y++)
                {
                    int far = side > 0 ? y : BoardSizeY - 1 - y;
                    if (GetField(b, (sbyte)x, (sbyte)y) != 0 || (piece == 1 || piece == 2) && far == 0 || piece == 3 && far <= 1 || piece == 1 && pawnOnFile)
                        continue;
                    moves.Add(PieceLetter(piece * side) + "*" + FieldName(x, y));
                }
            }
        }
        // Each candidate is played on a copy and kept only if the own king is then not attacked.
        return moves.FindAll(move => IsLegalCandidate(b, move, side, noPawnDropMateTest));
    }

    static bool IsLegalCandidate(BoardCl* b, string move, int side, bool noPawnDropMateTest)
    {
        sbyte* moveCStr = stackalloc sbyte[8];
        for (int i = 0; i < 8; i++)
            moveCStr[i] = (sbyte)(i < move.Length ? move[i] : 0);
        BoardCl copy = *b;
        ApplyMove(&copy, moveCStr);
        if (InCheck(&copy, side))
            return false;
        // The drop mate test gets the board as it was before the move.
        return noPawnDropMateTest || !IsPawnDropMate(b, moveCStr);
    }

    // the number of legal moves of the side to move
    internal static uint CountLegalMoves(BoardCl* b, bool noPawnDropMateTest)
    {
        return (uint)LegalMoves(b, noPawnDropMateTest).Count;
    }

    internal static bool IsLegalMove(BoardCl* b, sbyte* move)
    {
        // Compared as text, so "7g7f" and "7g7f+" are different moves, and a drop must carry the
        // letter case LegalMoves writes.
        return LegalMoves(b, false).Contains(ToMSStr(move));
    }

    // the moves of Edit Position (moves), without the rules of play: the piece on the square
    // to any square without a piece of its side, promoting in or from its far three ranks; a
    // piece of the hand of the side to move to any empty square
    internal static List<string> FreeMoves(BoardCl* b, string field)
    {
        List<string> moves = new List<string>();
        bool drop = field[1] == '*';
        int piece = drop ? PieceNameToNr(b, (sbyte)field[0]) : GetField(b, (sbyte)(field[0] - '1'), (sbyte)(field[1] - 'a'));
        int side = piece > 0 ? 1 : -1;
        if (piece == 0 || drop && side != SideToMove(b))
            return moves;
        for (int x = 0; x < BoardSizeX; x++)
            for (int y = 0; y < BoardSizeY; y++)
            {
                int target = GetField(b, (sbyte)x, (sbyte)y);
                string move = field + FieldName(x, y);
                // Skips the square itself, squares with an own piece and, for a drop, any occupied
                // square.
                if (move.Substring(0, 2) == move.Substring(2) || target * side > 0 || drop && target != 0)
                    continue;
                moves.Add(move);
                // Promotion is offered when the piece has a promoted form and the nearer of the
                // two ranks to its far end lies within its far three ranks.
                if (!drop && PromotedPiece(b, (sbyte)piece) != piece && (side > 0 ? Math.Min(y, field[1] - 'a') : BoardSizeY - 1 - Math.Max(y, field[1] - 'a')) <= 2)
                    moves.Add(move + "+");
            }
        return moves;
    }

    // Edit Position's click on a square: its piece turns into the next of its kind (promoted,
    // then gote's), after the last into one of the next kind the box holds; an empty square
    // takes the first piece the box holds
    internal static void NextEditPiece(BoardCl* b, int x, int y)
    {
        int piece = GetField(b, (sbyte)x, (sbyte)y);
        // The piece comes off first, so RecountBox counts it as in the box and its kind is in the
        // ring.
        SetField(b, x, y, 0);
        RecountBox(b);
        List<int> ring = new List<int>();
        // Gold and king have no promoted form, and Contains drops the repeats, so a gold gives two
        // entries and a pawn four.
        for (sbyte kind = 1; kind <= 8; kind++)
            if (BoxCount(b, kind) > 0)
                foreach (int next in new int[] { kind, PromotedPiece(b, kind), -kind, PromotedPiece(b, (sbyte)-kind) })
                    if (!ring.Contains(next))
                        ring.Add(next);
        if (ring.Count > 0)
            SetField(b, x, y, ring[(ring.IndexOf(piece) + 1) % ring.Count]);
        RecountBox(b);
    }

    // Edit Position's move of a piece from a square or a hand ("P*", "p*") to a square, into a
    // hand (handSide 1 sente, -1 gote; unpromoted, no king), or else back into the box
    internal static void MoveEditPiece(BoardCl* b, string from, string to, int handSide)
    {
        int piece;
        if (from[1] == '*')
        {
            piece = PieceNameToNr(b, (sbyte)from[0]);
            *((sbyte*)b + 152 + HandIndex(b, (sbyte)piece)) -= 1;
        }
        else
        {
            piece = GetField(b, (sbyte)(from[0] - '1'), (sbyte)(from[1] - 'a'));
            SetField(b, from[0] - '1', from[1] - 'a', 0);
        }
        int basePiece = Math.Abs(BasePiece(b, (sbyte)piece));
        // Only a square name places the piece. For an empty or "X*" target it goes into a hand as
        // its unpromoted kind, while a king, or any piece with handSide 0, is counted into the box
        // by the recount.
        if (to != "" && to[1] != '*')
            SetField(b, to[0] - '1', to[1] - 'a', piece);
        else if (handSide != 0 && basePiece != 8 && basePiece != 15)
            *((sbyte*)b + 152 + HandIndex(b, (sbyte)(basePiece * handSide))) += 1;
        RecountBox(b);
    }

    // a position that a game can reach: every piece on a square where it may stand (no second
    // pawn on a file), no more pieces than the set has, at most one king a side, the side that
    // has just moved not in check
    internal static bool IsPositionLegal(BoardCl* b)
    {
        sbyte* field = stackalloc sbyte[3];
        field[2] = 0;
        int senteKings = 0, goteKings = 0;
        for (int x = 0; x < BoardSizeX; x++)
            for (int y = 0; y < BoardSizeY; y++)
            {
                int piece = GetField(b, (sbyte)x, (sbyte)y);
                field[0] = (sbyte)('1' + x);
                field[1] = (sbyte)('a' + y);
                if (piece != 0 && !IsPlacementLegal(b, field, piece))
                    return false;
                senteKings += piece == 8 || piece == 15 ? 1 : 0;
                goteKings += piece == -8 || piece == -15 ? 1 : 0;
            }
        // A negative box count means more pieces of that kind than the set holds.
        RecountBox(b);
        for (sbyte piece = 1; piece <= 8; piece++)
            if (BoxCount(b, piece) < 0)
                return false;
        // The side not to move must not be in check, since its own move would have left its king
        // attacked.
        return senteKings <= 1 && goteKings <= 1 && !InCheck(b, -SideToMove(b));
    }

    // whether the text is an SFEN (the move number may be missing)
    internal static bool IsSFEN(string text)
    {
        BoardCl board = default(BoardCl);
        IntPtr sfenCStr = Marshal.StringToHGlobalAnsi(text);
        SetSFEN(&board, (sbyte*)sfenCStr);
        Marshal.FreeHGlobal(sfenCStr);
        string sfen = GetSFEN(&board);
        DeleteBoardCl(&board, 0);
        // Only the exact form GetSFEN writes passes, hand order and "-" included; a missing move
        // number reads back as 1, hence the second test.
        return sfen == text || sfen == text + " 1";
    }

    // a piece as the SFEN writes it: "P", "+r", "K"; "" for none
    static string PieceText(BoardCl* b, int piece)
    {
        sbyte basePiece = BasePiece(b, (sbyte)piece);
        // The letter is that of the unpromoted piece, with "+" in front of a promoted one.
        return piece == 0 ? "" : (basePiece != piece ? "+" : "") + PieceLetter(basePiece);
    }

    // the entries of the pattern that the position misses. A pattern (the Options' pattern
    // slots, a puzzle) is pieces on squares: entries "<piece><square>" apart by spaces, commas or
    // lines, the piece as the SFEN writes it (sente upper case, gote lower case, "+" promoted),
    // e.g. "K8h G7h S7g +r2b"
    internal static List<string> PatternMisses(BoardCl* b, string pattern)
    {
        List<string> misses = new List<string>();
        foreach (string entry in pattern.Split(new char[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
            // The last two characters are the square; an entry shorter than three characters is
            // always a miss.
            int piece = entry.Length < 3 ? 0 : GetField(b, (sbyte)(entry[entry.Length - 2] - '1'), (sbyte)(entry[entry.Length - 1] - 'a'));
            // An empty or off-board square, or any other piece there, is a miss: "+r2b" needs
            // gote's promoted rook on 2b.
            if (piece == 0 || piece == 0x7f || PieceText(b, piece) + entry.Substring(entry.Length - 2) != entry)
                misses.Add(entry);
        }
        return misses;
    }

    // the pattern of the pieces on the board, on the given squares only if any are given
    internal static string PositionPattern(BoardCl* b, string onlySquares)
    {
        List<string> entries = new List<string>();
        for (int y = 0; y < BoardSizeY; y++)
            for (int x = BoardSizeX - 1; x >= 0; x--)
                if (GetField(b, (sbyte)x, (sbyte)y) != 0 && (onlySquares.Trim() == "" || onlySquares.Contains(FieldName(x, y))))
                    entries.Add(PieceText(b, GetField(b, (sbyte)x, (sbyte)y)) + FieldName(x, y));
        // Written in the entry form PatternMisses reads.
        return string.Join(" ", entries);
    }

    // whether a position of the game, in any variation, holds the search pattern; each is set up
    // on the board
    internal static bool IsPatternInKifu(SearchPatternCl* b, KifuCl* kifu, BoardCl* board)
    {
        // The text of the search pattern is the std::string at its start.
        string pattern = ToMSStr((std.@string*)b);
        foreach (IntPtr move in AllMoves(kifu))
        {
            // board is overwritten by every position tried, and holds the matching one when true
            // is returned.
            SetSFEN(board, StringCStr(&((MoveCl*)move)->sfen));
            if (PatternMisses(board, pattern).Count == 0)
                return true;
        }
        return false;
    }
}
