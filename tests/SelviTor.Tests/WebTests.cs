/*
 * Covers HTML and SVG position pages, publishing to a receiver process, the Help menu's links,
 * Arrange and the window picture. The static constructor puts the stubs folder first on PATH and
 * points XDG_OPEN_LOG at a temp file, so the browser the program launches is the stub, which logs
 * each address. Opened waits until that log has enough lines, returns them and deletes the file,
 * so the next call starts from an empty log. TableBoard rebuilds the board part of an SFEN from a
 * page's table cells for comparison with the loaded position.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // HTML and web: the position as a page, publishing, the Help menu's pages; Arrange, the
    // window's picture; the sounds. The browser is stubs/xdg-open, which logs what it opens.
    public unsafe class WebTests : MainWindow
    {
        static readonly string Stubs = StubsFolder();
        /// <summary>
        /// A random file name keeps separate runs from sharing a log.
        /// </summary>
        static readonly string OpenLog = Path.Combine(Path.GetTempPath(), "selvitor-xdg-open-" + Path.GetRandomFileName());

        static WebTests()
        {
            // The static constructor runs before the first test of the class; processes started
            // afterwards inherit both variables.
            Environment.SetEnvironmentVariable("PATH", Stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", OpenLog);
        }

        static string StubsFolder()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // The walk climbs parent folders until one contains "stubs".
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(folder, "stubs");
        }

        // the addresses the browser got, once there are that many
        static string[] Opened(int count)
        {
            // Polls up to 100 times at 50 ms, about five seconds, and then reads whatever is
            // there.
            for (int i = 0; i < 100 && (!File.Exists(OpenLog) || File.ReadAllLines(OpenLog).Length < count); i++)
                Thread.Sleep(50);
            string[] lines = File.ReadAllLines(OpenLog);
            File.Delete(OpenLog);
            return lines;
        }

        // the board part of an SFEN from a page's table, rank by rank
        static string TableBoard(string page)
        {
            string board = "";
            // Each cell has a two-character title; group 2 is the piece text, which is empty for
            // an empty square.
            MatchCollection cells = Regex.Matches(page, "<td title=\"(..)\">([^<]*)</td>");
            for (int i = 0; i < cells.Count; i++)
            {
                string piece = cells[i].Groups[2].Value;
                board += piece == "" ? "1" : piece;
                // A "/" follows every ninth cell except the last, closing each rank.
                if (i % 9 == 8 && i < 80)
                    board += "/";
            }
            // Runs collapse from longest to shortest, so an empty rank of nine "1"s becomes "9"
            // and "111" becomes "3" without leaving stray ones.
            for (int run = 9; run > 1; run--)
                board = board.Replace(new string('1', run), run.ToString());
            return board;
        }

        void SetSettings(params string[] keysAndValues)
        {
            IniFileCl.Write(main.INIFileStr, "Options", keysAndValues);
        }

        [Fact]
        public void HTMLPositionsShowEachPieceOnItsSquare()
        {
            const string sfen = "ln1g3+Rl/1ks1g4/1ppp1p2p/p3p1p2/7P1/P1P1P1P2/1PSP1P2P/1KG4s1/LN1G4L b BN2Pbnp 43";
            main.LoadFile(Game(".usf", "USF:1.0\nNODE:0 START\nSFEN:" + sfen + "\n"));
            Click("showHTMLPositionToolStripMenuItem");
            Click("HTMLPositionVELLELORMirrorToolStripMenuItem");
            // Two pages open, the normal one and the mirrored one, in separate files.
            string[] opened = Opened(2);
            foreach (string address in opened)
            {
                string page = File.ReadAllText(new Uri(address).LocalPath);
                // Only the board part of the SFEN, before the first space, is compared.
                Assert.Equal(sfen.Substring(0, sfen.IndexOf(' ')), TableBoard(page));
                // Sente's hand follows ☗ and gote's follows ☖, with counts written before the
                // piece.
                Assert.Contains("☗ B N 2P", page);
                Assert.Contains("☖ b n p", page);
                Assert.Contains("Sente to move", page);
            }
            Assert.NotEqual(opened[0], opened[1]);

            // the SVG picture alone, as the Options say: the gote king turned on 8b
            ClickWith("showHTMLPositionToolStripMenuItem", "SVG_SVG", "1", "SVG_XHTML", "0");
            string svg = File.ReadAllText(new Uri(Opened(1)[0]).LocalPath);
            Assert.DoesNotContain("<table", svg);
            Assert.Contains("<text x=\"70\" y=\"98\" text-anchor=\"middle\" font-size=\"22\" transform=\"rotate(180 70 90)\">K</text>", svg);
        }

        [Fact]
        public void TheHelpMenuOpensItsPagesInTheBrowser()
        {
            foreach (string item in new[] { "shogipediaToolStripMenuItem", "forumSelviTorToolStripMenuItem", "forumShogiLToolStripMenuItem", "guestbookToolStripMenuItem", "homepageToolStripMenuItem" })
                Click(item);
            string[] opened = Opened(5);
            Array.Sort(opened);
            Assert.Equal(new[] { "https://www.selvitor.example/", "https://www.selvitor.example/forum/selvitor/", "https://www.selvitor.example/forum/shogil/",
                "https://www.selvitor.example/guestbook/", "https://www.selvitor.example/shogipedia/" }, opened);
        }

        [Fact]
        public void PublishesTheGameAgainWhenItChanged()
        {
            // Binding to port 0 makes the system pick a free port, which is read and released for
            // the receiver to use.
            TcpListener free = new TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string folder = Path.Combine(Path.GetTempPath(), "selvitor-published-" + Path.GetRandomFileName());
            Process receiver = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "publish-receiver") + "\" " + port + " \"" + folder + "\"") { UseShellExecute = false, RedirectStandardError = true });
            string old = IniFileCl.Read(main.INIFileStr, "Options", "PublishAddress", "");
            try
            {
                // Connects up to 100 times at 50 ms apart until the receiver accepts.
                for (int i = 0; i < 100; i++)
                    try
                    {
                        new TcpClient("127.0.0.1", port).Close();
                        break;
                    }
                    catch (SocketException)
                    {
                        Thread.Sleep(50);
                    }
                SetSettings("PublishAddress", "http://127.0.0.1:" + port + "/");
                main.LoadFile(Game(".usf", Usf));
                Click("PublishGameToolStripMenuItem");
                // The receiver writes what it gets to game.usf in the folder.
                Assert.Contains("NODE:3 8h2b+", File.ReadAllText(Path.Combine(folder, "game.usf")));
                Assert.True(main.publishTimer.Enabled);

                // the timer sends the changed game; with no receiver publishing ends
                MethodInfo tick = typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance);
                Click("goToLastMoveToolStripMenuItem");
                Drag("3a", "2b");
                // OnTick is protected, so it is invoked directly instead of waiting for the
                // interval.
                tick.Invoke(main.publishTimer, new object[] { EventArgs.Empty });
                Assert.Contains("NODE:4 3a2b", File.ReadAllText(Path.Combine(folder, "game.usf")));
                receiver.Kill();
                receiver.WaitForExit();
                Drag("B*", "5e");
                // OK is prepared for the error box that the failed send brings up.
                Answer(DialogResult.OK);
                tick.Invoke(main.publishTimer, new object[] { EventArgs.Empty });
                Assert.False(main.publishTimer.Enabled);
                Assert.DoesNotContain("B*5e", File.ReadAllText(Path.Combine(folder, "game.usf")));
            }
            finally
            {
                if (!receiver.HasExited)
                    receiver.Kill();
                // The finally block restores the publish address and removes the folder, even if
                // an assertion failed.
                SetSettings("PublishAddress", old);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ArrangePlacesTheToolWindowsBesideTheMainWindow()
        {
            Form[] windows = { main.frmControl, main.frmKifu, main.frmComment };
            Click("controlToolStripMenuItem");
            Click("kifuToolStripMenuItem");
            Click("commentToolStripMenuItem");
            foreach (Form window in windows)
                window.Location = main.Location;
            Click("arrangeToolStripMenuItem");
            foreach (Form window in windows)
            {
                Assert.True(window.Visible);
                // After Arrange, no tool window overlaps the main window or another tool window.
                Assert.False(window.Bounds.IntersectsWith(main.Bounds));
                foreach (Form other in windows)
                    Assert.True(window == other || !window.Bounds.IntersectsWith(other.Bounds));
            }
            // Arrange writes the new positions to the ini.
            Assert.Equal(main.frmKifu.Left.ToString(), IniFileCl.Read(main.INIFileStr, "FrmKifu", "Left", ""));
        }

        [Fact]
        public void ThePictureOfTheWindowIsAsLargeAsTheWindow()
        {
            // ScreenKeep is private, so it is invoked by reflection; the picture it leaves must
            // match the window's size.
            typeof(FrmMain).GetMethod("ScreenKeep", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            Assert.Equal(main.Size, ((FrmPicture)main.frmPicture).OverlayBox.Image.Size);
        }
    }
}
