/*
 * Paints boards off screen through Module1 with the Default theme and checks the result by
 * counting pixels. Dark "ink" pixels show pieces, and strongly coloured pixels show objects and
 * arrows. Painter sets a painter up for a kifu's actual position, Paint renders it at the
 * painter's size, and Square gives the rectangle of a board square or a hand place. PointToField
 * is checked against those rectangles, both normal and reversed. The drop test also sets the
 * painter's animation fields by hand.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

using static SelviTor.Tests.Native;

namespace SelviTor.Tests
{
    public unsafe class PaintTests
    {
        /// <summary>
        /// The theme file is looked up beside the assembly that holds Module1.
        /// </summary>
        static readonly string Theme = Path.Combine(Path.GetDirectoryName(typeof(Module1).Assembly.Location), "Themes", "Default.ini");

        // the painter of the kifu's board, as the main window sets it up
        static ShogiPaintCl* Painter(KifuCl* kifu, Image[] set)
        {
            ShogiPaintCl* paint = Module1.NewShogiPaint(Module1.NewBoard());
            // This size matches the bitmap in Paint, so that square coordinates agree with the
            // pixels.
            Module1.SetPaintSize(paint, 560, 400);
            Module1.LoadPieceSetFromIni(paint, set, C(Theme));
            Module1.CreateBackgrounds(paint, set, kifu, "", "");
            // The board shows the actual node's SFEN, not the root.
            Module1.SetSFEN(paint->board, Module1.StringCStr(&Module1.GetActualMove(kifu)->sfen));
            return paint;
        }

        static Bitmap Paint(ShogiPaintCl* paint, Image[] set)
        {
            Bitmap bitmap = new Bitmap(560, 400);
            using (Graphics g = Graphics.FromImage(bitmap))
                Module1.PaintBoard(paint, g, set);
            return bitmap;
        }

        static int Count(Bitmap bitmap, Rectangle rect, Func<Color, bool> test)
        {
            int n = 0;
            for (int x = rect.Left; x < rect.Right; x++)
                for (int y = rect.Top; y < rect.Bottom; y++)
                    if (test(bitmap.GetPixel(x, y)))
                        n++;
            return n;
        }

        static bool Ink(Color c)
        {
            // Pieces are drawn with near-black pixels, with each channel under 45.
            return c.R < 45 && c.G < 45 && c.B < 45;
        }

        static Rectangle Square(ShogiPaintCl* paint, string field)
        {
            sbyte* f = C(field);
            int x = Module1.FieldLeft(paint, f, 0), y = Module1.FieldTop(paint, f, 0, false);
            // A second character '*' names a hand place, whose rectangle is piece size. A board
            // square is inset 2 px on each side, so that lines at its edge stay out of the count.
            return field[1] == '*'
                ? new Rectangle(x, y, (int)paint->pieceWidth, (int)paint->pieceHeight)
                : new Rectangle(x + 2, y + 2, paint->squareWidth - 4, paint->squareHeight - 4);
        }

        [Fact]
        public void PiecesHandsReverseDisplayAndObjectsArePaintedWhereTheyBelong()
        {
            KifuCl* kifu = Module1.NewKifu();
            // A sente pawn on 7g, both kings, and a pawn in sente's hand.
            Module1.KifuNewGame(kifu, C("4k4/9/9/9/9/9/2P6/9/4K4 b P 1"));
            // A red object on 5e.
            Module1.FromMSStr(&Module1.GetActualMove(kifu)->objects, "5e,1,100,0,0,255,255,0,0,255,255,0,0");
            Image[] set = new Image[31];
            ShogiPaintCl* paint = Painter(kifu, set);
            Bitmap bitmap = Paint(paint, set);

            Assert.True(Count(bitmap, Square(paint, "7g"), Ink) > 10);
            Assert.True(Count(bitmap, Square(paint, "5i"), Ink) > 10);
            // Squares without a piece show no ink.
            Assert.Equal(0, Count(bitmap, Square(paint, "6g"), Ink));
            Assert.Equal(0, Count(bitmap, Square(paint, "7f"), Ink));
            Rectangle senteHand = Square(paint, "P*");
            // Sente's hand lies right of the nine board columns.
            Assert.True(senteHand.X > paint->boardLeft + 9 * paint->squareWidth);
            Assert.True(Count(bitmap, senteHand, Ink) > 10);
            Rectangle goteHand = Square(paint, "p*");
            // Gote's hand lies left of the board, and it is empty here.
            Assert.True(goteHand.Right < paint->boardLeft);
            Assert.Equal(0, Count(bitmap, goteHand, Ink));
            Assert.True(Count(bitmap, Square(paint, "5e"), c => c.R > 200 && c.G < 60 && c.B < 60) > 100);

            Point centre = new Point(Square(paint, "7g").X + paint->squareWidth / 2, Square(paint, "7g").Y + paint->squareHeight / 2);
            // The centre of 7g maps back to 7g, and the hand's centre maps to P*.
            Assert.Equal("7g", Module1.PointToField(paint, centre.X, centre.Y));
            Assert.Equal("P*", Module1.PointToField(paint, senteHand.X + senteHand.Width / 2, senteHand.Y + senteHand.Height / 2));

            Module1.SetReverseDisplay(paint, true);
            Bitmap reversed = Paint(paint, set);
            // Reversed, the same point is 3c, the square turned by 180 degrees.
            Assert.Equal("3c", Module1.PointToField(paint, centre.X, centre.Y));
            // Reversed, rank i is drawn above rank a, and sente's hand moves to the left.
            Assert.True(Square(paint, "5i").Y < Square(paint, "5a").Y);
            Assert.True(Count(reversed, Square(paint, "7g"), Ink) > 10);
            // The area once under the 7g pawn is now empty.
            Assert.Equal(0, Count(reversed, new Rectangle(centre.X - 10, centre.Y - 10, 20, 20), Ink));
            Assert.True(Square(paint, "P*").Right < paint->boardLeft);
            Assert.True(Count(reversed, Square(paint, "P*"), Ink) > 10);
        }

        [Fact]
        public void TheNextMoveArrowOfADropStartsAtTheHandOfTheSideToMove()
        {
            KifuCl* kifu = Module1.NewKifu();
            Module1.KifuNewGame(kifu, C("4k4/9/9/9/9/9/9/9/4K4 w Pp 1"));
            // Gote is to move, so the drop is gote's.
            Module1.KifuAddMove(kifu, C("P*5e"), false);
            // Stepping back makes the drop the next move, so its arrow is drawn.
            Module1.SetActualMove(kifu, Module1.GetActualMove(kifu)->Prevmove);
            Image[] set = new Image[31];
            ShogiPaintCl* paint = Painter(kifu, set);
            Bitmap bitmap = Paint(paint, set);
            Func<Color, bool> arrow = c => c.R > 180 && c.G < 120 && c.B < 100;
            // The arrow starts at gote's hand p*, not at sente's.
            Assert.True(Count(bitmap, Square(paint, "p*"), arrow) > 10);
            Assert.Equal(0, Count(bitmap, Square(paint, "P*"), arrow));
            // gote's drop animated: the piece leaves gote's hand
            Module1.StringAssign(&paint->animationMove, C("P*5e"));
            // Animation step 1 of 100 keeps the piece still over gote's hand.
            Module1.LiftMovingPiece(paint->board, C("P*5e"));
            paint->animationStep = 1;
            paint->animationSteps = 100;
            Assert.True(Count(Paint(paint, set), Square(paint, "p*"), Ink) > 10);
        }
    }
}
