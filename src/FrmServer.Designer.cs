namespace SelviTor
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using std;
    using System.Drawing.Printing;
    using System.Net;
    
    
    public partial class FrmServer : Form
    {
        
        public Form frmMain;
        
        private Button SendBut;
        
        private System.Windows.Forms.TextBox CommandTXT;
        
        private Timer timer1;
        
        private System.Windows.Forms.TextBox ServerTXT;
        
        private System.Windows.Forms.TextBox UserNameTXT;
        
        private System.Windows.Forms.TextBox PasswordTXT;
        
        private System.Windows.Forms.CheckBox x1ModeBut;
        
        private Button WhoBut;
        
        private Button ListBut;
        
        private Button ShowBut;
        
        private System.Windows.Forms.ListBox WhoLB;
        
        private System.Windows.Forms.ListBox GamesLB;
        
        private System.Windows.Forms.ListBox ChatLB;
        
        private Button MonitorBut;
        
        private Button ChallengeBut;
        
        private Timer WHOtimer;
        
        private System.Windows.Forms.ListBox InfoLB;
        
        private WebBrowser webBrowser1;
        
        private Button WatchersBut;
        
        private Button SimulateBut;
        
        private Panel controlPanel;
        
        private GroupBox ChatGroupBox;
        
        private RadioButton chatGlobalRBut;
        
        private RadioButton chatPrivateRBut;
        
        private RadioButton chatGameRBut;
        
        private System.Windows.Forms.WebBrowser webBrowser2;
        
        public PictureBox OverlayBox;
        
        public unsafe Prog2Cl* Server;

        private System.ComponentModel.IContainer components;
        private unsafe KifuCl* tmpKifu;
        private System.Windows.Forms.ListBox DebugLB;
        private System.Windows.Forms.Button StartBut;
        private uint createdWaitingGameAt;
        private int chatMaxNameLength;
        private string serverFrmNameMStr;
        private string iniCatMStr;
        private unsafe MoveCl* LastGameMove;
        private string currentGameRuleMSStr;
        private bool PlaySente;
        private bool PlayGote;
        private bool observeModeB;
        private bool followModeB;
        private string KifuMSStr;
        private string MonitorMSStr;
        private string TranslationsToDoMSStr;
        private int ProtocolMode;
        private string GameIDMSStr;
        private string GameIndexNrMSStr;
        private string TotalTimeMSStr;
        private string ByoyomiMSStr;
        private string SNameMSStr;
        private string GNameMSStr;
        private bool isRunningB;
        private string lastGroupChatMSStr;
        private string lastWhoListMSStr;
        private string oldWhoListMSStr;
        private string currentWhoListMSStr;
        private string lastGamesListMSStr;
        private string currentGamesListMSStr;
        private string lastPrivateChatTargetMSStr;
        private string grabbedFieldMSStr;
        private string hoverFieldMSStr;
        private string lastOwnArrowMoveMSStr;
        private string lastInterestingFieldsMSStr;
        private string lastOpponentArrowMSStr;
        private bool IntroductionToSendB;
        private string LogFileStr;
        private string ChatFileStr;
        private int LogWithoutWHOI;
        private int LogWithoutLISTI;
        private int LogWithoutSHOWI;
        private int LogWithoutMONITORI;
        private bool LogWithoutGRABB;
        private bool LogWithoutHOVERB;
        private bool LogWithoutMINOUTB;
        private bool LogWithoutARROWB;
        private string LastRSSPostMStr;
        private int currentRSSNr;
        private string SimulateCmdMStr;
        private string HostOwnerMSStr;
        private string findGamesListMSStr;
        private bool NoChangeEvent;
        private bool ForceResignB;
        private int TimeLastForgettGlobalChats;
        private int GlobalDoneChatsForgettTimeI;
        private uint UsercountDoneNr;
        private uint UsercountAfterSeconds;
        private int WhoLBColumnToSort;
        private int TimeOfConnection;
        private uint M_Out_count;
        private bool jobAfterWHO_B;
        private string jobAfterWHO_MSStr;
        private bool jobAfterLIST_B;
        private string jobAfterLIST_MSStr;
        private unsafe BoardCl* curGameBoard;
        private System.Random glRand;
        private string GameChatSetMSStr;
        private string UsercountDataMSStr;
        private bool WaitForMoveConfirmationB;
        private string WinRateMSStr;
        private int PostGameStudyModeEnterTime;
        private string lastChallengedNameMSStr;
        private int PostGameTimeLeftShoutCount;
        private int OpponentDisconnectedTime;
        private string warnedUsersMSStr;
        private int ConnectedPlayers;
        private int MaxTimeInPostGameStudyMode;
        private string GameRatingInfoMSStr;
        private int TimeFinishedLastGame;
        private int TimeStartIdle;
        private string alreadyChallengedPlayersMStr;
        private string giveStudyHostToMStr;
        private string enterStudyHostMessageMStr;
        private string serverPopulationMStr;
        private string saltMStr;
        private PrintDocument printDoc;
        private Graphics MeasurementGraph;
        private WebClient webClient1;
        
        public bool isAllowAutoModeB;
        public bool AutoStartNextGameB;
        public int InfoModeI;
        public int ArrowModeI;
        public int lastShowMoveNrI;
        public int autoShowButTime;
        public bool HostOwnerB;
        
        private unsafe void ReleaseResources()
        {
            if (this.IsConnected())
            {
                this.Logout();
                int i = Module1.clock();
                while ((this.IsConnected() && ((Module1.clock() - i) < 30000)))
                {
                    this.Sleep(1000);
                }
                Module1.Prog2Disconnect(this.Server);
            }
            this.glRand = null;
            if ((this.curGameBoard != null))
            {
                Module1.DeleteBoardCl(this.curGameBoard, 1);
                this.curGameBoard = null;
            }
            if ((this.tmpKifu != null))
            {
                Module1.DeleteKifuCl(this.tmpKifu, 1);
                this.tmpKifu = null;
            }
            if ((this.components != null))
            {
                this.components.Dispose();
            }
            if ((this.Server != null))
            {
                Module1.DeleteProg2Cl(this.Server, 1);
                this.Server = null;
            }
            if ((this.printDoc != null))
            {
                this.printDoc.Dispose();
                this.printDoc = null;
            }
            if ((this.webClient1 != null))
            {
                this.webClient1.Dispose();
                this.webClient1 = null;
            }
        }
        
        private unsafe bool LoadGameWithoutMsgBox(KifuCl* Kifu, sbyte* FileNameCStr)
        {
            bool withoutMsgBoxBeforeB = Module1.withoutMsgBoxB;
            Module1.withoutMsgBoxB = true;
            bool loadedB = Module1.LoadKifu(Kifu, FileNameCStr, 0, 0, 0);
            Module1.withoutMsgBoxB = withoutMsgBoxBeforeB;
            return loadedB;
        }
        
        private unsafe MoveCl* GetLastGameMove()
        {
            return this.LastGameMove;
        }
        
        private unsafe void SimulateString(wstring* simStr)
        {
            if ((this.SimulateCmdMStr != ""))
            {
                this.SimulateCmdMStr = (this.SimulateCmdMStr + "\n");
            }
            this.SimulateCmdMStr = (this.SimulateCmdMStr + Module1.ToMSStr(simStr));
        }
        
        private void Sleep(uint GameDelayInMilisecondsI)
        {
            int start = Module1.clock();
            while (((uint)((Module1.clock() - start)) < GameDelayInMilisecondsI))
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
        
        private void SynchronSleep(uint GameDelayInMilisecondsI)
        {
            FrmMain main = ((FrmMain)(this.frmMain));
            bool whoTimerOnB = this.WHOtimer.Enabled;
            this.WHOtimer.Enabled = false;
            bool timerOnB = this.timer1.Enabled;
            this.timer1.Enabled = false;
            bool infoLabTimerOnB = main.InfoLabTimer.Enabled;
            main.InfoLabTimer.Enabled = false;
            bool publishTimerOnB = main.publishTimer.Enabled;
            main.publishTimer.Enabled = false;
            bool tsumeSearchTimerOnB = main.tsumeSearchTimer.Enabled;
            main.tsumeSearchTimer.Enabled = false;
            bool engine1TimerOnB = ((FrmEngine)(main.frmEngine1)).timer1.Enabled;
            ((FrmEngine)(main.frmEngine1)).timer1.Enabled = false;
            bool engine2TimerOnB = ((FrmEngine)(main.frmEngine2)).timer1.Enabled;
            ((FrmEngine)(main.frmEngine2)).timer1.Enabled = false;
            this.Sleep(GameDelayInMilisecondsI);
            this.WHOtimer.Enabled = whoTimerOnB;
            this.timer1.Enabled = timerOnB;
            main.InfoLabTimer.Enabled = infoLabTimerOnB;
            main.publishTimer.Enabled = publishTimerOnB;
            main.tsumeSearchTimer.Enabled = tsumeSearchTimerOnB;
            ((FrmEngine)(main.frmEngine1)).timer1.Enabled = engine1TimerOnB;
            ((FrmEngine)(main.frmEngine2)).timer1.Enabled = engine2TimerOnB;
        }
        
        public bool IsConnected()
        {
            return this.isRunningB;
        }
        
        public void SetAutomode()
        {
            if (this.isRunningB)
            {
                this.AutoStartNextGameB = true;
                this.PlayModeLeave();
            }
        }
        
        public bool IsAutomode()
        {
            return this.AutoStartNextGameB;
        }
        
        public unsafe void MakeMovePost(sbyte* MoveCStr)
        {
            if ((this.IsConnected() == false))
            {
                return;
            }
            this.SetCurGameBoardSFEN();
            this.PostMove(Module1.ToMSStr(MoveCStr));
        }
        
        public bool LANPlaySente()
        {
            return this.PlaySente;
        }
        
        public bool LANPlayGote()
        {
            return this.PlayGote;
        }
        
        public unsafe bool IsItMyMove()
        {
            if ((((this.PlaySente && (*((sbyte*)Module1.GetBoard(((FrmMain)(this.frmMain)).ShogiPaint)) != 0)) 
                        || (this.PlayGote && (*((sbyte*)Module1.GetBoard(((FrmMain)(this.frmMain)).ShogiPaint)) == 0))) 
                        == false))
            {
                return false;
            }
            return true;
        }
        
        public void TurnAutoStartNextGameOff()
        {
            this.AutoStartNextGameB = false;
        }
        
        public unsafe void SetCurGameBoardSFEN()
        {
            MoveCl* move;
            if ((this.LastGameMove != null))
            {
                move = this.LastGameMove;
            }
            else
            {
                move = Module1.GetActualMove(((FrmMain)(this.frmMain)).Kifu);
            }
            Module1.SetSFEN(this.curGameBoard, Module1.StringCStr(&move->sfen));
        }
        
        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DebugLB = new System.Windows.Forms.ListBox();
            this.StartBut = new System.Windows.Forms.Button();
            this.SendBut = new System.Windows.Forms.Button();
            this.CommandTXT = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ServerTXT = new System.Windows.Forms.TextBox();
            this.UserNameTXT = new System.Windows.Forms.TextBox();
            this.PasswordTXT = new System.Windows.Forms.TextBox();
            this.x1ModeBut = new System.Windows.Forms.CheckBox();
            this.WhoBut = new System.Windows.Forms.Button();
            this.ListBut = new System.Windows.Forms.Button();
            this.ShowBut = new System.Windows.Forms.Button();
            this.WhoLB = new System.Windows.Forms.ListBox();
            this.GamesLB = new System.Windows.Forms.ListBox();
            this.ChatLB = new System.Windows.Forms.ListBox();
            this.MonitorBut = new System.Windows.Forms.Button();
            this.ChallengeBut = new System.Windows.Forms.Button();
            this.WHOtimer = new System.Windows.Forms.Timer(this.components);
            this.InfoLB = new System.Windows.Forms.ListBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.WatchersBut = new System.Windows.Forms.Button();
            this.SimulateBut = new System.Windows.Forms.Button();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.ChatGroupBox = new System.Windows.Forms.GroupBox();
            this.chatPrivateRBut = new System.Windows.Forms.RadioButton();
            this.chatGameRBut = new System.Windows.Forms.RadioButton();
            this.chatGlobalRBut = new System.Windows.Forms.RadioButton();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.OverlayBox = new System.Windows.Forms.PictureBox();
            this.controlPanel.SuspendLayout();
            this.ChatGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OverlayBox)).BeginInit();
            this.SuspendLayout();
            // 
            // DebugLB
            // 
            this.DebugLB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DebugLB.FormattingEnabled = true;
            this.DebugLB.HorizontalScrollbar = true;
            this.DebugLB.IntegralHeight = false;
            this.DebugLB.Location = new System.Drawing.Point(0, 503);
            this.DebugLB.Name = "DebugLB";
            this.DebugLB.Size = new System.Drawing.Size(690, 0);
            this.DebugLB.TabIndex = 5;
            this.DebugLB.SelectedIndexChanged += new System.EventHandler(this.DebugLB_SelectedIndexChanged);
            this.DebugLB.MouseEnter += new System.EventHandler(this.DebugLB_MouseEnter);
            // 
            // StartBut
            // 
            this.StartBut.Location = new System.Drawing.Point(3, 3);
            this.StartBut.Name = "StartBut";
            this.StartBut.Size = new System.Drawing.Size(75, 23);
            this.StartBut.TabIndex = 6;
            this.StartBut.Text = "Start/Stop";
            this.StartBut.UseVisualStyleBackColor = true;
            this.StartBut.Click += new System.EventHandler(this.StartBut_Click);
            // 
            // SendBut
            // 
            this.SendBut.Location = new System.Drawing.Point(3, 32);
            this.SendBut.Name = "SendBut";
            this.SendBut.Size = new System.Drawing.Size(75, 23);
            this.SendBut.TabIndex = 7;
            this.SendBut.Text = "Send";
            this.SendBut.UseVisualStyleBackColor = true;
            this.SendBut.Click += new System.EventHandler(this.SendBut_Click);
            // 
            // CommandTXT
            // 
            this.CommandTXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CommandTXT.Location = new System.Drawing.Point(84, 34);
            this.CommandTXT.Name = "CommandTXT";
            this.CommandTXT.Size = new System.Drawing.Size(371, 20);
            this.CommandTXT.TabIndex = 8;
            this.CommandTXT.TextChanged += new System.EventHandler(this.CommandTXT_TextChanged);
            this.CommandTXT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CommandTXT_KeyDown);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ServerTXT
            // 
            this.ServerTXT.Location = new System.Drawing.Point(84, 5);
            this.ServerTXT.Name = "ServerTXT";
            this.ServerTXT.Size = new System.Drawing.Size(120, 20);
            this.ServerTXT.TabIndex = 9;
            this.ServerTXT.TextChanged += new System.EventHandler(this.ServerTXT_TextChanged);
            // 
            // UserNameTXT
            // 
            this.UserNameTXT.Location = new System.Drawing.Point(210, 5);
            this.UserNameTXT.Name = "UserNameTXT";
            this.UserNameTXT.Size = new System.Drawing.Size(120, 20);
            this.UserNameTXT.TabIndex = 10;
            this.UserNameTXT.TextChanged += new System.EventHandler(this.UserNameTXT_TextChanged);
            // 
            // PasswordTXT
            // 
            this.PasswordTXT.Location = new System.Drawing.Point(336, 5);
            this.PasswordTXT.Name = "PasswordTXT";
            this.PasswordTXT.PasswordChar = '*';
            this.PasswordTXT.Size = new System.Drawing.Size(120, 20);
            this.PasswordTXT.TabIndex = 11;
            this.PasswordTXT.TextChanged += new System.EventHandler(this.PasswordTXT_TextChanged);
            // 
            // x1ModeBut
            // 
            this.x1ModeBut.AutoSize = true;
            this.x1ModeBut.Enabled = false;
            this.x1ModeBut.Location = new System.Drawing.Point(336, 65);
            this.x1ModeBut.Name = "x1ModeBut";
            this.x1ModeBut.Size = new System.Drawing.Size(62, 17);
            this.x1ModeBut.TabIndex = 12;
            this.x1ModeBut.Text = "X-mode";
            this.x1ModeBut.UseVisualStyleBackColor = true;
            this.x1ModeBut.Visible = false;
            this.x1ModeBut.CheckedChanged += new System.EventHandler(this.x1ModeBut_CheckedChanged);
            // 
            // WhoBut
            // 
            this.WhoBut.Location = new System.Drawing.Point(381, 61);
            this.WhoBut.Name = "WhoBut";
            this.WhoBut.Size = new System.Drawing.Size(75, 23);
            this.WhoBut.TabIndex = 13;
            this.WhoBut.Text = "WHO";
            this.WhoBut.UseVisualStyleBackColor = true;
            this.WhoBut.Visible = false;
            this.WhoBut.Click += new System.EventHandler(this.WhoBut_Click);
            // 
            // ListBut
            // 
            this.ListBut.Location = new System.Drawing.Point(462, 61);
            this.ListBut.Name = "ListBut";
            this.ListBut.Size = new System.Drawing.Size(75, 23);
            this.ListBut.TabIndex = 14;
            this.ListBut.Text = "LIST";
            this.ListBut.UseVisualStyleBackColor = true;
            this.ListBut.Visible = false;
            this.ListBut.Click += new System.EventHandler(this.ListBut_Click);
            // 
            // ShowBut
            // 
            this.ShowBut.Location = new System.Drawing.Point(3, 61);
            this.ShowBut.Name = "ShowBut";
            this.ShowBut.Size = new System.Drawing.Size(75, 23);
            this.ShowBut.TabIndex = 15;
            this.ShowBut.Text = "SHOW";
            this.ShowBut.UseVisualStyleBackColor = true;
            this.ShowBut.Click += new System.EventHandler(this.ShowBut_Click);
            // 
            // WhoLB
            // 
            this.WhoLB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WhoLB.FormattingEnabled = true;
            this.WhoLB.HorizontalScrollbar = true;
            this.WhoLB.IntegralHeight = false;
            this.WhoLB.Location = new System.Drawing.Point(0, 12);
            this.WhoLB.Name = "WhoLB";
            this.WhoLB.Size = new System.Drawing.Size(690, 97);
            this.WhoLB.TabIndex = 16;
            this.WhoLB.SelectedIndexChanged += new System.EventHandler(this.WhoLB_SelectedIndexChanged);
            // 
            // GamesLB
            // 
            this.GamesLB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GamesLB.FormattingEnabled = true;
            this.GamesLB.HorizontalScrollbar = true;
            this.GamesLB.IntegralHeight = false;
            this.GamesLB.Location = new System.Drawing.Point(0, 130);
            this.GamesLB.Name = "GamesLB";
            this.GamesLB.Size = new System.Drawing.Size(690, 128);
            this.GamesLB.TabIndex = 17;
            this.GamesLB.SelectedIndexChanged += new System.EventHandler(this.GamesLB_SelectedIndexChanged);
            // 
            // ChatLB
            // 
            this.ChatLB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ChatLB.FormattingEnabled = true;
            this.ChatLB.HorizontalScrollbar = true;
            this.ChatLB.IntegralHeight = false;
            this.ChatLB.Location = new System.Drawing.Point(0, 264);
            this.ChatLB.Name = "ChatLB";
            this.ChatLB.Size = new System.Drawing.Size(690, 89);
            this.ChatLB.TabIndex = 18;
            // 
            // MonitorBut
            // 
            this.MonitorBut.Location = new System.Drawing.Point(84, 61);
            this.MonitorBut.Name = "MonitorBut";
            this.MonitorBut.Size = new System.Drawing.Size(75, 23);
            this.MonitorBut.TabIndex = 20;
            this.MonitorBut.Text = "MONITOR";
            this.MonitorBut.UseVisualStyleBackColor = true;
            this.MonitorBut.Click += new System.EventHandler(this.MonitorBut_Click);
            // 
            // ChallengeBut
            // 
            this.ChallengeBut.Enabled = false;
            this.ChallengeBut.Location = new System.Drawing.Point(246, 61);
            this.ChallengeBut.Name = "ChallengeBut";
            this.ChallengeBut.Size = new System.Drawing.Size(75, 23);
            this.ChallengeBut.TabIndex = 21;
            this.ChallengeBut.Text = "CHALLEN.";
            this.ChallengeBut.UseVisualStyleBackColor = true;
            this.ChallengeBut.Click += new System.EventHandler(this.ChallengeBut_Click);
            // 
            // WHOtimer
            // 
            this.WHOtimer.Interval = 5000;
            this.WHOtimer.Tick += new System.EventHandler(this.WHOtimer_Tick);
            // 
            // InfoLB
            // 
            this.InfoLB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoLB.FormattingEnabled = true;
            this.InfoLB.HorizontalScrollbar = true;
            this.InfoLB.IntegralHeight = false;
            this.InfoLB.Location = new System.Drawing.Point(0, 359);
            this.InfoLB.Name = "InfoLB";
            this.InfoLB.Size = new System.Drawing.Size(690, 51);
            this.InfoLB.TabIndex = 23;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(690, 301);
            this.webBrowser1.TabIndex = 24;
            this.webBrowser1.TabStop = false;
            this.webBrowser1.Visible = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // WatchersBut
            // 
            this.WatchersBut.Location = new System.Drawing.Point(165, 61);
            this.WatchersBut.Name = "WatchersBut";
            this.WatchersBut.Size = new System.Drawing.Size(75, 23);
            this.WatchersBut.TabIndex = 25;
            this.WatchersBut.Text = "WATCHERS";
            this.WatchersBut.UseVisualStyleBackColor = true;
            this.WatchersBut.Click += new System.EventHandler(this.WatchersBut_Click);
            // 
            // SimulateBut
            // 
            this.SimulateBut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SimulateBut.Enabled = false;
            this.SimulateBut.Location = new System.Drawing.Point(461, 32);
            this.SimulateBut.Name = "SimulateBut";
            this.SimulateBut.Size = new System.Drawing.Size(75, 23);
            this.SimulateBut.TabIndex = 26;
            this.SimulateBut.Text = "Receive";
            this.SimulateBut.UseVisualStyleBackColor = true;
            this.SimulateBut.Click += new System.EventHandler(this.SimulateBut_Click);
            // 
            // controlPanel
            // 
            this.controlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPanel.Controls.Add(this.ChatGroupBox);
            this.controlPanel.Controls.Add(this.StartBut);
            this.controlPanel.Controls.Add(this.SendBut);
            this.controlPanel.Controls.Add(this.SimulateBut);
            this.controlPanel.Controls.Add(this.CommandTXT);
            this.controlPanel.Controls.Add(this.WatchersBut);
            this.controlPanel.Controls.Add(this.ServerTXT);
            this.controlPanel.Controls.Add(this.UserNameTXT);
            this.controlPanel.Controls.Add(this.PasswordTXT);
            this.controlPanel.Controls.Add(this.ChallengeBut);
            this.controlPanel.Controls.Add(this.WhoBut);
            this.controlPanel.Controls.Add(this.MonitorBut);
            this.controlPanel.Controls.Add(this.ListBut);
            this.controlPanel.Controls.Add(this.ShowBut);
            this.controlPanel.Controls.Add(this.x1ModeBut);
            this.controlPanel.Location = new System.Drawing.Point(0, 411);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(690, 86);
            this.controlPanel.TabIndex = 27;
            // 
            // ChatGroupBox
            // 
            this.ChatGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChatGroupBox.Controls.Add(this.chatPrivateRBut);
            this.ChatGroupBox.Controls.Add(this.chatGameRBut);
            this.ChatGroupBox.Controls.Add(this.chatGlobalRBut);
            this.ChatGroupBox.Location = new System.Drawing.Point(549, 3);
            this.ChatGroupBox.Name = "ChatGroupBox";
            this.ChatGroupBox.Size = new System.Drawing.Size(138, 83);
            this.ChatGroupBox.TabIndex = 27;
            this.ChatGroupBox.TabStop = false;
            this.ChatGroupBox.Text = "Chat-Target";
            // 
            // chatPrivateRBut
            // 
            this.chatPrivateRBut.AutoSize = true;
            this.chatPrivateRBut.Location = new System.Drawing.Point(6, 56);
            this.chatPrivateRBut.Name = "chatPrivateRBut";
            this.chatPrivateRBut.Size = new System.Drawing.Size(58, 17);
            this.chatPrivateRBut.TabIndex = 2;
            this.chatPrivateRBut.TabStop = true;
            this.chatPrivateRBut.Text = "Private";
            this.chatPrivateRBut.UseVisualStyleBackColor = true;
            // 
            // chatGameRBut
            // 
            this.chatGameRBut.AutoSize = true;
            this.chatGameRBut.Location = new System.Drawing.Point(6, 36);
            this.chatGameRBut.Name = "chatGameRBut";
            this.chatGameRBut.Size = new System.Drawing.Size(53, 17);
            this.chatGameRBut.TabIndex = 1;
            this.chatGameRBut.TabStop = true;
            this.chatGameRBut.Text = "Game";
            this.chatGameRBut.UseVisualStyleBackColor = true;
            // 
            // chatGlobalRBut
            // 
            this.chatGlobalRBut.AutoSize = true;
            this.chatGlobalRBut.Checked = true;
            this.chatGlobalRBut.Location = new System.Drawing.Point(6, 17);
            this.chatGlobalRBut.Name = "chatGlobalRBut";
            this.chatGlobalRBut.Size = new System.Drawing.Size(53, 17);
            this.chatGlobalRBut.TabIndex = 0;
            this.chatGlobalRBut.TabStop = true;
            this.chatGlobalRBut.Text = "global";
            this.chatGlobalRBut.UseVisualStyleBackColor = true;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser2.Location = new System.Drawing.Point(0, 0);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(690, 301);
            this.webBrowser2.TabIndex = 28;
            this.webBrowser2.TabStop = false;
            this.webBrowser2.Visible = false;
            this.webBrowser2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser2_DocumentCompleted);
            // 
            // OverlayBox
            // 
            this.OverlayBox.BackColor = System.Drawing.Color.Transparent;
            this.OverlayBox.Location = new System.Drawing.Point(236, 75);
            this.OverlayBox.Name = "OverlayBox";
            this.OverlayBox.Size = new System.Drawing.Size(377, 138);
            this.OverlayBox.TabIndex = 29;
            this.OverlayBox.TabStop = false;
            this.OverlayBox.Visible = false;
            // 
            // FrmServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 510);
            this.Controls.Add(this.OverlayBox);
            this.Controls.Add(this.webBrowser2);
            this.Controls.Add(this.controlPanel);
            this.Controls.Add(this.InfoLB);
            this.Controls.Add(this.ChatLB);
            this.Controls.Add(this.GamesLB);
            this.Controls.Add(this.WhoLB);
            this.Controls.Add(this.DebugLB);
            this.Controls.Add(this.webBrowser1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmServer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmServer";
            this.Load += new System.EventHandler(this.FrmServer_Load);
            this.SizeChanged += new System.EventHandler(this.FrmServer_SizeChanged);
            this.Shown += new System.EventHandler(this.FrmServer_Shown);
            this.MouseEnter += new System.EventHandler(this.FrmServer_MouseEnter);
            this.VisibleChanged += new System.EventHandler(this.FrmServer_VisibleChanged);
            this.Move += new System.EventHandler(this.FrmServer_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmServer_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmServer_KeyDown);
            this.controlPanel.ResumeLayout(false);
            this.controlPanel.PerformLayout();
            this.ChatGroupBox.ResumeLayout(false);
            this.ChatGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OverlayBox)).EndInit();
            this.ResumeLayout(false);
        }
        
        private void FrmServer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((((FrmMain)(this.frmMain)).DoRestartB == false))
            {
                e.Cancel = true;
                if ((e.CloseReason == CloseReason.UserClosing))
                {
                    this.Hide();
                    this.SavePosition();
                }
            }
        }
        
        private void FrmServer_Shown(object sender, EventArgs e)
        {
        }
        
        private void x1ModeBut_CheckedChanged(object sender, EventArgs e)
        {
        }
        
        private void FrmServer_MouseEnter(object sender, EventArgs e)
        {
            if (((FrmMain)(this.frmMain)).AutoFocusB)
            {
                this.Focus();
            }
        }
        
        private void DebugLB_MouseEnter(object sender, EventArgs e)
        {
            if (((FrmMain)(this.frmMain)).AutoFocusB)
            {
                this.Focus();
            }
        }
        
        private void DebugLB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        
        private void GamesLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.WatchersBut.Enabled = true;
            if (((this.PlaySente 
                        || (this.PlayGote 
                            || this.AutoStartNextGameB)) 
                        == false))
            {
                this.ShowBut.Enabled = true;
                this.MonitorBut.Enabled = true;
            }
        }
        
        private void FrmServer_Move(object sender, EventArgs e)
        {
            this.SavePosition();
        }
        
        private void FrmServer_SizeChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.SavePosition();
            }
        }
        
        private void FrmServer_VisibleChanged(object sender, EventArgs e)
        {
            this.SavePosition();
        }
        
        private void FrmServer_Load(object sender, EventArgs e)
        {
            this.Init();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
