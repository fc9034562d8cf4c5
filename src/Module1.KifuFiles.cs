/*
 * Reads game records from text files into the move tree and writes them back as USF. LoadKifu
 * picks the encoding by test-decoding the whole file as strict UTF-8. ReadKifu then resets the
 * game, looks at the first characters to choose the USF, PSN or KIF reader, and afterwards always
 * returns to the start, resyncs the last move and clears the changed flag. Every reader adds moves
 * with NewMove and works out each position with PositionAfter from the parent's SFEN, so a
 * parent's SFEN must be final before its children are added. WriteUSF walks AllMoves depth first
 * and writes each node's depth, which ReadUSF uses to find the parent again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

// Game record files: USF, the program's own format (read and written), KIF (Japanese) and
// PSN (several games in a file), read.
//
// USF: "USF:1.0", then "TAG:value" lines of the game's tags, then the moves depth first, the
// main line first: "NODE:<depth> <move>" (depth 0 the start), each followed by its own lines
// SFEN (the start only), COMMENT, VALUE, MOVETIME, GOODBAD, OBJECTS. Values escape \, CR and LF.
internal unsafe partial class Module1
{
    // load a game record, of the format its text shows; gameNr counts the games of a PSN file
    // from 0
    internal static bool LoadKifu(KifuCl* b, sbyte* fileCStr, int gameNr, int mixMode, int flags)
    {
        string file = ToMSStr(fileCStr);
        // A missing file returns false before the current game is touched.
        if (!File.Exists(file))
            return false;
        // The second argument makes the decoder throw on invalid bytes. The decoded text is thrown
        // away: this is only a test of whether the whole file is valid UTF-8. If it passes, a
        // non-throwing UTF-8 decoder is used for the actual read.
        Encoding encoding = new UTF8Encoding(false, true);
        try
        {
            encoding.GetString(File.ReadAllBytes(file));
            encoding = new UTF8Encoding(false);
        }
        catch (DecoderFallbackException)
        {
            // Any file that is not valid UTF-8 is read with code page 932.
            encoding = Encoding.GetEncoding(932);
        }
        myStreamReaderCl reader = new myStreamReaderCl(file, encoding);
        try
        {
            return ReadKifu(b, reader, gameNr);
        }
        finally
        {
            // The reader is closed even when ReadKifu throws an exception that it does not catch
            // itself.
            reader.Close();
        }
    }

    internal static bool ReadKifu(KifuCl* b, myStreamReaderCl reader, int gameNr)
    {
        // Format detection looks only at this head. The chosen reader is given the full text.
        string head = reader.Peek(1000);
        string text = reader.ReadToEnd();
        // Every read starts from a cleared game with the SFEN_Hirate start and one game in the
        // file. A KIF handicap line or a PSN SFEN tag may later overwrite firstMove's SFEN, and
        // ReadPSN overwrites gamesInFile.
        KifuNewGame(b, SFEN_Hirate);
        b->gamesInFile = 1;
        bool ok;
        try
        {
            // The head must begin with the USF version key and a colon. A head beginning with '['
            // after whitespace goes to PSN. Anything else goes to KIF, which returns false if it
            // finds no move line.
            if (head.StartsWith(ToMSStr(USFVersion) + ":"))
                ok = ReadUSF(b, text);
            else if (head.TrimStart().StartsWith("["))
                ok = ReadPSN(b, text, gameNr);
            else
                ok = ReadKIF(b, text);
        }
        catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
        {
            // Parse errors (int.Parse, Substring out of range, list or array indexing) become a
            // false result. The moves built before the error stay in the tree.
            ok = false;
        }
        // Whatever the reader left as its current move, the display starts at the beginning. The
        // lastMove is the end of the main line. A freshly loaded game counts as unchanged.
        b->actualMove = b->firstMove;
        UpdateLastMove(b);
        b->changedB = false;
        return ok;
    }

    static string Escape(string text)
    {
        // Backslashes are doubled first, so the backslashes added for CR and LF are not doubled
        // again. Example: a\b followed by LF becomes a\\b\n.
        return text.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
    }

    static string Unescape(string text)
    {
        // Each backslash and the character after it become that character, except n and r, which
        // become LF and CR. So \\ gives \ back and Unescape reverses Escape.
        return Regex.Replace(text, @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value);
    }

    // save the game record as USF
    internal static bool SaveUSF(KifuCl* b, sbyte* fileCStr)
    {
        // The file is written as UTF-8 without a byte order mark. The method always reports
        // success and marks the game as saved.
        myStreamWriterCl writer = new myStreamWriterCl(ToMSStr(fileCStr), new UTF8Encoding(false));
        WriteUSF(b, writer);
        writer.Close();
        b->changedB = false;
        return true;
    }

    // the game record as USF into the writer (a file or the clipboard's text)
    internal static void WriteUSF(KifuCl* b, myStreamWriterCl writer)
    {
        // Version, charset and tags come before any NODE line, because ReadUSF treats every key
        // before the first NODE as game-level.
        writer.WriteLine(ToMSStr(USFVersion) + ":" + ToMSStr(USFVersionNumber));
        writer.WriteLine(ToMSStr(USFCharset) + ":" + ToMSStr(USFCharsetVal));
        foreach (KeyValuePair<string, string> tag in KifuTags(b))
            writer.WriteLine(tag.Key + ":" + Escape(tag.Value));
        // These two lines are written only when non-zero; on reading, a missing line leaves the
        // zero set by KifuNewGame.
        if (b->kingStyleI != 0)
            writer.WriteLine(ToMSStr(USFKingStyle) + ":" + b->kingStyleI);
        if (b->fileArrowMode != 0)
            writer.WriteLine(ToMSStr(USFArrowMode) + ":" + b->fileArrowMode);
        // The depth-first order with the main line first means each node's parent is the nearest
        // earlier node one level shallower. MoveNumber counts Prevmove steps, which is that depth.
        // Example: NODE:0, NODE:1 7g7f, NODE:2 3c3d, NODE:2 8c8d makes 8c8d a second reply to
        // 7g7f.
        foreach (IntPtr p in AllMoves(b))
        {
            MoveCl* move = (MoveCl*)p;
            writer.WriteLine(ToMSStr(USFnode) + ":" + MoveNumber(move) + " " + ToMSStr(&move->move));
            // Only the start node stores its SFEN. Every later position is recomputed from the
            // moves when reading.
            if (move == b->firstMove)
                writer.WriteLine(ToMSStr(USFsfen) + ":" + ToMSStr(&move->sfen));
            // Each optional line is skipped when it holds the value a new MoveCl starts with, so
            // ReadUSF needs no default handling.
            if (move->comment.Size != 0)
                writer.WriteLine(ToMSStr(USFcomment) + ":" + Escape(ToMSStr(&move->comment)));
            if (move->posValue != ValueNotSet)
                writer.WriteLine(ToMSStr(USFposValue) + ":" + move->posValue);
            if (move->moveTime != 0)
                writer.WriteLine(ToMSStr(USFmoveTimeThis) + ":" + move->moveTime);
            if (move->goodBad.Size != 0)
                writer.WriteLine(ToMSStr(USFgoodBad) + ":" + ToMSStr(&move->goodBad));
            if (move->objects.Size != 0)
                writer.WriteLine(ToMSStr(USFobjects) + ":" + Escape(ToMSStr(&move->objects)));
        }
    }

    static bool ReadUSF(KifuCl* b, string text)
    {
        // line[d] is the node at depth d on the path to the current node.
        List<IntPtr> line = new List<IntPtr>();
        MoveCl* move = null;
        foreach (string row in text.Split('\n'))
        {
            // Splitting on LF and trimming CR accepts both LF and CRLF files. The key is the text
            // before the first colon, so a value may itself contain colons.
            string entry = row.TrimEnd('\r');
            int colon = entry.IndexOf(':');
            if (colon < 0)
                continue;
            string key = entry.Substring(0, colon), value = entry.Substring(colon + 1);
            if (key == ToMSStr(USFnode))
            {
                // The value is "<depth> <move>". A value without a space makes Substring throw,
                // which ReadKifu turns into a false result.
                int depth = int.Parse(value.Substring(0, value.IndexOf(' ')));
                string moveText = value.Substring(value.IndexOf(' ') + 1);
                // Depth 0 reuses the start node that KifuNewGame made instead of creating one.
                if (depth == 0)
                    move = b->firstMove;
                else
                {
                    // A depth beyond the path plus one makes the list indexer throw. Example: with
                    // nodes at depths 0, 1 and 2, a NODE:2 line takes line[1] as its parent.
                    // RemoveRange then drops the old depth-2 node and the new one takes its place.
                    // NewMove appends siblings in file order, so the first sibling stays the main
                    // line.
                    MoveCl* prev = (MoveCl*)line[depth - 1];
                    move = NewMove(prev, moveText, PositionAfter(ToMSStr(&prev->sfen), moveText));
                }
                line.RemoveRange(depth, line.Count - depth);
                line.Add((IntPtr)move);
            }
            else if (move == null)
            {
                // Keys before the first NODE are game-level. The version and charset lines are
                // skipped, the two mode keys are parsed, and every other key becomes an unescaped
                // tag.
                if (key == ToMSStr(USFKingStyle))
                    b->kingStyleI = int.Parse(value);
                else if (key == ToMSStr(USFArrowMode))
                    b->fileArrowMode = sbyte.Parse(value);
                else if (key != ToMSStr(USFVersion) && key != ToMSStr(USFCharset))
                    KifuTags(b)[key] = Unescape(value);
            }
            else if (key == ToMSStr(USFsfen))
                FromMSStr(&move->sfen, value);
            else if (key == ToMSStr(USFcomment))
                FromMSStr(&move->comment, Unescape(value));
            else if (key == ToMSStr(USFmoveTimeThis))
                move->moveTime = int.Parse(value);
            else if (key == ToMSStr(USFposValue))
                move->posValue = int.Parse(value);
            else if (key == ToMSStr(USFgoodBad))
                FromMSStr(&move->goodBad, value);
            else if (key == ToMSStr(USFobjects))
                FromMSStr(&move->objects, Unescape(value));
        }
        // A file with no NODE line fails.
        return move != null;
    }

    // KIF: "手合割" names of the start positions, the end words, the pieces
    internal static readonly string[] KIFHandicaps = { "平手", "香落ち", "右香落ち", "角落ち", "飛車落ち", "飛香落ち", "二枚落ち", "三枚落ち", "四枚落ち", "五枚落ち", "左五枚落ち", "六枚落ち", "八枚落ち", "十枚落ち" };
    /// <summary>
    /// The index of a rank character, 0 to 8, gives the rank letter 'a' to 'i'.
    /// </summary>
    const string KIFRanks = "一二三四五六七八九";

    internal static sbyte* KIFHandicapSFEN(int index)
    {
        // This array runs parallel to KIFHandicaps: the same index gives that handicap's start
        // position. An index outside it throws.
        sbyte*[] sfens = { SFEN_Hirate, SFEN_L, SFEN_rL, SFEN_B, SFEN_R, SFEN_RL, SFEN_2P, SFEN_3P, SFEN_4P, SFEN_5P, SFEN_5PlN, SFEN_6P, SFEN_8P, SFEN_10P };
        return sfens[index];
    }

    static string KIFEndMove(string word)
    {
        // These two arrays run in parallel. An unknown word returns null, so KIFMove parses the
        // text as a piece move instead.
        string[] words = { "投了", "中断", "千日手", "持将棋", "切れ負け", "反則勝ち", "反則負け", "詰み", "不詰", "入玉勝ち" };
        sbyte*[] moves = { GameEndMoveResign, GameEndMoveBreak, GameEndMoveSennichite, GameEndMoveJishogi, GameEndMoveOutOfTime, GameEndMoveFoulVictory, GameEndMoveFoulLoss, GameEndMoveMate, GameEndMoveNoMate, GameEndMoveWin };
        int index = Array.IndexOf(words, word);
        return index < 0 ? null : ToMSStr(moves[index]);
    }

    static bool ReadKIF(KifuCl* b, string text)
    {
        string[] tags = { "先手", "下手", "後手", "上手", "棋戦", "開始日時", "終了日時", "場所", "持ち時間", "戦型", "表題" };
        // This array runs parallel to tags. Both names for each side map to the same USF tag.
        char*[] usfTags = { USFSPlayerName, USFSPlayerName, USFGPlayerName, USFGPlayerName, USFGameName, USFStartTime, USFEndTime, USFGameCity, USFGameTimeControl, USFGameOpening, USFTitle };
        // line[k] is the k-th move of the line being read, with line[0] the start. Variation
        // headers use it to find their parent.
        List<IntPtr> line = new List<IntPtr> { (IntPtr)b->firstMove };
        MoveCl* move = b->firstMove;
        // This holds the destination of the previous board move, which a "同" (same square) move
        // needs.
        string lastTo = null;
        bool moves = false;
        foreach (string row in text.Split('\n'))
        {
            string entry = row.TrimEnd('\r');
            // "変化：N手" opens an alternative to move N. A move line is a number, the move text, and
            // an optional parenthesised time.
            Match variation = Regex.Match(entry, @"^変化：\s*(\d+)手");
            Match moveLine = Regex.Match(entry, @"^\s*(\d+)\s+(.+?)\s*(\s\(.*)?$");
            int colon = entry.IndexOf('：');
            // A line starting with '*' is a comment for the current move, or for the start before
            // any move. Comment lines are joined with LF.
            if (entry.StartsWith("*"))
                FromMSStr(&move->comment, (move->comment.Size != 0 ? ToMSStr(&move->comment) + "\n" : "") + entry.Substring(1));
            else if (variation.Success)
            {
                int number = int.Parse(variation.Groups[1].Value);
                // The parent is move N-1, and the moves from N on are dropped from the path.
                // Example: 変化：3手 goes back to move 2, and lastTo becomes that move's destination
                // (characters 2 and 3). At 変化：1手 the parent is the start, so there is no lastTo.
                move = (MoveCl*)line[number - 1];
                line.RemoveRange(number, line.Count - number);
                lastTo = number > 1 ? ToMSStr(&move->move).Substring(2, 2) : null;
            }
            else if (moveLine.Success)
            {
                string moveText = KIFMove(ToMSStr(&move->sfen), moveLine.Groups[2].Value, lastTo);
                if (moveText == null)
                    continue;
                move = NewMove(move, moveText, PositionAfter(ToMSStr(&move->sfen), moveText));
                // the time of the move, "( 0:10/00:00:10)"
                Match time = Regex.Match(moveLine.Groups[3].Value, @"\(\s*(\d+):(\d+)/");
                if (time.Success)
                    move->moveTime = int.Parse(time.Groups[1].Value) * 60 + int.Parse(time.Groups[2].Value);
                line.Add((IntPtr)move);
                // A special move keeps the previous destination for a following "同".
                lastTo = IsSpecialMove(moveText) ? lastTo : moveText.Substring(2, 2);
                moves = true;
            }
            else if (colon > 0 && !moves)
            {
                string key = entry.Substring(0, colon), value = entry.Substring(colon + 1).Trim();
                // An unknown handicap name leaves the start position unchanged.
                if (key == "手合割" && Array.IndexOf(KIFHandicaps, value) >= 0)
                    FromMSStr(&b->firstMove->sfen, ToMSStr(KIFHandicapSFEN(Array.IndexOf(KIFHandicaps, value))));
                else if (Array.IndexOf(tags, key) >= 0)
                    SetKifuTag(b, usfTags[Array.IndexOf(tags, key)], value);
            }
        }
        return moves;
    }

    // a KIF move ("７六歩(77)", "同　角成(88)", "５五角打", "投了") in the program's notation
    static string KIFMove(string sfen, string text, string lastTo)
    {
        string end = KIFEndMove(text);
        if (end != null)
            return end;
        string to;
        int i;
        // "同" means the previous move's square. Full-width and ASCII spaces after it are skipped.
        if (text.StartsWith("同"))
        {
            to = lastTo;
            i = 1;
            while (i < text.Length && (text[i] == '　' || text[i] == ' '))
                i++;
        }
        else
        {
            // A full-width digit becomes the file digit and a kanji rank becomes its letter.
            // Example: "７六" gives "7f".
            to = (char)('1' + text[0] - '１') + "" + (char)('a' + KIFRanks.IndexOf(text[1]));
            i = 2;
        }
        // The lookup is an ordinal match at position i. For a drop, the name's index minus 3 picks
        // a letter from PieceLetters, so the three two-character promoted names must stay in front
        // and the rest must keep PieceLetters' order.
        string[] names = { "成香", "成桂", "成銀", "歩", "香", "桂", "銀", "金", "角", "飛", "玉", "王", "と", "杏", "圭", "全", "馬", "龍", "竜" };
        string name = Array.Find(names, n => string.CompareOrdinal(text, i, n, 0, n.Length) == 0);
        if (name == null)
            return null;
        string rest = text.Substring(i + name.Length);
        Match from = Regex.Match(rest, @"\((\d)(\d)\)");
        // A text with no "(xy)" source square is a drop, written in lower case when the SFEN shows
        // gote to move.
        if (!from.Success)
        {
            char letter = PieceLetters[Array.IndexOf(names, name) - 3];
            return (sfen.Contains(" w ") ? char.ToLowerInvariant(letter) : letter) + "*" + to;
        }
        // The source "(77)" becomes "7g", so "７六歩(77)" gives "7g7f". Only a "成" directly after the
        // piece name adds "+"; "不成" does not.
        string move = from.Groups[1].Value + (char)('a' + from.Groups[2].Value[0] - '1') + to;
        return rest.StartsWith("成") ? move + "+" : move;
    }

    // PSN: [Tag "value"] headers, then the moves ("P7g-7f", "Bx2b+", "P*5e", with or without
    // the square moved from), {comments} and (variations)
    static bool ReadPSN(KifuCl* b, string text, int gameNr)
    {
        // A header line that follows move text starts a new game. Example: headers, moves,
        // headers, moves gives two games.
        List<string> games = new List<string>();
        StringBuilder game = new StringBuilder();
        bool inMoves = false;
        foreach (string row in text.Split('\n'))
        {
            string entry = row.Trim();
            if (entry.StartsWith("[") && inMoves)
            {
                games.Add(game.ToString());
                game.Clear();
                inMoves = false;
            }
            inMoves |= entry.Length > 0 && !entry.StartsWith("[");
            game.Append(entry).Append('\n');
        }
        games.Add(game.ToString());
        // The game count is set even when gameNr is out of range, so the caller learns how many
        // games the file holds.
        b->gamesInFile = games.Count;
        if (gameNr >= games.Count)
            return false;
        string[] tags = { "Sente", "Black", "Gote", "White", "Event", "Date", "Round", "Site", "Opening" };
        char*[] usfTags = { USFSPlayerName, USFSPlayerName, USFGPlayerName, USFGPlayerName, USFGameName, USFGameDate, USFGameRound, USFGameCity, USFGameOpening };
        // Multiline mode applies the pattern to each trimmed header line. The evaluator stores the
        // SFEN and tags as a side effect and removes the line, leaving only the move text.
        string moveText = Regex.Replace(games[gameNr], @"^\[(\w+)\s+""(.*)""\]\s*$", m =>
        {
            string key = m.Groups[1].Value, value = m.Groups[2].Value;
            if (key == "SFEN")
                FromMSStr(&b->firstMove->sfen, value);
            else if (Array.IndexOf(tags, key) >= 0)
                SetKifuTag(b, usfTags[Array.IndexOf(tags, key)], value);
            return "";
        }, RegexOptions.Multiline);
        MoveCl* move = b->firstMove;
        Stack<IntPtr> variations = new Stack<IntPtr>();
        // Each token is a brace comment, a single parenthesis, or a run of other non-space
        // characters. Move-number prefixes such as "12." or "12..." are stripped from it.
        foreach (Match token in Regex.Matches(moveText, @"\{([^}]*)\}|[()]|[^\s(){}]+"))
        {
            string word = Regex.Replace(token.Value, @"^\d+\.+", "");
            // A comment replaces the current move's comment rather than adding to it.
            if (token.Value.StartsWith("{"))
                FromMSStr(&move->comment, token.Groups[1].Value.Trim());
            else if (word == "(")
            {
                // A variation is an alternative to the move just read. The reader saves that move
                // and continues from its parent, so the new moves become later siblings. ")"
                // returns to the saved move to continue the main line.
                variations.Push((IntPtr)move);
                move = move->Prevmove;
            }
            else if (word == ")")
                move = (MoveCl*)variations.Pop();
            else if (word.StartsWith("Resign"))
                move = NewMove(move, ToMSStr(GameEndMoveResign), ToMSStr(&move->sfen));
            else if (word.Length > 0 && !Regex.IsMatch(word, @"^(1-0|0-1|1/2-1/2|\*)$"))
            {
                string psnMove = PSNMove(ToMSStr(&move->sfen), word);
                move = NewMove(move, psnMove, PositionAfter(ToMSStr(&move->sfen), psnMove));
            }
        }
        // Success means at least one move was added after the start.
        return move != b->firstMove;
    }

    static string PSNMove(string sfen, string word)
    {
        // The groups are: 1 the promoted marker, 2 the piece letter, 3 the optional source square,
        // 4 the separator, 5 the destination, and 6 the promotion mark ('=' keeps the piece
        // unpromoted). Example: "P7g-7f" gives "7g7f".
        Match m = Regex.Match(word, @"^(\+?)([PLNSGBRK])(\d[a-i])?([-x*]?)(\d[a-i])([+=]?)$");
        if (!m.Success)
            throw new FormatException(word);
        bool gote = sfen.Contains(" w ");
        // A drop keeps the PSN letter, lowered when gote is to move: "P*5e" becomes "p*5e" for
        // gote.
        if (m.Groups[4].Value == "*")
            return (gote ? m.Groups[2].Value.ToLowerInvariant() : m.Groups[2].Value) + "*" + m.Groups[5].Value;
        string suffix = m.Groups[6].Value == "+" ? "+" : "";
        if (m.Groups[3].Success)
            return m.Groups[3].Value + m.Groups[5].Value + suffix;
        // without the square moved from: the legal move of that piece to that square
        BoardCl board = default(BoardCl);
        IntPtr sfenCStr = Marshal.StringToHGlobalAnsi(sfen);
        SetSFEN(&board, (sbyte*)sfenCStr);
        Marshal.FreeHGlobal(sfenCStr);
        string piece = m.Groups[1].Value + m.Groups[2].Value;
        foreach (string move in LegalMoves(&board, true))
        {
            string from = move.Substring(0, 2);
            if (move.Length == 4 + suffix.Length && move.Substring(2, 2) == m.Groups[5].Value && move[1] != '*'
                && PieceText(&board, Math.Abs(GetField(&board, (sbyte)(from[0] - '1'), (sbyte)(from[1] - 'a')))) == piece)
                return move;
        }
        throw new FormatException(word);
    }
}
