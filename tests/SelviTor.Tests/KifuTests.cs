/*
 * Exercises the kifu functions of Module1 on raw KifuCl pointers without any window: games are
 * loaded from temporary USF, KIF and PSN files, walked with the navigation calls, edited into
 * variations and written back. A kifu keeps a current move, read by GetActualMove and moved by
 * KifuNextMove, KifuPrevMove, KifuGoToStart, KifuGoToEnd, KifuGoToMoveNr and SetActualMove. Each
 * move node holds its move, the SFEN of the position after it, and its comment. Its Nextmove links
 * it to the other moves of the same ply, and in these tests it leads from one sibling to the other
 * and back. Positions are compared as whole SFEN strings: board, side to move, hands and move
 * number.
 */
using System.IO;
using System.Text;
using Xunit;

using static SelviTor.Tests.Native;

namespace SelviTor.Tests
{
    public unsafe class KifuTests
    {
        /// <summary>
        /// The SFEN stored at the current move, which is the position after that move.
        /// </summary>
        static string Sfen(KifuCl* kifu)
        {
            return Module1.ToMSStr(&Module1.GetActualMove(kifu)->sfen);
        }

        static string TempFile(string name, string text, Encoding encoding)
        {
            // A random name per call keeps tests apart. The caller picks the encoding: UTF-8
            // without a BOM for USF and PSN, code page 932 for KIF.
            string file = Path.Combine(Path.GetTempPath(), "selvitor-" + Path.GetRandomFileName() + name);
            File.WriteAllText(file, text, encoding);
            return file;
        }

        /// <summary>
        /// A NODE line gives the ply and its move, and a second NODE for an earlier ply starts a
        /// sibling there. The main line is 7g7f, 3c3d, DUMMY, RESIGN, and 8c8d with 2g2f is a
        /// variation of 3c3d. The comment's backslash-n is the USF escape for a line break.
        /// </summary>
        const string Usf =
            "USF:1.0\n" +
            "CHARSET:UTF-8\n" +
            "SENTE:Habu\n" +
            "GOTE:Moriuchi\n" +
            "EVENT:Test cup\n" +
            "NODE:0 START\n" +
            "SFEN:lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1\n" +
            "NODE:1 7g7f\n" +
            "COMMENT:[[en]]The usual start.\\n[[de]]Der übliche Anfang.\n" +
            "VALUE:30\n" +
            "GOODBAD:!\n" +
            "NODE:2 3c3d\n" +
            "NODE:3 DUMMY\n" +
            "NODE:4 RESIGN\n" +
            "NODE:2 8c8d\n" +
            "COMMENT:a variation\n" +
            "NODE:3 2g2f\n";

