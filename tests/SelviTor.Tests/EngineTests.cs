/*
 * Runs the first engine window through the MainWindow fixture and checks what reaches the main
 * window: the lines in OutputRTB, the arrows stored as draw objects named "Engine1:" plus a key,
 * the position value of the actual move, and the best move after a forced stop. Each engine result
 * is awaited with WaitFor, which pumps the message loop for at most 1500 polls of 20 ms. A second
 * test checks the static parsing of USI info lines and scores without running an engine.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

using static SelviTor.Tests.Native;

namespace SelviTor.Tests
{
    // The engine windows against the real USI engine of the engine list (fairy-stockfish).
    public unsafe class EngineTests : MainWindow
    {
        FrmEngine Engine
        {
            get { return (FrmEngine)main.frmEngine1; }
        }

        // the first move of the latest line the window shows
        string ShownMove()
        {
            Match line = Regex.Match(Engine.OutputRTB.Text, @"\n\d+  \S+  (\S+)");
            // Returns an empty string until a matching line has appeared, which is the condition
            // WaitFor polls for.
            return line.Success ? line.Groups[1].Value : "";
        }

        [Fact]
        public void ASearchShowsLinesAndTheArrowsOfTheOptionsFollowsThePositionAndEndsInALegalBestMove()
        {
            // Only the opponent's arrow, key "1", is switched on. ReadOptions makes the window
            // take the written values, and MainWindow.Dispose writes the old settings file back.
            IniFileCl.Write(main.INIFileStr, "Engine1", "ShowMyArrowMain", "0", "ShowOponentArrowMain", "1");
            Engine.ReadOptions();
            main.LoadFile(Game(".usf", Usf));
            Engine.StartSelectedEngine();
            Assert.True(WaitFor(() => ShownMove() != ""));
            Assert.True(Module1.IsLegalMove(Module1.GetBoard(main.ShogiPaint), C(ShownMove())));
            // the arrow of the other side's answer in the best line, none of the engine's move
            Assert.True(WaitFor(() => DrawObjects("Engine1:").ContainsKey("1")));
            Assert.False(DrawObjects("Engine1:").ContainsKey("0"));
            // The arrow's move belongs to the side to play after the shown move, so it is checked
            // on a board set to the position after that move.
            BoardCl* after = Module1.NewBoard();
            Module1.SetSFEN(after, C(Module1.PositionAfter(Module1.GetSFEN(Module1.GetBoard(main.ShogiPaint)), ShownMove())));
            Assert.True(Module1.IsLegalMove(after, C(DrawObjects("Engine1:")["1"])));
            Assert.True(WaitFor(() => Module1.GetActualMove(main.Kifu)->posValue != Module1.ValueNotSet));

            // After the next move the engine must follow the new position: a shown line must be
            // legal there, and the new actual move must receive a value.
            Click("goToNextMoveToolStripMenuItem");
            Assert.True(WaitFor(() => ShownMove() != "" && Module1.IsLegalMove(Module1.GetBoard(main.ShogiPaint), C(ShownMove()))));
            Assert.True(WaitFor(() => Module1.GetActualMove(main.Kifu)->posValue != Module1.ValueNotSet));

            // ForceMove asks for the best move at once. The "best move" text is awaited, and the
            // move after it must be legal on the main board.
            Engine.ForceMove();
            Assert.True(WaitFor(() => Engine.OutputRTB.Text.Contains("best move")));
            string best = Regex.Match(Engine.OutputRTB.Text, @"best move (\S+)").Groups[1].Value;
            Assert.True(Module1.IsLegalMove(Module1.GetBoard(main.ShogiPaint), C(best)));

            // gote's drop that mates: its arrow starts at gote's hand
            IniFileCl.Write(main.INIFileStr, "Engine1", "ShowMyArrowMain", "1");
            Engine.ReadOptions();
            // Gote is to move with a gold in hand, so the expected arrow is the drop g*5h, written
            // with gote's lower-case piece letter.
            main.LoadFile(Game(".usf", "USF:1.0\nNODE:0 START\nSFEN:4k4/9/9/9/9/9/4p4/9/4K4 w g 1\n"));
            Assert.True(WaitFor(() => DrawObjects("Engine1:").ContainsValue("g*5h")));

            // gote's drop by mouse, in the kifu's lower case: the engine's lines are sente's after it
            main.LoadFile(Game(".usf", "USF:1.0\nNODE:0 START\nSFEN:4k4/9/9/9/9/9/9/9/4K4 w g 1\n"));
            // Mouse turns the hand stack "g*" and the square 5b into pixels through FieldLeft and
            // FieldTop.
            Drag("g*", "5b");
            Assert.Equal("g*5b", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            Assert.True(WaitFor(() => ShownMove() != "" && Module1.IsLegalMove(Module1.GetBoard(main.ShogiPaint), C(ShownMove()))));
        }

        [Fact]
        public void EngineLinesGiveDepthScoreAndPrincipalVariation()
        {
            int depth;
            string score;
            string[] pv;
            // ParseInfo takes the number after depth, the score text and the moves after pv, while
            // the other tokens such as seldepth, nodes and time are passed over.
            Assert.True(Prog2Cl.ParseInfo("info depth 12 seldepth 18 multipv 1 score cp -35 nodes 9 nps 9 time 1 pv P*5e 5a4b 8h2b+", out depth, out score, out pv));
            Assert.Equal(12, depth);
            Assert.Equal(-35, FrmEngine.ScoreValue(score));
            Assert.Equal(new[] { "P*5e", "5a4b", "8h2b+" }, pv);
            Assert.True(Prog2Cl.ParseInfo("info depth 9 score mate -3 pv 1a2a", out depth, out score, out pv));
            // A mate score is mapped near 30000 with the sign of the mate: mate -3 gives -(30000 -
            // 3) = -29997.
            Assert.Equal(-29997, FrmEngine.ScoreValue(score));
            // Lines without a score and a pv, such as currmove reports and bestmove, return false.
            Assert.False(Prog2Cl.ParseInfo("info depth 9 currmove 7g7f currmovenumber 1", out depth, out score, out pv));
            Assert.False(Prog2Cl.ParseInfo("bestmove 7g7f ponder 3c3d", out depth, out score, out pv));
        }
    }
}
