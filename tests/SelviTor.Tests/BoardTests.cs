using Xunit;

using static SelviTor.Tests.Native;

namespace SelviTor.Tests
{
    public unsafe class BoardTests
    {
        /// <summary>
        /// A fresh board set to the given SFEN.
        /// </summary>
        static BoardCl* Board(string sfen)
        {
            BoardCl* b = Module1.NewBoard();
            Module1.SetSFEN(b, C(sfen));
            return b;
        }

        [Fact]
        public void EveryStartPositionReadsInAndWritesBackUnchanged()
        {
            sbyte*[] starts =
            {
                Module1.SFEN_Hirate, Module1.SFEN_L, Module1.SFEN_rL, Module1.SFEN_B, Module1.SFEN_R,
                Module1.SFEN_RL, Module1.SFEN_2P, Module1.SFEN_3P, Module1.SFEN_4P, Module1.SFEN_5P,
                Module1.SFEN_5PlN, Module1.SFEN_6P, Module1.SFEN_8P, Module1.SFEN_10P
            };
            foreach (sbyte* sfen in starts)
            {
                BoardCl* b = Module1.NewBoard();
                Module1.SetSFEN(b, sfen);
                Assert.Equal(Module1.ToMSStr(sfen), Module1.GetSFEN(b));
            }
            // An empty board with every piece in gote's hand: the hand order and the move number
            // 12 come back as written.
            Assert.Equal("9/9/9/9/9/9/9/9/9 w 2r2b4g4s4n4l18p 12",
                Module1.GetSFEN(Board("9/9/9/9/9/9/9/9/9 w 2r2b4g4s4n4l18p 12")));
        }

        [Fact]
        public void LegalMovesFollowTheRules()
        {
            // Sente has 30 legal moves in the start position.
            Assert.Equal(30u, Module1.CountLegalMoves(Module1.NewBoard(), false));
            // gote's king on 1a is mated by the gold on 1b, protected by the silver on 2c
            Assert.Equal(0u, Module1.CountLegalMoves(Board("8k/8G/7S1/9/9/9/9/9/K8 w - 1"), false));

            // a pawn drop on 1b would mate: illegal, the other drops stay legal
            BoardCl* b = Board("7nk/9/7G1/9/9/9/9/9/K8 b P 1");
            Assert.False(Module1.IsLegalMove(b, C("P*1b")));
            Assert.True(Module1.IsLegalMove(b, C("P*1c")));
            Assert.True(Module1.IsLegalMove(b, C("P*2b")));

            // a second pawn on a file
            BoardCl* twoPawns = Board("4k4/9/9/9/9/9/4P4/9/4K4 b P 1");
            // Sente's pawn on 5g already stands on file 5.
            Assert.False(Module1.IsLegalMove(twoPawns, C("P*5e")));
            Assert.True(Module1.IsLegalMove(twoPawns, C("P*4e")));

            // pawn, lance and knight must promote where they could never move again
            BoardCl* last = Board("4k4/P7L/9/N8/9/9/9/9/4K4 b - 1");
            // 9b9a and 1b1a reach the last rank, and 9d8b reaches the second, where a knight could
            // not move on.
            Assert.False(Module1.IsLegalMove(last, C("9b9a")));
            Assert.True(Module1.IsLegalMove(last, C("9b9a+")));
            Assert.False(Module1.IsLegalMove(last, C("1b1a")));
            Assert.False(Module1.IsLegalMove(last, C("9d8b")));
            Assert.True(Module1.IsLegalMove(last, C("9d8b+")));
            // promotion only into, within or out of the zone
            Assert.False(Module1.IsLegalMove(Board("4k4/9/9/9/9/9/4P4/9/4K4 b - 1"), C("5g5f+")));
            // the own king may not be left in check
            Assert.False(Module1.IsLegalMove(Board("4k4/9/9/9/4r4/9/4G4/9/4K4 b - 1"), C("5g4g")));
        }