        [Fact]
        public void UsfLoadsNavigatesAndSavesTheSameTree()
        {
            KifuCl* kifu = Module1.NewKifu();
            Assert.True(Module1.LoadKifu(kifu, C(TempFile(".usf", Usf, new UTF8Encoding(false))), 0, 0, 0));
            Module1.KifuGoToStart(kifu);
            Assert.Equal("lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1", Sfen(kifu));
            Assert.True(Module1.KifuNextMove(kifu, false));
            Assert.Equal("lnsgkgsnl/1r5b1/ppppppppp/9/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL w - 2", Sfen(kifu));
            // The escaped backslash-n is read back as a real line break.
            Assert.Equal("[[en]]The usual start.\n[[de]]Der übliche Anfang.", Module1.ToMSStr(&Module1.GetActualMove(kifu)->comment));
            // VALUE:30 becomes the position value of the move.
            Assert.Equal(30, Module1.GetPosValue(Module1.GetActualMove(kifu)));
            Module1.KifuNextMove(kifu, false);
            Module1.KifuNextMove(kifu, false);
            // Two steps from 7g7f reach DUMMY, which leaves the board as it was after 3c3d but
            // passes the turn: gote to move at move 4.
            Assert.Equal("lnsgkgsnl/1r5b1/pppppp1pp/6p2/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL w - 4", Sfen(kifu));
            Module1.KifuGoToEnd(kifu);
            // KifuGoToEnd follows the main line to RESIGN, which keeps the position before it.
            Assert.Equal("RESIGN", Module1.ToMSStr(&Module1.GetActualMove(kifu)->move));
            Assert.Equal("lnsgkgsnl/1r5b1/pppppp1pp/6p2/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL w - 4", Sfen(kifu));

            // Ply 2 of the main line is 3c3d. Its Nextmove is the sibling 8c8d, and making that
            // current lets KifuGoToEnd run the variation through 2g2f.
            Module1.KifuGoToMoveNr(kifu, 2, true);
            Module1.SetActualMove(kifu, Module1.GetActualMove(kifu)->Nextmove);
            Assert.Equal("8c8d", Module1.ToMSStr(&Module1.GetActualMove(kifu)->move));
            Module1.KifuGoToEnd(kifu);
            Assert.Equal("lnsgkgsnl/1r5b1/p1ppppppp/1p7/9/2P4P1/PP1PPPP1P/1B5R1/LNSGKGSNL w - 4", Sfen(kifu));
            // GetKifuTag takes a char pointer, so the tag name is pinned with fixed.
            fixed (char* sente = "SENTE")
            {
                Assert.Equal("Habu", Module1.GetKifuTag(kifu, sente));
            }

            string saved = TempFile(".usf", "", Encoding.ASCII);
            // SaveUSF must reproduce the source with CRLF line ends, so tags, nodes, the comment,
            // the value and the mark round-trip in order.
            Assert.True(Module1.SaveUSF(kifu, C(saved)));
            Assert.Equal(Usf.Replace("\n", "\r\n").Replace("\\r\\n", "\\n"), File.ReadAllText(saved).Replace(System.Environment.NewLine, "\r\n"));
            // a writer in a using block is closed by its Dispose
            string written = TempFile(".usf", "", Encoding.ASCII);
            using (myStreamWriterCl writer = new myStreamWriterCl(written, new UTF8Encoding(false)))
                Module1.WriteUSF(kifu, writer);
            // WriteUSF through a caller's writer gives the same text as SaveUSF.
            Assert.Equal(File.ReadAllText(saved), File.ReadAllText(written));
            KifuCl* again = Module1.NewKifu();
            // Reloading the saved file gives a main line that again ends in RESIGN.
            Assert.True(Module1.LoadKifu(again, C(saved), 0, 0, 0));
            Module1.KifuGoToEnd(again);
            Assert.Equal("RESIGN", Module1.ToMSStr(&Module1.GetActualMove(again)->move));
        }

        [Fact]
        public void KifWithAVariationAndAComment()
        {
            // A KIF in code page 932 with header lines, moves with their from-square in brackets,
            // a starred comment line, a capture on the previous square, a drop, a resignation, and
            // a variation block that replaces move 3.
            string kif =
                "# ---- テスト ----\r\n開始日時：2026/12/01\r\n手合割：平手\r\n先手：羽生\r\n後手：森内\r\n" +
                "手数----指手---------消費時間--\r\n" +
                "   1 ７六歩(77)   ( 0:00/00:00:00)\r\n*角道を開ける\r\n" +
                "   2 ３四歩(33)   ( 0:00/00:00:00)\r\n" +
                "   3 ２二角成(88)   ( 0:00/00:00:00)\r\n" +
                "   4 同　銀(31)   ( 0:00/00:00:00)\r\n" +
                "   5 ４五角打   ( 0:00/00:00:00)\r\n" +
                "   6 投了\r\n\r\n" +
                "変化：3手\r\n" +
                "   3 ２六歩(27)   ( 0:00/00:00:00)\r\n" +
                "   4 ８四歩(83)   ( 0:00/00:00:00)\r\n";
            KifuCl* kifu = Module1.NewKifu();
            Assert.True(Module1.LoadKifu(kifu, C(TempFile(".kif", kif, Encoding.GetEncoding(932))), 0, 0, 0));
            Module1.KifuGoToEnd(kifu);
            Assert.Equal("RESIGN", Module1.ToMSStr(&Module1.GetActualMove(kifu)->move));
            // The drop put the bishop on 4e, and gote holds the bishop it captured, shown as b in
            // the hand field.
            Assert.Equal("lnsgkg1nl/1r5s1/pppppp1pp/6p2/5B3/2P6/PP1PPPPPP/7R1/LNSGKGSNL w b 6", Sfen(kifu));
            Module1.KifuGoToMoveNr(kifu, 1, true);
            Assert.Equal("角道を開ける", Module1.ToMSStr(&Module1.GetActualMove(kifu)->comment));
            // Move 3 of the main line is the bishop capture. Its Nextmove is the variation's 2g2f,
            // whose line ends after 8c8d with sente to move at 5.
            Module1.KifuGoToMoveNr(kifu, 3, true);
            Module1.SetActualMove(kifu, Module1.GetActualMove(kifu)->Nextmove);
            Module1.KifuGoToEnd(kifu);
            Assert.Equal("lnsgkgsnl/1r5b1/p1pppp1pp/1p4p2/9/2P4P1/PP1PPPP1P/1B5R1/LNSGKGSNL b - 5", Sfen(kifu));
        }

