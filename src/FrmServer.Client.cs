/*
 * Runs a session with a CSA shogi server: a login, then polling of the server's lines, which are
 * sorted into game summaries, x1 notices and game moves. timer1 drains the connection and any
 * simulated lines, and ServerLine routes each line to Login, GameSummary and StartGame,
 * ServerX1Line or GameLine. Moves reach the main window's record through PlayOnBoard, which keeps
 * LastGameMove at the end of the server's game even while the user browses elsewhere. PostMove
 * sends the user's moves back in CSA form. PlaySente, PlayGote and observeModeB decide whether a
 * move line is played, taken as a confirmation or ignored; PlayModeLeave and CloseConnection clear
 * them.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using std;

namespace SelviTor
{
    // The client of a CSA shogi server in its x1 mode: login, the players and games, chat,
    // challenges; a game is played, shown or monitored on the main window's board.
    public partial class FrmServer
    {
        const int DefaultPort = 4081;
        // the CSA piece names by the board's piece numbers 1..14
        static readonly string[] CSAPieces = { "FU", "KY", "KE", "GI", "KI", "KA", "HI", "OU", "TO", "NY", "NK", "NG", "UM", "RY" };
        /// <summary>
        /// Matches a sign, four digits and two capitals at the start, e.g. "+7776FU"; anything
        /// after them, such as a time suffix, is ignored.
        /// </summary>
        static readonly Regex CSAMove = new Regex(@"^[+-]\d{4}[A-Z]{2}");
        // a typed line that goes to the server as it is; any other line is chat
        static readonly Regex RawCommand = new Regex(@"^(%|[+-]\d|AGREE|REJECT|LOGIN |LOGOUT)");
        // an x1 line: ##[KIND][id][name] text
        static readonly Regex X1Line = new Regex(@"^##\[(\w+)\](?:\[([^\]]*)\])?(?:\[([^\]]*)\])? ?(.*)$");

        // a game summary is being read; our side in it ("+" sente); the watchers being listed
        bool summaryB;
        string yourTurnMSStr = "";
        /// <summary>
        /// Collects the names of one WATCHERS reply, space-separated, until its "+OK" line.
        /// </summary>
        string watchersMSStr = "";

        /// <summary>
        /// Every outgoing line except the login goes through here, so it also lands in the debug
        /// list and the log.
        /// </summary>
        unsafe void Send(string line)
        {
            Server->SendLine(line);
            AddDebugLine("> " + line);
        }

        // a line to or from the server, in the debug list and the log file
        void AddDebugLine(string line)
        {
            // The list keeps at most 500 lines by dropping the oldest; the log file is not
            // trimmed.
            DebugLB.Items.Add(line);
            if (DebugLB.Items.Count > 500)
                DebugLB.Items.RemoveAt(0);
            // Each LogWithout flag pairs only with its own tag, because && binds tighter than ||.
            // Only incoming x1 lines carry these tags; "##[MONITOR" without a closing bracket also
            // catches longer kinds that start with MONITOR.
            if (LogWithoutWHOI != 0 && line.Contains("##[WHO]") || LogWithoutLISTI != 0 && line.Contains("##[LIST]")
                || LogWithoutSHOWI != 0 && line.Contains("##[SHOW]") || LogWithoutMONITORI != 0 && line.Contains("##[MONITOR"))
                return;
            File.AppendAllText(LogFileStr, line + Environment.NewLine);
        }

        void Info(string text)
        {
            InfoLB.Items.Add(text);
            // Scrolls so the newest line stays visible.
            InfoLB.TopIndex = InfoLB.Items.Count - 1;
        }

        void Report(string text)
        {
            Info(text);
            // The line also goes to the info list, so the warning remains after the box is closed.
            MessageBox.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        void Chat(string text)
        {
            ChatLB.Items.Add(text);
            ChatLB.TopIndex = ChatLB.Items.Count - 1;
            // Each chat line is stored with the local date and minute in front of it.
            File.AppendAllText(ChatFileStr, DateTime.Now.ToString("yyyy-MM-dd HH:mm ") + text + Environment.NewLine);
        }

        string lang(string text)
        {
            return ((FrmMain)frmMain).lang(text);
        }

        // connect and log in, or log out
        private unsafe void StartBut_Click(object sender, EventArgs e)
        {
            // The button toggles: while connected it only asks for the logout, and the connection
            // closes later, when "LOGOUT:completed" arrives.
            if (IsConnected())
            {
                Logout();
                return;
            }
            if (!Server->Connect(ServerTXT.Text, DefaultPort))
            {
                Report(lang("The server could not be reached:") + " " + ServerTXT.Text);
                return;
            }
            isRunningB = true;
            TimeOfConnection = Module1.clock();
            ProtocolMode = x1ModeBut.Checked ? 1 : 0;
            StoreSetting("x1Mode", ProtocolMode.ToString());
            // The password goes to the server directly rather than through Send, so that it never
            // reaches the debug list or the log file; the next line logs the command with
            // asterisks in its place.
            Server->SendLine("LOGIN " + UserNameTXT.Text + " " + PasswordTXT.Text + (ProtocolMode == 1 ? " x1" : ""));
            AddDebugLine("> LOGIN " + UserNameTXT.Text + (ProtocolMode == 1 ? " *** x1" : " ***"));
            // From here on, timer1 polls for the server's answers, starting with the LOGIN reply.
            timer1.Enabled = true;
        }

        void Logout()
        {
            // Only the request is sent; the connection stays open until the server confirms the
            // logout.
            Send("LOGOUT");
            WHOtimer.Enabled = false;
        }

        // the connection is closed; a game that runs ends
        unsafe void CloseConnection()
        {
            // A game still in progress gets a disconnect end move in the record before play mode
            // is left.
            if (PlaySente || PlayGote)
            {
                PlayOnBoard(Module1.ToMSStr(Module1.GameEndMoveDisconnect));
                PlayModeLeave();
            }
            // Clearing summaryB ensures that lines of a half-read summary do not swallow the lines
            // of the next session.
            isRunningB = observeModeB = summaryB = false;
            timer1.Enabled = WHOtimer.Enabled = false;
            Module1.Prog2Disconnect(Server);
            x1ModeBut.Visible = true;
            WhoBut.Visible = ListBut.Visible = false;
        }

        // the server's lines (and the ones given to "Receive"), taken without waiting
        private unsafe void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while lines are handled, because a modal box such as the
            // challenge question pumps messages and could otherwise start another tick in the
            // middle of this one.
            timer1.Enabled = false;
            string line;
            while (Server->ReceiveLine(out line))
                ServerLine(line);
            string simulated = SimulateCmdMStr;
            // The buffer is emptied before its lines run, so any line added while they are handled
            // waits for the next tick.
            SimulateCmdMStr = "";
            foreach (string simulatedLine in simulated.Split('\n'))
                if (simulatedLine != "")
                    ServerLine(simulatedLine);
            if (isRunningB && Server->ConnectionLost())
            {
                CloseConnection();
                Report(lang("The connection to the server was lost."));
            }
            // Polling continues only while a connection runs, so a tick started for simulated
            // lines alone runs once.
            timer1.Enabled = isRunningB;
        }

        unsafe void ServerLine(string line)
        {
            AddDebugLine("< " + line);
            Match x1 = X1Line.Match(line);
            // While a summary is open, every line up to "END Game_Summary" goes into KifuMSStr,
            // whatever it starts with.
            if (summaryB)
            {
                if (line == "END Game_Summary")
                    GameSummary();
                else
                    KifuMSStr += line + "\n";
            }
            else if (line == "BEGIN Game_Summary")
            {
                summaryB = true;
                KifuMSStr = "";
            }
            else if (line.StartsWith("LOGIN:"))
                Login(line.EndsWith(" OK"));
            else if (line == "LOGOUT:completed")
            {
                CloseConnection();
                Info(lang("Logged out"));
            }
            else if (line.StartsWith("START:"))
                StartGame();
            else if (line.StartsWith("REJECT:"))
                Info(line);
            else if (x1.Success)
                ServerX1Line(x1.Groups[1].Value, x1.Groups[2].Value, x1.Groups[3].Value, x1.Groups[4].Value);
            else if (PlaySente || PlayGote)
                GameLine(line);
        }

        void Login(bool okB)
        {
            if (!okB)
            {
                // On refusal the connection is closed at once, and the checkbox and buttons return
                // to their state before the login.
                CloseConnection();
                Report(lang("The server refused the login of") + " " + UserNameTXT.Text);
                return;
            }
            Info(lang("Logged in as") + " " + UserNameTXT.Text);
            x1ModeBut.Visible = false;
            // The WHO and LIST buttons and the periodic WHO request exist only in x1 mode; the
            // first lists are requested right after the login.
            WhoBut.Visible = ListBut.Visible = WHOtimer.Enabled = ProtocolMode == 1;
            if (ProtocolMode == 1)
            {
                Send("%%WHO");
                Send("%%LIST");
            }
        }

        // a line of the x1 mode: lists, chat, challenges, a game shown or monitored
        unsafe void ServerX1Line(string kind, string id, string name, string text)
        {
            // WHO and LIST replies arrive as one line per entry and end with "+OK". Only then is
            // the collected block put into its list box, and the block becomes the new "last"
            // list.
            if (kind == "WHO" && text == "+OK")
                lastWhoListMSStr = FillList(WhoLB, ref currentWhoListMSStr, lastWhoListMSStr);
            else if (kind == "WHO")
                currentWhoListMSStr += text + "\n";
            else if (kind == "LIST" && text == "+OK")
                lastGamesListMSStr = FillList(GamesLB, ref currentGamesListMSStr, lastGamesListMSStr);
            else if (kind == "LIST")
                currentGamesListMSStr += text + "\n";
            else if (kind == "SHOW" && text == "+OK")
            {
                // A shown game is loaded and then left alone: LastGameMove is cleared, so later
                // lines are not added to it.
                GameOnBoard(KifuMSStr);
                KifuMSStr = "";
                LastGameMove = null;
            }
            else if (kind == "SHOW")
            {
                GameIDMSStr = id;
                KifuMSStr += text + "\n";
            }
            else if (kind == "MONITOR" && text == "+OK")
            {
                // Lines collected before "+OK" form the game so far. After it, observeModeB makes
                // later MONITOR lines of the same game id go to GameLine one by one.
                GameIDMSStr = id;
                GameOnBoard(MonitorMSStr);
                MonitorMSStr = "";
                observeModeB = true;
            }
            else if (kind == "MONITOR" && observeModeB && id == GameIDMSStr)
                GameLine(text);
            else if (kind == "MONITOR")
                MonitorMSStr += text + "\n";
            else if (kind == "WATCHERS" && text == "+OK")
            {
                Info(lang("Watchers") + ": " + watchersMSStr);
                watchersMSStr = "";
            }
            else if (kind == "WATCHERS")
                watchersMSStr += text + " ";
            else if (kind == "CHAT")
                Chat(id + ": " + text);
            else if (kind == "PRIVATECHAT")
                Chat("[" + lang("private") + "] " + id + ": " + text);
            else if (kind == "GAMECHAT")
                Chat("[" + id + "] " + name + ": " + text);
            else if (kind == "CHALLENGE" && id != "")
                Send((MessageBox.Show(this, id + " " + lang("challenges you. Play?"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? "%%ACCEPT " : "%%DECLINE ") + id);
            else if (kind == "DECLINE")
                Info(id + " " + lang("declined the challenge"));
            else if (kind != "LOGIN")
                Info("[" + kind + "] " + text);
        }

        // a list from the lines of its block, the selection kept; the list now shown
        string FillList(ListBox list, ref string lines, string shownLines)
        {
            // The collector is emptied through ref even when nothing changes, so the next block
            // starts empty.
            string block = lines;
            lines = "";
            // An unchanged block leaves the list untouched, so the scrolling and selection stay as
            // they were.
            if (block == shownLines)
                return block;
            object selected = list.SelectedItem;
            list.BeginUpdate();
            list.Items.Clear();
            foreach (string line in block.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                list.Items.Add(line);
            list.EndUpdate();
            // Items are strings, so the old selection comes back whenever a line with the same
            // text is still in the new block.
            if (selected != null)
                list.SelectedItem = selected;
            return block;
        }

        // the game summary: its names, sides and times; the game is agreed to
        void GameSummary()
        {
            summaryB = false;
            foreach (string line in KifuMSStr.Split('\n'))
            {
                // The value is everything after the first colon, e.g. "Total_Time:600" gives
                // "600". A line without a colon yields itself, but none of the keys match it.
                string value = line.Substring(line.IndexOf(':') + 1);
                if (line.StartsWith("Game_ID:"))
                    GameIDMSStr = value;
                else if (line.StartsWith("Name+:"))
                    SNameMSStr = value;
                else if (line.StartsWith("Name-:"))
                    GNameMSStr = value;
                else if (line.StartsWith("Your_Turn:"))
                    yourTurnMSStr = value;
                else if (line.StartsWith("Total_Time:"))
                    TotalTimeMSStr = value;
                else if (line.StartsWith("Byoyomi:"))
                    ByoyomiMSStr = value;
            }
            Info(lang("Game") + " " + GameIDMSStr + ": " + SNameMSStr + " - " + GNameMSStr + ", " + TotalTimeMSStr + " s, " + lang("Byoyomi") + " " + ByoyomiMSStr + " s");
            // The game is accepted automatically. KifuMSStr keeps the summary text, and StartGame
            // reads names and moves out of it.
            Send("AGREE");
        }

        // the agreed game starts on the main board, the server playing the opponent's side
        unsafe void StartGame()
        {
            FrmMain main = (FrmMain)frmMain;
            // Your_Turn "-" means the user is gote, so the server's side is sente; any other value
            // gives the server gote.
            PlaySente = yourTurnMSStr == "-";
            PlayGote = !PlaySente;
            observeModeB = false;
            ShowBut.Enabled = MonitorBut.Enabled = ChallengeBut.Enabled = false;
            GameOnBoard(KifuMSStr);
            // After this step the display is reversed exactly when the server plays sente, e.g.
            // the user playing gote sees the board turned.
            if (Module1.GetReverseDisplay(main.ShogiPaint) != PlaySente)
                main.TurnBoard();
            Info(lang("The game starts."));
        }

        // a new game in the main window from the start position and a CSA record's names and
        // moves, played fast
        unsafe void GameOnBoard(string record)
        {
            FrmMain main = (FrmMain)frmMain;
            // Each call starts a fresh game in the main window from the standard start position,
            // whatever was shown before.
            main.AnimateSetupStartposition(Module1.SFEN_Hirate);
            // The start position's move becomes the anchor that PlayOnBoard appends the record's
            // moves to.
            LastGameMove = Module1.GetActualMove(main.Kifu);
            // While the flag is set, MakeHurryMoves reports fast replay to the main window for
            // every move of the record.
            hurryMovesB = true;
            foreach (string line in record.Split('\n'))
                if (line.StartsWith("N+"))
                    SNameMSStr = line.Substring(2);
                else if (line.StartsWith("N-"))
                    GNameMSStr = line.Substring(2);
                else if (CSAMove.IsMatch(line))
                    PlayOnBoard(CSAToUSI(line));
            hurryMovesB = false;
            // The names come from N+ and N- lines of the record, or stay as earlier set, e.g. by
            // GameSummary.
            Module1.SetKifuTag(main.Kifu, Module1.USFSPlayerName, SNameMSStr);
            Module1.SetKifuTag(main.Kifu, Module1.USFGPlayerName, GNameMSStr);
            Module1.SetKifuTag(main.Kifu, Module1.USFGameName, GameIDMSStr);
            main.ShowNextKifuMove();
        }

        // a line of the game played or monitored: a move with its time, or the game's end
        unsafe void GameLine(string line)
        {
            if (CSAMove.IsMatch(line))
            {
                Info(line);
                // While playing, a move of the user's own side is the server's echo of a move
                // PostMove already put on the board. It only ends the wait for confirmation; the
                // opponent's moves, and all moves of a monitored game, are played.
                if (!observeModeB && line[0] == (PlayGote ? '+' : '-'))
                    WaitForMoveConfirmationB = false;
                else
                    PlayOnBoard(CSAToUSI(line));
            }
            else if (line == "#WIN" || line == "#LOSE" || line == "#DRAW")
            {
                // The result ends play mode; #LOSE and #DRAW change no counter.
                Info(lang(line == "#WIN" ? "You win." : line == "#LOSE" ? "You lose." : "Draw."));
                // the user's win: the server played the other side
                if (line == "#WIN")
                {
                    ((FrmMain)frmMain).AutplayGamesLANWonAsSente += PlayGote ? 1 : 0;
                    ((FrmMain)frmMain).AutplayGamesLANWonAsGote += PlaySente ? 1 : 0;
                }
                PlayModeLeave();
            }
            else if (line.StartsWith("#"))
            {
                Info(line);
                // An end move is added only when the game's last move is not already a special
                // one, so a second reason line adds no further end move.
                if (!Module1.IsSpecialMove(Module1.ToMSStr(&LastGameMove->move)))
                    PlayOnBoard(Module1.ToMSStr(GameEndMove(line)));
                // A monitored game ends here: the board stops following it.
                if (observeModeB)
                {
                    observeModeB = false;
                    LastGameMove = null;
                }
            }
        }

        static unsafe sbyte* GameEndMove(string line)
        {
            switch (line)
            {
                case "#RESIGN": return Module1.GameEndMoveResign;
                case "#TIME_UP": return Module1.GameEndMoveOutOfTime;
                case "#ILLEGAL_MOVE":
                // Both an illegal move and a perpetual check repetition end as a foul loss; any
                // reason not listed ends as a break.
                case "#OUTE_SENNICHITE": return Module1.GameEndMoveFoulLoss;
                case "#SENNICHITE": return Module1.GameEndMoveSennichite;
                case "#JISHOGI": return Module1.GameEndMoveJishogi;
                case "#MAX_MOVES": return Module1.GameEndMoveDraw;
                case "#ABNORMAL": return Module1.GameEndMoveDisconnect;
                default: return Module1.GameEndMoveBreak;
            }
        }

        // a move of the game after its last move on the main board, which follows it
        unsafe void PlayOnBoard(string move)
        {
            FrmMain main = (FrmMain)frmMain;
            // last is the end of the server's game; the user may be viewing another move in the
            // record.
            MoveCl* last = LastGameMove;
            // The record is moved to the game's end first, so the new move is added after it and
            // not after the move the user is viewing.
            if (Module1.GetActualMove(main.Kifu) != last)
                main.GoToMove(last);
            // The move text is passed as an ANSI C string in unmanaged memory, which must be freed
            // right after the call.
            IntPtr moveCStr = Marshal.StringToHGlobalAnsi(move);
            Module1.KifuAddMove(main.Kifu, (sbyte*)moveCStr, false);
            Marshal.FreeHGlobal(moveCStr);
            LastGameMove = Module1.GetActualMove(main.Kifu);
            // The actual move is set back to last so that the following step moves the view
            // forward to the new move: by NextMove when it is last's Childmove, otherwise by
            // GoToMove.
            Module1.SetActualMove(main.Kifu, last);
            if (last->Childmove == LastGameMove)
                main.NextMove();
            else
                main.GoToMove(LastGameMove);
        }

        // a CSA move ("+7776FU") as a move of the board ("7g7f") after the game's last move
        unsafe string CSAToUSI(string csa)
        {
            // curGameBoard is set first, because the promotion test below reads the piece on the
            // from-square.
            SetCurGameBoardSFEN();
            // E.g. "+7776FU": FU is the first name, so piece is 1; the to-square is file 7 with
            // rank 6 as 'f', giving "7f".
            int piece = Array.IndexOf(CSAPieces, csa.Substring(5, 2)) + 1;
            string to = csa[3] + "" + (char)(csa[4] - '1' + 'a');
            // A from-square "00" is a drop, e.g. "+0055KA" gives piece 6, letter 'B', and "B*5e".
            if (csa[1] == '0')
                return "PLNSGBRK"[piece - 1] + "*" + to;
            int before = Math.Abs(Module1.GetField(curGameBoard, (sbyte)(csa[1] - '1'), (sbyte)(csa[2] - '1')));
            // A promoted name (piece above 8) on a square that held an unpromoted piece (below 9)
            // marks a promotion, e.g. "+2324TO" over a pawn gives "2c2d+". "+7776FU" gives "7g7f".
            return csa[1] + "" + (char)(csa[2] - '1' + 'a') + to + (piece > 8 && before < 9 ? "+" : "");
        }

        // a move of the board as a CSA move, on curGameBoard
        unsafe string USIToCSA(string move)
        {
            int piece;
            string from = "00";
            if (move[1] == '*')
                piece = "PLNSGBRK".IndexOf(char.ToUpperInvariant(move[0])) + 1;
            else
            {
                // E.g. "7g7f": the from-square becomes "77" and the to-square "76". The piece
                // comes from curGameBoard, so the board must hold the position before the move.
                from = move[0] + "" + (move[1] - 'a' + 1);
                piece = Math.Abs(Module1.GetField(curGameBoard, (sbyte)(move[0] - '1'), (sbyte)(move[1] - 'a')));
                if (move.EndsWith("+"))
                    piece = Math.Abs(Module1.PromotedPiece(curGameBoard, (sbyte)piece));
            }
            // The sign is the side to move on curGameBoard; a drop such as "P*5e" becomes
            // "+0055FU" when sente is to move.
            return (Module1.SideToMove(curGameBoard) > 0 ? "+" : "-") + from + move[2] + (move[3] - 'a' + 1) + CSAPieces[(piece == 15 ? 8 : piece) - 1];
        }

        // our move after the game's last move (curGameBoard) to the server: a board move, or
        // %TORYO for a resignation
        unsafe void PostMove(string move)
        {
            MoveCl* actual = Module1.GetActualMove(((FrmMain)frmMain).Kifu);
            // A move is sent only while a game is played, only if it was made directly after the
            // game's last move, and only on the user's turn, i.e. when the server's side is not to
            // move on curGameBoard.
            if (!(PlaySente || PlayGote) || LastGameMove == null || actual->Prevmove != LastGameMove
                || (PlaySente ? Module1.SideToMove(curGameBoard) > 0 : Module1.SideToMove(curGameBoard) < 0))
                return;
            if (move == Module1.ToMSStr(Module1.GameEndMoveResign))
                Send("%TORYO");
            else if (!Module1.IsSpecialMove(move))
            {
                Send(USIToCSA(move));
                WaitForMoveConfirmationB = true;
            }
            else
                return;
            // The user's move becomes the game's end, so the next server move attaches after it
            // and the echoed move is not played again.
            LastGameMove = actual;
        }

        // the server plays no side in the main window any more
        unsafe void PlayModeLeave()
        {
            PlaySente = PlayGote = WaitForMoveConfirmationB = false;
            LastGameMove = null;
            ShowBut.Enabled = MonitorBut.Enabled = true;
        }

        public void LeaveAutomode()
        {
            TurnAutoStartNextGameOff();
        }

        private void SendBut_Click(object sender, EventArgs e)
        {
            string text = CommandTXT.Text;
            // Empty text, or no connection, sends nothing and leaves the text in place.
            if (text == "" || !IsConnected())
                return;
            // Protocol commands go out unchanged; all other text is chat in the chosen mode.
            if (RawCommand.IsMatch(text))
                Send(text);
            else if (chatPrivateRBut.Checked && string.IsNullOrEmpty(lastPrivateChatTargetMSStr))
            {
                Info(lang("Choose a player in the list."));
                // The text stays in the box so it can be sent once a player is chosen.
                return;
            }
            else if (chatPrivateRBut.Checked)
            {
                Send("%%PRIVATECHAT " + lastPrivateChatTargetMSStr + " " + text);
                Chat("[" + lang("private") + "] " + UserNameTXT.Text + " > " + lastPrivateChatTargetMSStr + ": " + text);
            }
            else if (chatGameRBut.Checked)
                Send("%%GAMECHAT " + (PlaySente || PlayGote || observeModeB || GamesLB.SelectedItem == null ? GameIDMSStr : GamesLB.SelectedItem) + " " + text);
            else
                Send("%%CHAT " + text);
            CommandTXT.Text = "";
        }

        private void CommandTXT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            SendBut_Click(sender, e);
            // Suppressing the key keeps Enter from reaching the text box.
            e.SuppressKeyPress = true;
        }

        private void CommandTXT_TextChanged(object sender, EventArgs e)
        {
            SendBut.Enabled = SimulateBut.Enabled = CommandTXT.Text != "";
        }

        // "Receive": the typed line is handled as if the server had sent it
        private unsafe void SimulateBut_Click(object sender, EventArgs e)
        {
            wstring simStr = default(wstring);
            Module1.FromMSStr(&simStr, CommandTXT.Text);
            SimulateString(&simStr);
            if (simStr.Res > 7)
                Module1.delete(simStr.ptr);
            // timer1 is enabled so that a tick runs and drains SimulateCmdMStr, even without a
            // connection.
            timer1.Enabled = true;
        }

        private void WhoBut_Click(object sender, EventArgs e)
        {
            Send("%%WHO");
        }

        private void ListBut_Click(object sender, EventArgs e)
        {
            Send("%%LIST");
        }

        private void WHOtimer_Tick(object sender, EventArgs e)
        {
            Send("%%WHO");
        }

        // show the chosen game; a game monitored is no longer followed on the board
        private void ShowBut_Click(object sender, EventArgs e)
        {
            // A monitored game is switched off first, through MonitorBut_Click, before another
            // game is shown.
            if (GamesLB.SelectedItem != null && observeModeB)
                MonitorBut_Click(sender, e);
            if (GamesLB.SelectedItem != null)
                Send("%%SHOW " + GamesLB.SelectedItem);
        }

        // monitor the chosen game, or stop monitoring
        private unsafe void MonitorBut_Click(object sender, EventArgs e)
        {
            if (observeModeB)
            {
                // Monitoring stops locally at once; LastGameMove is cleared so the board no longer
                // follows the game.
                Send("%%MONITOROFF " + GameIDMSStr);
                observeModeB = false;
                LastGameMove = null;
            }
            else if (GamesLB.SelectedItem != null)
                Send("%%MONITORON " + GamesLB.SelectedItem);
        }

        private void WatchersBut_Click(object sender, EventArgs e)
        {
            Send("%%WATCHERS " + (GamesLB.SelectedItem ?? GameIDMSStr));
        }

        private void ChallengeBut_Click(object sender, EventArgs e)
        {
            // The player chosen in WhoLB is both the challenge target and the private chat target.
            lastChallengedNameMSStr = lastPrivateChatTargetMSStr;
            Send("%%CHALLENGE " + lastChallengedNameMSStr);
        }

        // the chosen player: the target of private chat and of a challenge
        private void WhoLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (WhoLB.SelectedItem == null)
                return;
            // A WHO line starts with the player's name, e.g. "alice ..." gives "alice".
            lastPrivateChatTargetMSStr = WhoLB.SelectedItem.ToString().Split(' ')[0];
            chatPrivateRBut.Text = lang("Private") + ": " + lastPrivateChatTargetMSStr;
            // Players cannot challenge themselves, and no challenge is possible while a game is
            // being played.
            ChallengeBut.Enabled = lastPrivateChatTargetMSStr != UserNameTXT.Text && !PlaySente && !PlayGote;
        }

        // nothing navigates the hidden web views (news and translations need the web)
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }
    }
}