        [Fact]
        public void ACaptureGoesToTheHandAndDropsFromIt()
        {
            BoardCl* b = Board("lnsgkgsnl/1r5b1/pppppp1pp/6p2/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL b - 3");
            Module1.DoMove(b, (std.@string*)((byte*)b + 204), C("8h2b+"));
            // The bishop takes on 2b and promotes; gote's bishop goes to sente's hand as B, and
            // the move number goes from 3 to 4.
            Assert.Equal("lnsgkgsnl/1r5+B1/pppppp1pp/6p2/9/2P6/PP1PPPPPP/7R1/LNSGKGSNL w B 4", Module1.GetSFEN(b));
            Assert.Equal("8h2b+", Module1.ToMSStr((std.@string*)((byte*)b + 204)));
            Module1.DoMove(b, (std.@string*)((byte*)b + 204), C("3a2b"));
            Module1.DoMove(b, (std.@string*)((byte*)b + 204), C("B*5e"));
            // The silver's recapture gives gote a b, and the dropped B leaves sente's hand empty.
            Assert.Equal("lnsgkg1nl/1r5s1/pppppp1pp/6p2/4B4/2P6/PP1PPPPPP/7R1/LNSGKGSNL w b 6", Module1.GetSFEN(b));
        }
    
        [Fact]
        public void AnEditedPositionIsLegalOnlyWithinTheRules()
        {
            Assert.True(Module1.IsPositionLegal(Board("4k4/9/9/9/9/9/9/9/9 b 2r2b4g4s4n4l18p 1")));
            // a pawn or a knight where it can never move, a second pawn on a file
            Assert.False(Module1.IsPositionLegal(Board("P3k4/9/9/9/9/9/9/9/4K4 b - 1")));
            Assert.False(Module1.IsPositionLegal(Board("4k4/N8/9/9/9/9/9/9/4K4 b - 1")));
            Assert.False(Module1.IsPositionLegal(Board("4k4/9/9/4P4/9/9/4P4/9/4K4 b - 1")));
            // two kings of a side, more pieces than the set has
            Assert.False(Module1.IsPositionLegal(Board("4k4/9/9/9/9/9/9/9/3KK4 b - 1")));
            Assert.False(Module1.IsPositionLegal(Board("4k4/9/9/9/9/9/9/9/4K4 b 3R 1")));
            // the box holds one pawn, asked for by either side's pawn
            BoardCl* box = Board("4k4/9/9/9/9/9/9/9/4K4 b 2r2b4g4s4n4l17p 1");
            Assert.True(Module1.IsPositionLegal(box));
            Assert.Equal(1, Module1.BoxCount(box, 1));
            Assert.Equal(1, Module1.BoxCount(box, -1));
            // the side that has just moved may not stand in check
            Assert.True(Module1.IsPositionLegal(Board("4k4/9/9/9/9/9/9/9/4K3r b - 1")));
            Assert.False(Module1.IsPositionLegal(Board("4k4/9/9/9/9/9/9/9/4K3r w - 1")));
        }

        [Fact]
        public void OnlyAnSfenIsTakenAsAPosition()
        {
            Assert.True(Module1.IsSFEN("4k4/9/9/9/9/9/9/9/4K4 w G 7"));
            // The move number may be left out.
            Assert.True(Module1.IsSFEN("4k4/9/9/9/9/9/9/9/4K4 b -"));
            // This has eight ranks, and the rank after it has ten squares.
            Assert.False(Module1.IsSFEN("4k4/9/9/9/9/9/9/9 b - 1"));
            Assert.False(Module1.IsSFEN("4k5/9/9/9/9/9/9/9/4K4 b - 1"));
            Assert.False(Module1.IsSFEN("4k4/9/9/9/9/9/9/9/4K4 x - 1"));
            Assert.False(Module1.IsSFEN("7g7f"));
        }

        [Fact]
        public void FreeMovesGoAnywhereButOntoTheirOwnSide()
        {
            BoardCl* b = Module1.NewBoard();
            // Free moves ignore blockers: 2h5e is no rook move, and 2h2c+ passes sente's own pawn.
            // A move may not end on an own piece (2g), and may not promote outside the zone.
            System.Collections.Generic.List<string> rook = Module1.FreeMoves(b, "2h");
            Assert.Contains("2h2c+", rook);
            Assert.Contains("2h5e", rook);
            Assert.DoesNotContain("2h5e+", rook);
            Assert.DoesNotContain("2h2g", rook);
            Assert.Contains("8b8g", Module1.FreeMoves(b, "8b"));
            Assert.Contains("8b8g+", Module1.FreeMoves(b, "8b"));
            // With sente to move, gote's pawn in hand gets no free moves.
            Assert.Empty(Module1.FreeMoves(Board("4k4/9/9/9/9/9/9/9/4K4 b p 1"), "p*"));
            // 5i holds sente's king.
            Assert.DoesNotContain("P*5i", Module1.FreeMoves(Board("4k4/9/9/9/9/9/9/9/4K4 b P 1"), "P*"));
        }
    }
}