        [Fact]
        public void PsnLoadsTheSecondOfTwoGames()
        {
            // Two games. The second starts from an SFEN with gote to move and has a bracketed
            // alternative for gote's second move.
            string psn =
                "[Sente \"A\"]\n[Gote \"B\"]\n\n1.P7g-7f P3c-3d 2.P2g-2f {a comment} 1-0\n\n" +
                "[Sente \"C\"]\n[Gote \"D\"]\n[SFEN \"lnsgkgsn1/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1\"]\n\n" +
                "1.P3c-3d P7g-7f 2.Bx8h+ (2.P8c-8d) Sx8h\n";
            KifuCl* kifu = Module1.NewKifu();
            // The 1 selects the second game, counting from 0, and gamesInFile counts both games.
            Assert.True(Module1.LoadKifu(kifu, C(TempFile(".psn", psn, new UTF8Encoding(false))), 1, 0, 0));
            Assert.Equal(2, kifu->gamesInFile);
            Module1.KifuGoToEnd(kifu);
            // Along the main line the bishops were exchanged and the silver recaptured on 8h, so
            // each side holds a bishop.
            Assert.Equal("lnsgkgsn1/1r7/pppppp1pp/6p2/9/2P6/PP1PPPPPP/1S5R1/LN1GKGSNL w Bb 5", Sfen(kifu));
            Module1.KifuPrevMove(kifu, false);
            // One back from the end is the bishop capture, whose Nextmove is the bracketed 8c8d.
            // The stored move has no piece letter, so the test prefixes P.
            Assert.Equal("P8c8d", "P" + Module1.ToMSStr(&Module1.GetActualMove(kifu)->Nextmove->move));
        }

        [Fact]
        public void MovesOpenVariationsWhichCanBecomeMainOrBeDeleted()
        {
            // A new kifu starts at the initial position. Adding a move after the current move,
            // when a next move already exists, opens a variation and makes it current.
            KifuCl* kifu = Module1.NewKifu();
            Module1.KifuAddMove(kifu, C("7g7f"), false);
            Module1.KifuAddMove(kifu, C("3c3d"), false);
            Module1.KifuPrevMove(kifu, false);
            Module1.KifuAddMove(kifu, C("8c8d"), false);
            Assert.Equal("8c8d", Module1.ToMSStr(&Module1.GetActualMove(kifu)->move));
            Module1.KifuGoToStart(kifu);
            Module1.KifuGoToEnd(kifu);
            // The move added first stays on the main line, so KifuGoToEnd ends on 3c3d and not on
            // 8c8d.
            Assert.Equal("3c3d", Module1.ToMSStr(&Module1.GetActualMove(kifu)->move));

            Module1.SetActualMove(kifu, Module1.GetActualMove(kifu)->Nextmove);
            // With 8c8d current, KifuMakeMainLine puts it in front of 3c3d, so KifuGoToEnd now
            // ends on 8c8d.
            Module1.KifuMakeMainLine(kifu);
            Module1.KifuGoToStart(kifu);
            Module1.KifuGoToEnd(kifu);
            Assert.Equal("8c8d", Module1.ToMSStr(&Module1.GetActualMove(kifu)->move));

            Module1.SetActualMove(kifu, Module1.GetActualMove(kifu)->Nextmove);
            // The sibling link runs both ways: 8c8d's Nextmove leads back to 3c3d.
            Assert.Equal("3c3d", Module1.ToMSStr(&Module1.GetActualMove(kifu)->move));
            // Deleting the current move makes its parent 7g7f current, and the remaining 8c8d, now
            // without a sibling, links to itself.
            Module1.KifuDeleteMove(kifu);
            Assert.Equal("7g7f", Module1.ToMSStr(&Module1.GetActualMove(kifu)->move));
            Module1.KifuNextMove(kifu, false);
            Assert.True(Module1.GetActualMove(kifu)->Nextmove == Module1.GetActualMove(kifu));

            // At the end of a line KifuNextMove returns false and stays on the same move. At the
            // start KifuPrevMove does the same, and the current move is then the first move.
            Assert.False(Module1.KifuNextMove(kifu, false));
            Assert.Equal("8c8d", Module1.ToMSStr(&Module1.GetActualMove(kifu)->move));
            Module1.KifuGoToStart(kifu);
            Assert.False(Module1.KifuPrevMove(kifu, false));
            Assert.True(Module1.GetActualMove(kifu) == Module1.GetFirstMove(kifu));
        }
    }
}
