/*
 * Drives play mode through the Game menu's dialog in a running main window, then checks what it
 * leaves behind: the engine's replies in the kifu tree, the clocks, the hint arrow and the
 * tournament counters. StartPlayMode resets every side and start-position option in the ini file
 * and then writes the test's own pairs, so a test starts only from settings it chose. The dialog
 * is accepted with those settings. Count reads counters of FrmMain by reflection, and Move turns a
 * kifu node's move into a managed string so results like "TIMEOUT" compare as text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // Play mode as the Game menu starts it through its dialog, against the real engine.
    public unsafe class PlayModeTests : MainWindow
    {
        // the dialog with these settings, closed with OK
        void StartPlayMode(params string[] keysAndValues)
        {
            // All seven player and start options go to "0" before the caller's pairs are written,
            // because the ini keeps whatever an earlier test set, which could leave one side
            // marked both human and engine.
            IniFileCl.Write(main.INIFileStr, "Options", "SenteHuman", "0", "SenteEngine1", "0", "GoteHuman", "0", "GoteEngine1", "0", "GoteEngine2", "0", "SPTStandardGame", "0", "SPTthisPosition", "0");
            IniFileCl.Write(main.INIFileStr, "Options", keysAndValues);
            // The handler is registered before the click because the dialog is modal: Click
            // returns only after it closes, and the empty handler leaves the settings as read from
            // the ini.
            WhenShown<FrmPlayMode>(form => { });
            Click("playModeToolStripMenuItem");
        }

        int Count(string field)
        {
            // Both public and non-public instance fields are searched, so the counter is found
            // whatever its visibility; the cast throws if the field holds no int.
            return (int)typeof(FrmMain).GetField(field, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
        }

        string Move(MoveCl* move)
        {
            return Module1.ToMSStr(&move->move);
        }

        [Fact]
        public void TheEngineAnswersAHumanMoveTheEnginesTurnIsRefusedAndAfterAnUndoTheHintIsAMoveOfTheHuman()
        {
            // With the engine's own arrow off before ReadOptions, the only "Engine1:" draw object
            // checked later is the hint's.
            IniFileCl.Write(main.INIFileStr, "Engine1", "ShowMyArrowMain", "0");
            ((FrmEngine)main.frmEngine1).ReadOptions();
            // Sente is human and gote is Engine1 from the standard start, so each human move
            // starts an engine search.
            StartPlayMode("SenteHuman", "1", "GoteEngine1", "1", "SPTStandardGame", "1", "Time", "1", "Byoyomi", "1");
            Assert.True(main.IsPlayMode());
            FrmControl control = (FrmControl)main.frmControl;
            if (!control.Visible)
                Click("controlToolStripMenuItem");
            // an undo while the engine searches: the best move of that search is forgotten
            Drag("7g", "7f");
            control.UndoBut.PerformClick();
            ListBox debug = (ListBox)main.frmEngine1.Controls.Find("DebugLB", true)[0];
            // The engine still sends its bestmove line to the debug list; the next assertion shows
            // that this reply never reached the output box.
            Assert.True(WaitFor(() => debug.Items.Cast<string>().Any(line => line.StartsWith("< bestmove"))));
            Assert.DoesNotContain("best move", ((FrmEngine)main.frmEngine1).OutputRTB.Text);

            Drag("7g", "7f");
            // It is now gote's turn, which belongs to the engine, so this drag must add nothing:
            // below the first move there is no second yet.
            Drag("3c", "3d");
            Assert.True(Module1.GetFirstMove(main.Kifu)->Childmove->Childmove == null);
            // The engine's reply arrives asynchronously, so the test waits for the second node
            // under the first move to appear.
            Assert.True(WaitFor(() => Module1.GetFirstMove(main.Kifu)->Childmove->Childmove != null));
            MoveCl* reply = Module1.GetFirstMove(main.Kifu)->Childmove->Childmove;
            BoardCl* answered = Module1.NewBoard();
            // The reply is checked for legality in the position before it, rebuilt from the parent
            // node's SFEN.
            Module1.SetSFEN(answered, Module1.StringCStr(&reply->Prevmove->sfen));
            Assert.True(Module1.IsLegalMove(answered, Module1.StringCStr(&reply->move)));
            // Once sente's clock runs, its label shows a time containing ":".
            Assert.True(WaitFor(() => main.Controls.Find("InfoSenteTimeLab", true)[0].Text.Contains(":")));

            // The undo takes back both the reply and the human move, leaving the actual move at
            // the first node, so the hint is computed for sente, the human side.
            control.UndoBut.PerformClick();
            Assert.True(Module1.GetActualMove(main.Kifu) == Module1.GetFirstMove(main.Kifu));
            control.HintBut.PerformClick();
            // The hint appears as draw object "0" of Engine1, and its move must be legal on the
            // board shown.
            Assert.True(WaitFor(() => DrawObjects("Engine1:").ContainsKey("0")));
            Assert.True(Module1.IsLegalMove(Module1.GetBoard(main.ShogiPaint), Native.C(DrawObjects("Engine1:")["0"])));
            // the hint ends, the engine plays on
            control.HintBut.PerformClick();
            Drag("2g", "2f");
            Assert.True(WaitFor(() => Module1.GetFirstMove(main.Kifu)->Childmove->Childmove != null));
            // A second click on the same menu item leaves play mode.
            Click("playModeToolStripMenuItem");
            Assert.False(main.IsPlayMode());
        }

        [Fact]
        public void OutOfTimeEndsTheGame()
        {
            // With no main time and a byoyomi of one, the human side never moves here, so the game
            // ends on time, and the last node is a TIMEOUT.
            StartPlayMode("SenteHuman", "1", "GoteEngine1", "1", "SPTStandardGame", "1", "Time", "0", "Byoyomi", "1");
            Assert.True(WaitFor(() => !main.IsPlayMode()));
            Assert.Equal("TIMEOUT", Move(Module1.GetActualMove(main.Kifu)));
        }

        [Fact]
        public void ATwoGameTournamentCountsTwoResults()
        {
            // Sente has a king and a gold on the board and another gold in hand against gote's
            // lone king on 1a, so each game should end quickly in mate for sente.
            main.LoadFile(Game(".usf", "USF:1.0\nNODE:0 START\nSFEN:8k/9/7G1/9/9/9/9/9/K8 b G 1\n"));
            // Two engine games are played from this position, with the engines swapping sides
            // between games.
            StartPlayMode("SenteEngine1", "1", "GoteEngine2", "1", "SPTthisPosition", "1", "Time", "0", "Byoyomi", "2", "TournamentGamesToPlay", "2", "TournamentAutoswitchSide", "1");
            // OK is prepared as the answer to a message box the tournament run shows, so the run
            // does not block the test.
            Answer(DialogResult.OK);
            Assert.True(WaitFor(() => !main.IsPlayMode()));
            Assert.Equal(2, Count("AutplayPlayedGames"));
            // Sente wins both games even though the engines trade sides, because the position
            // decides the game for sente.
            Assert.Equal(2, Count("AutplayGamesSenteWon"));
            Assert.Equal("MATE", Move(Module1.GetActualMove(main.Kifu)));
        }
    }
}
