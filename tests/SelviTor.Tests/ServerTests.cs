/*
 * Runs the server window against a Python shogi server process started anew for each test. Other
 * players are raw TCP connections. The constructor finds the script by walking up from the build
 * folder and starts it on port 0. It reads the port it chose from the first output line, writes
 * server, user and mode to the ini, and opens the window. Dispose disposes the base first and then
 * kills the process. Player collects every received line on a background thread for Got to check
 * by prefix. Both sides run asynchronously, so tests poll list boxes and player lines with
 * WaitFor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // The server window (Windows › Server) logged in as alice to the stand-in CSA shogi server
    // (stubs/shogi-server), which each test starts on a free port of 127.0.0.1; the other
    // player, bob, is a plain connection that speaks the protocol.
    public unsafe class ServerTests : MainWindow, IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own server process,
        /// which Dispose ends.
        /// </summary>
        readonly Process server;

        FrmServer Window
        {
            get { return (FrmServer)main.frmServer; }
        }

        public ServerTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The folder walk climbs one parent at a time until the script's relative path exists
            // below it.
            while (!File.Exists(Path.Combine(dir, "stubs/shogi-server/shogi-server.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs/shogi-server/shogi-server.py") + "\" --port 0") { UseShellExecute = false, RedirectStandardOutput = true });
            // ReadLine blocks until the server prints its first line, and the port is taken from
            // after the colon: a line "…:40123" gives "40123".
            string port = server.StandardOutput.ReadLine().Split(':')[1];
            IniFileCl.Write(main.INIFileStr, "Server", "Server", "127.0.0.1:" + port, "UserName", "alice", "Password", "secret", "x1Mode", "1");
            Click("serverToolStripMenuItem");
        }

        /// <summary>
        /// Because the class declares IDisposable itself, the interface call reaches this method.
        /// The base is disposed first, then the server is killed if it is still running, then the
        /// Process object is released.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            if (!server.HasExited)
                server.Kill();
            server.Dispose();
        }

        // bob: his lines as they come
        class Player
        {
            readonly StreamWriter writer;
            readonly List<string> lines = new List<string>();

            public Player(FrmServer window, string name)
            {
                // The port is read back from the ini the constructor wrote, so every player
                // connects to the same server as the window.
                TcpClient client = new TcpClient("127.0.0.1", int.Parse(IniFileCl.Read(((FrmMain)window.frmMain).INIFileStr, "Server", "Server", "").Split(':')[1]));
                // AutoFlush sends each line as soon as it is written; NewLine is fixed at "\n"
                // rather than the platform's line end.
                writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
                StreamReader reader = new StreamReader(client.GetStream());
                // The background thread does not keep the test process alive. Reading stops at end
                // of stream or when the socket breaks with an IOException.
                new Thread(() =>
                {
                    try
                    {
                        for (string line; (line = reader.ReadLine()) != null;)
                            lock (lines)
                                lines.Add(line);
                    }
                    catch (IOException)
                    {
                    }
                }) { IsBackground = true }.Start();
                // The player logs in as soon as it is constructed, with the same x1 mode the
                // window uses.
                Send("LOGIN " + name + " pw x1");
            }

            public void Send(string line)
            {
                writer.WriteLine(line);
            }

            public bool Got(string line)
            {
                lock (lines)
                    return lines.Exists(l => l.StartsWith(line));
            }
        }

        T Get<T>(string name) where T : Control
        {
            return (T)Window.Controls.Find(name, true)[0];
        }

        bool Shows(string listName, string item)
        {
            // The item must equal the text exactly.
            return Get<ListBox>(listName).Items.Contains(item);
        }

        void LogIn()
        {
            Get<Button>("StartBut").PerformClick();
            Assert.True(WaitFor(() => Shows("InfoLB", "Logged in as alice")));
        }

        [Fact]
        public void WhoListsThePlayersChatGoesToAllOrOnePlayerAndAChallengeToTheChosenOne()
        {
            Player bob = new Player(Window, "bob");
            LogIn();
            // Both players appear in the who list as connected.
            Assert.True(WaitFor(() => Shows("WhoLB", "alice connected") && Shows("WhoLB", "bob connected")));

            bob.Send("%%CHAT hello all");
            Assert.True(WaitFor(() => Shows("ChatLB", "bob: hello all")));
            Get<ListBox>("WhoLB").SelectedItem = "bob connected";
            // With private chat chosen, the text goes only to the player selected in the who list,
            // tagged with the sender's name.
            Get<RadioButton>("chatPrivateRBut").Checked = true;
            Get<TextBox>("CommandTXT").Text = "just for you";
            Get<Button>("SendBut").PerformClick();
            Assert.True(WaitFor(() => bob.Got("##[PRIVATECHAT][alice] just for you")));

            // The challenge also goes to the selected player.
            Get<Button>("ChallengeBut").PerformClick();
            Assert.True(WaitFor(() => bob.Got("##[CHALLENGE][alice]")));

            // Quit disposes the window twice (the main window's release, then the exit's): the
            // first logs out, and leaves no engine driver that the second would delete again
            FrmServer window = Window;
            // main's reference is cleared, then the window is disposed here twice by hand.
            main.frmServer = null;
            window.Dispose();
            bob.Send("%%WHO");
            Assert.True(WaitFor(() => bob.Got("##[WHO] +OK")));
            // After the first Dispose, the server no longer lists alice.
            Assert.False(bob.Got("##[WHO] alice"));
            Assert.True(window.Server == null);
            // The second Dispose runs on a window whose Server is already null.
            window.Dispose();
        }

        [Fact]
        public void AnAcceptedChallengeWithDropsIsPlayedOnTheBoardUntilTheOpponentResignsAndTheWinCounts()
        {
            Player bob = new Player(Window, "bob");
            LogIn();
            // Yes is prepared for the dialog that asks whether to accept the incoming challenge.
            Answer(DialogResult.Yes);
            bob.Send("%%CHALLENGE alice");
            Assert.True(WaitFor(() => bob.Got("END Game_Summary")));
            bob.Send("AGREE");
            // Once the summary is agreed, the window reports the game as running.
            Assert.True(WaitFor(() => Window.LANPlaySente()));

            // "+7776FU" is sente's pawn from 7g to 7f in CSA form; the board then shows gote to
            // move at move 2.
            bob.Send("+7776FU");
            Assert.True(WaitFor(() => Board() == "lnsgkgsnl/1r5b1/ppppppppp/9/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL w - 2"));
            Drag("3c", "3d");
            // alice's drag goes out as gote's move "-3334FU" with ",T" appended.
            Assert.True(WaitFor(() => bob.Got("-3334FU,T")));
            Assert.Equal("lnsgkgsnl/1r5b1/pppppp1pp/6p2/9/2P6/PP1PPPPPP/1B5R1/LNSGKGSNL b - 3", Board());
            // bishops taken, then dropped: bob's drop comes, alice's (gote, "b*5d") goes out
            bob.Send("+8822UM");
            // The bishop exchange leaves a bishop in sente's hand: " w B 4".
            Assert.True(WaitFor(() => Board().EndsWith(" w B 4")));
            Drag("3a", "2b");
            Assert.True(WaitFor(() => bob.Got("-3122GI,T")));
            bob.Send("+0055KA");
            // After bob drops on 5e, sente's hand is empty and gote holds the bishop its silver
            // took: " w b 6".
            Assert.True(WaitFor(() => Board().EndsWith(" w b 6")));
            Drag("b*", "5d");
            // A drop is sent with "00" as its from-square.
            Assert.True(WaitFor(() => bob.Got("-0054KA,T")));
            Assert.Equal("lnsgkg1nl/1r5s1/pppppp1pp/4b1p2/4B4/2P6/PP1PPPPPP/7R1/LNSGKGSNL b - 7", Board());

            bob.Send("%TORYO");
            Assert.True(WaitFor(() => !Window.LANPlaySente()));
            // After the resignation, the last kifu node is RESIGN.
            Assert.Equal("RESIGN", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            // alice's win as gote counts for the statistic
            Assert.Equal(1, main.AutplayGamesLANWonAsGote);
            // The sente counter stays at zero.
            Assert.Equal(0, main.AutplayGamesLANWonAsSente);
        }

        [Fact]
        public void AGameShownWhileAnotherIsMonitoredEndsTheMonitoring()
        {
            // Four raw players make two games, bob against carol and dave against erin.
            Player bob = new Player(Window, "bob"), carol = new Player(Window, "carol"), dave = new Player(Window, "dave"), erin = new Player(Window, "erin");
            LogIn();
            bob.Send("%%CHALLENGE carol");
            dave.Send("%%CHALLENGE erin");
            Assert.True(WaitFor(() => carol.Got("##[CHALLENGE][bob]") && erin.Got("##[CHALLENGE][dave]")));
            carol.Send("%%ACCEPT bob");
            erin.Send("%%ACCEPT dave");
            Assert.True(WaitFor(() => bob.Got("END Game_Summary") && dave.Got("END Game_Summary")));
            ListBox games = Get<ListBox>("GamesLB");
            Get<Button>("ListBut").PerformClick();
            // The game list is requested and arrives asynchronously, so the test waits for both
            // entries.
            Assert.True(WaitFor(() => games.Items.Count == 2));
            string monitored = (string)games.Items[0];

            games.SelectedIndex = 0;
            Get<Button>("MonitorBut").PerformClick();
            // Monitoring the first game loads it, with bob as sente.
            Assert.True(WaitFor(() => Module1.GetKifuTag(main.Kifu, Module1.USFSPlayerName) == "bob"));
            games.SelectedIndex = 1;
            Get<Button>("ShowBut").PerformClick();
            // Showing the second game replaces the kifu with dave's.
            Assert.True(WaitFor(() => Module1.GetKifuTag(main.Kifu, Module1.USFSPlayerName) == "dave"));
            bob.Send("%%WATCHERS " + monitored);
            Assert.True(WaitFor(() => bob.Got("##[WATCHERS] +OK")));
            // Showing the other game has ended the monitoring: alice is no longer among the first
            // game's watchers.
            Assert.False(bob.Got("##[WATCHERS][" + monitored + "] alice"));
        }

        [Fact]
        public void ALostConnectionAndANonListeningPortAreReported()
        {
            LogIn();
            // The server is killed while alice is logged in.
            server.Kill();
            // OK is prepared for the message box the lost connection brings up.
            Answer(DialogResult.OK);
            Assert.True(WaitFor(() => !Window.IsConnected() && Shows("InfoLB", "The connection to the server was lost.")));

            Answer(DialogResult.OK);
            Get<Button>("StartBut").PerformClick();
            Assert.False(Window.IsConnected());
            // With nothing listening on the port, Start fails at once, and the last info line
            // carries the reason.
            Assert.StartsWith("The server could not be reached:", (string)Get<ListBox>("InfoLB").Items[Get<ListBox>("InfoLB").Items.Count - 1]);
        }
    }
}
