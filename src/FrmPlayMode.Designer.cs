namespace SelviTor
{
    public partial class FrmPlayMode : System.Windows.Forms.Form
    {
        #region ->Designer generated code
        public void InitializeComponent() {
            this.OkBut = new System.Windows.Forms.Button();
            this.CancelBut = new System.Windows.Forms.Button();
            this.TimeLab = new System.Windows.Forms.Label();
            this.ByoyomiLab = new System.Windows.Forms.Label();
            this.TimeTXT = new System.Windows.Forms.TextBox();
            this.ByoyomiTXT = new System.Windows.Forms.TextBox();
            this.TournamentGamesToPlayLab = new System.Windows.Forms.Label();
            this.TournamentAutoswitchSide = new System.Windows.Forms.CheckBox();
            this.TournamentGamesToPlayTXT = new System.Windows.Forms.TextBox();
            this.StartPositionTypeGBox = new System.Windows.Forms.GroupBox();
            this.HandicapCkbx = new System.Windows.Forms.ComboBox();
            this.SPTAutoAnalyzeThisPosition = new System.Windows.Forms.RadioButton();
            this.SPTAutoAnalyze = new System.Windows.Forms.RadioButton();
            this.SPTthisPosition = new System.Windows.Forms.RadioButton();
            this.SPTthisFirstNoDelete = new System.Windows.Forms.RadioButton();
            this.SPTthisFirstDelete = new System.Windows.Forms.RadioButton();
            this.SPT22680Game = new System.Windows.Forms.RadioButton();
            this.SPTStandardGame = new System.Windows.Forms.RadioButton();
            this.AutoTurnBoard = new System.Windows.Forms.CheckBox();
            this.TournamentGBox = new System.Windows.Forms.GroupBox();
            this.TournamentAutosave = new System.Windows.Forms.CheckBox();
            this.CalculatingToComments = new System.Windows.Forms.CheckBox();
            this.SenteGBox = new System.Windows.Forms.GroupBox();
            this.SenteWriteBookCbx = new System.Windows.Forms.CheckBox();
            this.SenteServerBut = new System.Windows.Forms.RadioButton();
            this.SenteCkbx = new System.Windows.Forms.ComboBox();
            this.SenteEngine2But = new System.Windows.Forms.RadioButton();
            this.SenteEngine1But = new System.Windows.Forms.RadioButton();
            this.SenteHumanBut = new System.Windows.Forms.RadioButton();
            this.GoteGBox = new System.Windows.Forms.GroupBox();
            this.GoteWriteBookCbx = new System.Windows.Forms.CheckBox();
            this.GoteCkbx = new System.Windows.Forms.ComboBox();
            this.GoteServerBut = new System.Windows.Forms.RadioButton();
            this.GoteEngine2But = new System.Windows.Forms.RadioButton();
            this.GoteEngine1But = new System.Windows.Forms.RadioButton();
            this.GoteHumanBut = new System.Windows.Forms.RadioButton();
            this.PlayModeSilent = new System.Windows.Forms.CheckBox();
            this.ShakeByoyomiDown = new System.Windows.Forms.TrackBar();
            this.ShakeByoyomiCenter = new System.Windows.Forms.TrackBar();
            this.ShakeByoyomiUp = new System.Windows.Forms.TrackBar();
            this.ShakeByoyomiDownLab = new System.Windows.Forms.Label();
            this.ShakeByoyomiCenterLab = new System.Windows.Forms.Label();
            this.ShakeByoyomiUpLab = new System.Windows.Forms.Label();
            this.ShakeByoyomiCbx = new System.Windows.Forms.CheckBox();
            this.ShakeByoyomiDownTXT = new System.Windows.Forms.Label();
            this.ShakeByoyomiCenterTXT = new System.Windows.Forms.Label();
            this.ShakeByoyomiUpTXT = new System.Windows.Forms.Label();
            this.WithoutUndo = new System.Windows.Forms.CheckBox();
            this.SwitchSidesBut = new System.Windows.Forms.Button();
            this.KeepMoves = new System.Windows.Forms.CheckBox();
            this.FurigomaCbx = new System.Windows.Forms.CheckBox();
            this.WrongSideThinking = new System.Windows.Forms.CheckBox();
            this.WholeDirectoryCbx = new System.Windows.Forms.CheckBox();
            this.MovesToGoLab = new System.Windows.Forms.Label();
            this.MovesToGoTXT = new System.Windows.Forms.TextBox();
            this.IncrementLab = new System.Windows.Forms.Label();
            this.IncrementTXT = new System.Windows.Forms.TextBox();
            this.StartPositionTypeGBox.SuspendLayout();
            this.TournamentGBox.SuspendLayout();
            this.SenteGBox.SuspendLayout();
            this.GoteGBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShakeByoyomiDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShakeByoyomiCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShakeByoyomiUp)).BeginInit();
            this.SuspendLayout();
            // 
            // OkBut
            // 
            this.OkBut.Location = new System.Drawing.Point(289, 508);
            this.OkBut.Name = "OkBut";
            this.OkBut.Size = new System.Drawing.Size(100, 30);
            this.OkBut.TabIndex = 22;
            this.OkBut.Text = "Ok";
            this.OkBut.UseVisualStyleBackColor = true;
            this.OkBut.Click += new System.EventHandler(this.OkBut_Click);
            // 
            // CancelBut
            // 
            this.CancelBut.Location = new System.Drawing.Point(395, 508);
            this.CancelBut.Name = "CancelBut";
            this.CancelBut.Size = new System.Drawing.Size(100, 30);
            this.CancelBut.TabIndex = 23;
            this.CancelBut.Text = "Cancel";
            this.CancelBut.UseVisualStyleBackColor = true;
            this.CancelBut.Click += new System.EventHandler(this.CancelBut_Click);
            // 
            // TimeLab
            // 
            this.TimeLab.AutoSize = true;
            this.TimeLab.Location = new System.Drawing.Point(12, 193);
            this.TimeLab.Name = "TimeLab";
            this.TimeLab.Size = new System.Drawing.Size(30, 13);
            this.TimeLab.TabIndex = 24;
            this.TimeLab.Text = "Time";
            // 
            // ByoyomiLab
            // 
            this.ByoyomiLab.AutoSize = true;
            this.ByoyomiLab.Location = new System.Drawing.Point(12, 216);
            this.ByoyomiLab.Name = "ByoyomiLab";
            this.ByoyomiLab.Size = new System.Drawing.Size(46, 13);
            this.ByoyomiLab.TabIndex = 25;
            this.ByoyomiLab.Text = "Byoyomi";
            // 
            // TimeTXT
            // 
            this.TimeTXT.Location = new System.Drawing.Point(104, 189);
            this.TimeTXT.Name = "TimeTXT";
            this.TimeTXT.Size = new System.Drawing.Size(50, 20);
            this.TimeTXT.TabIndex = 26;
            // 
            // ByoyomiTXT
            // 
            this.ByoyomiTXT.Location = new System.Drawing.Point(104, 212);
            this.ByoyomiTXT.Name = "ByoyomiTXT";
            this.ByoyomiTXT.Size = new System.Drawing.Size(50, 20);
            this.ByoyomiTXT.TabIndex = 27;
            // 
            // TournamentGamesToPlayLab
            // 
            this.TournamentGamesToPlayLab.AutoSize = true;
            this.TournamentGamesToPlayLab.Location = new System.Drawing.Point(6, 22);
            this.TournamentGamesToPlayLab.Name = "TournamentGamesToPlayLab";
            this.TournamentGamesToPlayLab.Size = new System.Drawing.Size(130, 13);
            this.TournamentGamesToPlayLab.TabIndex = 28;
            this.TournamentGamesToPlayLab.Text = "TournamentGamesToPlay";
            // 
            // TournamentAutoswitchSide
            // 
            this.TournamentAutoswitchSide.AutoSize = true;
            this.TournamentAutoswitchSide.Location = new System.Drawing.Point(9, 45);
            this.TournamentAutoswitchSide.Name = "TournamentAutoswitchSide";
            this.TournamentAutoswitchSide.Size = new System.Drawing.Size(156, 17);
            this.TournamentAutoswitchSide.TabIndex = 29;
            this.TournamentAutoswitchSide.Text = "TournamentAutoswitchSide";
            this.TournamentAutoswitchSide.UseVisualStyleBackColor = true;
            // 
            // TournamentGamesToPlayTXT
            // 
            this.TournamentGamesToPlayTXT.Location = new System.Drawing.Point(181, 19);
            this.TournamentGamesToPlayTXT.Name = "TournamentGamesToPlayTXT";
            this.TournamentGamesToPlayTXT.Size = new System.Drawing.Size(53, 20);
            this.TournamentGamesToPlayTXT.TabIndex = 30;
            this.TournamentGamesToPlayTXT.TextChanged += new System.EventHandler(this.TournamentGamesToPlayTXT_TextChanged);
            this.TournamentGamesToPlayTXT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TournamentGamesToPlayTXT_KeyDown);
            // 
            // StartPositionTypeGBox
            // 
            this.StartPositionTypeGBox.Controls.Add(this.HandicapCkbx);
            this.StartPositionTypeGBox.Controls.Add(this.SPTAutoAnalyzeThisPosition);
            this.StartPositionTypeGBox.Controls.Add(this.SPTAutoAnalyze);
            this.StartPositionTypeGBox.Controls.Add(this.SPTthisPosition);
            this.StartPositionTypeGBox.Controls.Add(this.SPTthisFirstNoDelete);
            this.StartPositionTypeGBox.Controls.Add(this.SPTthisFirstDelete);
            this.StartPositionTypeGBox.Controls.Add(this.SPT22680Game);
            this.StartPositionTypeGBox.Controls.Add(this.SPTStandardGame);
            this.StartPositionTypeGBox.Location = new System.Drawing.Point(255, 284);
            this.StartPositionTypeGBox.Name = "StartPositionTypeGBox";
            this.StartPositionTypeGBox.Size = new System.Drawing.Size(240, 185);
            this.StartPositionTypeGBox.TabIndex = 31;
            this.StartPositionTypeGBox.TabStop = false;
            this.StartPositionTypeGBox.Text = "StartPositionType";
            // 
            // HandicapCkbx
            // 
            this.HandicapCkbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HandicapCkbx.FormattingEnabled = true;
            this.HandicapCkbx.Location = new System.Drawing.Point(24, 18);
            this.HandicapCkbx.Name = "HandicapCkbx";
            this.HandicapCkbx.Size = new System.Drawing.Size(210, 21);
            this.HandicapCkbx.TabIndex = 50;
            this.HandicapCkbx.SelectedIndexChanged += new System.EventHandler(this.HandicapCkbx_SelectedIndexChanged);
            // 
            // SPTAutoAnalyzeThisPosition
            // 
            this.SPTAutoAnalyzeThisPosition.AutoSize = true;
            this.SPTAutoAnalyzeThisPosition.Location = new System.Drawing.Point(6, 160);
            this.SPTAutoAnalyzeThisPosition.Name = "SPTAutoAnalyzeThisPosition";
            this.SPTAutoAnalyzeThisPosition.Size = new System.Drawing.Size(162, 17);
            this.SPTAutoAnalyzeThisPosition.TabIndex = 6;
            this.SPTAutoAnalyzeThisPosition.TabStop = true;
            this.SPTAutoAnalyzeThisPosition.Text = "SPTAutoAnalyzeThisPosition";
            this.SPTAutoAnalyzeThisPosition.UseVisualStyleBackColor = true;
            this.SPTAutoAnalyzeThisPosition.CheckedChanged += new System.EventHandler(this.SPTAutoAnalyzeThisPosition_CheckedChanged);
            // 
            // SPTAutoAnalyze
            // 
            this.SPTAutoAnalyze.AutoSize = true;
            this.SPTAutoAnalyze.Location = new System.Drawing.Point(6, 137);
            this.SPTAutoAnalyze.Name = "SPTAutoAnalyze";
            this.SPTAutoAnalyze.Size = new System.Drawing.Size(105, 17);
            this.SPTAutoAnalyze.TabIndex = 5;
            this.SPTAutoAnalyze.TabStop = true;
            this.SPTAutoAnalyze.Text = "SPTAutoAnalyze";
            this.SPTAutoAnalyze.UseVisualStyleBackColor = true;
            this.SPTAutoAnalyze.CheckedChanged += new System.EventHandler(this.SPTAutoAnalyze_CheckedChanged);
            // 
            // SPTthisPosition
            // 
            this.SPTthisPosition.AutoSize = true;
            this.SPTthisPosition.Location = new System.Drawing.Point(6, 114);
            this.SPTthisPosition.Name = "SPTthisPosition";
            this.SPTthisPosition.Size = new System.Drawing.Size(99, 17);
            this.SPTthisPosition.TabIndex = 4;
            this.SPTthisPosition.TabStop = true;
            this.SPTthisPosition.Text = "SPTthisPosition";
            this.SPTthisPosition.UseVisualStyleBackColor = true;
            this.SPTthisPosition.CheckedChanged += new System.EventHandler(this.SPTthisPosition_CheckedChanged);
            // 
            // SPTthisFirstNoDelete
            // 
            this.SPTthisFirstNoDelete.AutoSize = true;
            this.SPTthisFirstNoDelete.Location = new System.Drawing.Point(6, 91);
            this.SPTthisFirstNoDelete.Name = "SPTthisFirstNoDelete";
            this.SPTthisFirstNoDelete.Size = new System.Drawing.Size(126, 17);
            this.SPTthisFirstNoDelete.TabIndex = 3;
            this.SPTthisFirstNoDelete.TabStop = true;
            this.SPTthisFirstNoDelete.Text = "SPTthisFirstNoDelete";
            this.SPTthisFirstNoDelete.UseVisualStyleBackColor = true;
            this.SPTthisFirstNoDelete.CheckedChanged += new System.EventHandler(this.SPTthisFirstNoDelete_CheckedChanged);
            // 
            // SPTthisFirstDelete
            // 
            this.SPTthisFirstDelete.AutoSize = true;
            this.SPTthisFirstDelete.Location = new System.Drawing.Point(6, 68);
            this.SPTthisFirstDelete.Name = "SPTthisFirstDelete";
            this.SPTthisFirstDelete.Size = new System.Drawing.Size(112, 17);
            this.SPTthisFirstDelete.TabIndex = 2;
            this.SPTthisFirstDelete.TabStop = true;
            this.SPTthisFirstDelete.Text = "SPTthisFirstDelete";
            this.SPTthisFirstDelete.UseVisualStyleBackColor = true;
            this.SPTthisFirstDelete.CheckedChanged += new System.EventHandler(this.SPTthisFirstDelete_CheckedChanged);
            // 
            // SPT22680Game
            // 
            this.SPT22680Game.AutoSize = true;
            this.SPT22680Game.Location = new System.Drawing.Point(6, 45);
            this.SPT22680Game.Name = "SPT22680Game";
            this.SPT22680Game.Size = new System.Drawing.Size(104, 17);
            this.SPT22680Game.TabIndex = 1;
            this.SPT22680Game.TabStop = true;
            this.SPT22680Game.Text = "SPT22680Game";
            this.SPT22680Game.UseVisualStyleBackColor = true;
            this.SPT22680Game.CheckedChanged += new System.EventHandler(this.SPT22680Game_CheckedChanged);
            // 
            // SPTStandardGame
            // 
            this.SPTStandardGame.AutoSize = true;
            this.SPTStandardGame.Location = new System.Drawing.Point(6, 22);
            this.SPTStandardGame.Name = "SPTStandardGame";
            this.SPTStandardGame.Size = new System.Drawing.Size(117, 17);
            this.SPTStandardGame.TabIndex = 0;
            this.SPTStandardGame.TabStop = true;
            this.SPTStandardGame.Text = "SPTStandardGame";
            this.SPTStandardGame.UseVisualStyleBackColor = true;
            this.SPTStandardGame.CheckedChanged += new System.EventHandler(this.SPTStandardGame_CheckedChanged);
            // 
            // AutoTurnBoard
            // 
            this.AutoTurnBoard.AutoSize = true;
            this.AutoTurnBoard.Location = new System.Drawing.Point(14, 406);
            this.AutoTurnBoard.Name = "AutoTurnBoard";
            this.AutoTurnBoard.Size = new System.Drawing.Size(98, 17);
            this.AutoTurnBoard.TabIndex = 32;
            this.AutoTurnBoard.Text = "AutoTurnBoard";
            this.AutoTurnBoard.UseVisualStyleBackColor = true;
            // 
            // TournamentGBox
            // 
            this.TournamentGBox.Controls.Add(this.TournamentAutosave);
            this.TournamentGBox.Controls.Add(this.TournamentGamesToPlayTXT);
            this.TournamentGBox.Controls.Add(this.TournamentAutoswitchSide);
            this.TournamentGBox.Controls.Add(this.TournamentGamesToPlayLab);
            this.TournamentGBox.Location = new System.Drawing.Point(9, 284);
            this.TournamentGBox.Name = "TournamentGBox";
            this.TournamentGBox.Size = new System.Drawing.Size(240, 93);
            this.TournamentGBox.TabIndex = 33;
            this.TournamentGBox.TabStop = false;
            this.TournamentGBox.Text = "Tournament";
            // 
            // TournamentAutosave
            // 
            this.TournamentAutosave.AutoSize = true;
            this.TournamentAutosave.Location = new System.Drawing.Point(9, 68);
            this.TournamentAutosave.Name = "TournamentAutosave";
            this.TournamentAutosave.Size = new System.Drawing.Size(128, 17);
            this.TournamentAutosave.TabIndex = 31;
            this.TournamentAutosave.Text = "TournamentAutosave";
            this.TournamentAutosave.UseVisualStyleBackColor = true;
            // 
            // CalculatingToComments
            // 
            this.CalculatingToComments.AutoSize = true;
            this.CalculatingToComments.Location = new System.Drawing.Point(14, 475);
            this.CalculatingToComments.Name = "CalculatingToComments";
            this.CalculatingToComments.Size = new System.Drawing.Size(140, 17);
            this.CalculatingToComments.TabIndex = 34;
            this.CalculatingToComments.Text = "CalculatingToComments";
            this.CalculatingToComments.UseVisualStyleBackColor = true;
            // 
            // SenteGBox
            // 
            this.SenteGBox.Controls.Add(this.SenteWriteBookCbx);
            this.SenteGBox.Controls.Add(this.SenteServerBut);
            this.SenteGBox.Controls.Add(this.SenteCkbx);
            this.SenteGBox.Controls.Add(this.SenteEngine2But);
            this.SenteGBox.Controls.Add(this.SenteEngine1But);
            this.SenteGBox.Controls.Add(this.SenteHumanBut);
            this.SenteGBox.Location = new System.Drawing.Point(12, 12);
            this.SenteGBox.Name = "SenteGBox";
            this.SenteGBox.Size = new System.Drawing.Size(210, 164);
            this.SenteGBox.TabIndex = 35;
            this.SenteGBox.TabStop = false;
            this.SenteGBox.Text = "Sente";
            // 
            // SenteWriteBookCbx
            // 
            this.SenteWriteBookCbx.AutoSize = true;
            this.SenteWriteBookCbx.Location = new System.Drawing.Point(6, 138);
            this.SenteWriteBookCbx.Name = "SenteWriteBookCbx";
            this.SenteWriteBookCbx.Size = new System.Drawing.Size(76, 17);
            this.SenteWriteBookCbx.TabIndex = 53;
            this.SenteWriteBookCbx.Text = "WriteBook";
            this.SenteWriteBookCbx.UseVisualStyleBackColor = true;
            // 
            // SenteServerBut
            // 
            this.SenteServerBut.AutoSize = true;
            this.SenteServerBut.Location = new System.Drawing.Point(6, 88);
            this.SenteServerBut.Name = "SenteServerBut";
            this.SenteServerBut.Size = new System.Drawing.Size(56, 17);
            this.SenteServerBut.TabIndex = 3;
            this.SenteServerBut.TabStop = true;
            this.SenteServerBut.Text = "Server";
            this.SenteServerBut.UseVisualStyleBackColor = true;
            // 
            // SenteCkbx
            // 
            this.SenteCkbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SenteCkbx.FormattingEnabled = true;
            this.SenteCkbx.Location = new System.Drawing.Point(6, 111);
            this.SenteCkbx.Name = "SenteCkbx";
            this.SenteCkbx.Size = new System.Drawing.Size(198, 21);
            this.SenteCkbx.TabIndex = 38;
            this.SenteCkbx.SelectedIndexChanged += new System.EventHandler(this.SenteCkbx_SelectedIndexChanged);
            // 
            // SenteEngine2But
            // 
            this.SenteEngine2But.AutoSize = true;
            this.SenteEngine2But.Location = new System.Drawing.Point(6, 65);
            this.SenteEngine2But.Name = "SenteEngine2But";
            this.SenteEngine2But.Size = new System.Drawing.Size(64, 17);
            this.SenteEngine2But.TabIndex = 2;
            this.SenteEngine2But.TabStop = true;
            this.SenteEngine2But.Text = "Engine2";
            this.SenteEngine2But.UseVisualStyleBackColor = true;
            this.SenteEngine2But.CheckedChanged += new System.EventHandler(this.SenteEngine2But_CheckedChanged);
            // 
            // SenteEngine1But
            // 
            this.SenteEngine1But.AutoSize = true;
            this.SenteEngine1But.Location = new System.Drawing.Point(6, 42);
            this.SenteEngine1But.Name = "SenteEngine1But";
            this.SenteEngine1But.Size = new System.Drawing.Size(64, 17);
            this.SenteEngine1But.TabIndex = 1;
            this.SenteEngine1But.TabStop = true;
            this.SenteEngine1But.Text = "Engine1";
            this.SenteEngine1But.UseVisualStyleBackColor = true;
            this.SenteEngine1But.CheckedChanged += new System.EventHandler(this.SenteEngine1But_CheckedChanged);
            // 
            // SenteHumanBut
            // 
            this.SenteHumanBut.AutoSize = true;
            this.SenteHumanBut.Location = new System.Drawing.Point(6, 19);
            this.SenteHumanBut.Name = "SenteHumanBut";
            this.SenteHumanBut.Size = new System.Drawing.Size(59, 17);
            this.SenteHumanBut.TabIndex = 0;
            this.SenteHumanBut.TabStop = true;
            this.SenteHumanBut.Text = "Human";
            this.SenteHumanBut.UseVisualStyleBackColor = true;
            this.SenteHumanBut.CheckedChanged += new System.EventHandler(this.SenteHumanBut_CheckedChanged);
            // 
            // GoteGBox
            // 
            this.GoteGBox.Controls.Add(this.GoteWriteBookCbx);
            this.GoteGBox.Controls.Add(this.GoteCkbx);
            this.GoteGBox.Controls.Add(this.GoteServerBut);
            this.GoteGBox.Controls.Add(this.GoteEngine2But);
            this.GoteGBox.Controls.Add(this.GoteEngine1But);
            this.GoteGBox.Controls.Add(this.GoteHumanBut);
            this.GoteGBox.Location = new System.Drawing.Point(288, 12);
            this.GoteGBox.Name = "GoteGBox";
            this.GoteGBox.Size = new System.Drawing.Size(210, 164);
            this.GoteGBox.TabIndex = 36;
            this.GoteGBox.TabStop = false;
            this.GoteGBox.Text = "Gote";
            // 
            // GoteWriteBookCbx
            // 
            this.GoteWriteBookCbx.AutoSize = true;
            this.GoteWriteBookCbx.Location = new System.Drawing.Point(6, 138);
            this.GoteWriteBookCbx.Name = "GoteWriteBookCbx";
            this.GoteWriteBookCbx.Size = new System.Drawing.Size(76, 17);
            this.GoteWriteBookCbx.TabIndex = 54;
            this.GoteWriteBookCbx.Text = "WriteBook";
            this.GoteWriteBookCbx.UseVisualStyleBackColor = true;
            // 
            // GoteCkbx
            // 
            this.GoteCkbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GoteCkbx.FormattingEnabled = true;
            this.GoteCkbx.Location = new System.Drawing.Point(6, 111);
            this.GoteCkbx.Name = "GoteCkbx";
            this.GoteCkbx.Size = new System.Drawing.Size(198, 21);
            this.GoteCkbx.TabIndex = 39;
            this.GoteCkbx.SelectedIndexChanged += new System.EventHandler(this.GoteCkbx_SelectedIndexChanged);
            // 
            // GoteServerBut
            // 
            this.GoteServerBut.AutoSize = true;
            this.GoteServerBut.Location = new System.Drawing.Point(6, 88);
            this.GoteServerBut.Name = "GoteServerBut";
            this.GoteServerBut.Size = new System.Drawing.Size(56, 17);
            this.GoteServerBut.TabIndex = 3;
            this.GoteServerBut.TabStop = true;
            this.GoteServerBut.Text = "Server";
            this.GoteServerBut.UseVisualStyleBackColor = true;
            // 
            // GoteEngine2But
            // 
            this.GoteEngine2But.AutoSize = true;
            this.GoteEngine2But.Location = new System.Drawing.Point(6, 65);
            this.GoteEngine2But.Name = "GoteEngine2But";
            this.GoteEngine2But.Size = new System.Drawing.Size(64, 17);
            this.GoteEngine2But.TabIndex = 2;
            this.GoteEngine2But.TabStop = true;
            this.GoteEngine2But.Text = "Engine2";
            this.GoteEngine2But.UseVisualStyleBackColor = true;
            this.GoteEngine2But.CheckedChanged += new System.EventHandler(this.GoteEngine2But_CheckedChanged);
            // 
            // GoteEngine1But
            // 
            this.GoteEngine1But.AutoSize = true;
            this.GoteEngine1But.Location = new System.Drawing.Point(6, 42);
            this.GoteEngine1But.Name = "GoteEngine1But";
            this.GoteEngine1But.Size = new System.Drawing.Size(64, 17);
            this.GoteEngine1But.TabIndex = 1;
            this.GoteEngine1But.TabStop = true;
            this.GoteEngine1But.Text = "Engine1";
            this.GoteEngine1But.UseVisualStyleBackColor = true;
            this.GoteEngine1But.CheckedChanged += new System.EventHandler(this.GoteEngine1But_CheckedChanged);
            // 
            // GoteHumanBut
            // 
            this.GoteHumanBut.AutoSize = true;
            this.GoteHumanBut.Location = new System.Drawing.Point(6, 19);
            this.GoteHumanBut.Name = "GoteHumanBut";
            this.GoteHumanBut.Size = new System.Drawing.Size(59, 17);
            this.GoteHumanBut.TabIndex = 0;
            this.GoteHumanBut.TabStop = true;
            this.GoteHumanBut.Text = "Human";
            this.GoteHumanBut.UseVisualStyleBackColor = true;
            this.GoteHumanBut.CheckedChanged += new System.EventHandler(this.GoteHumanBut_CheckedChanged);
            // 
            // PlayModeSilent
            // 
            this.PlayModeSilent.AutoSize = true;
            this.PlayModeSilent.Location = new System.Drawing.Point(14, 429);
            this.PlayModeSilent.Name = "PlayModeSilent";
            this.PlayModeSilent.Size = new System.Drawing.Size(79, 17);
            this.PlayModeSilent.TabIndex = 37;
            this.PlayModeSilent.Text = "SilentMode";
            this.PlayModeSilent.UseVisualStyleBackColor = true;
            // 
            // ShakeByoyomiDown
            // 
            this.ShakeByoyomiDown.AutoSize = false;
            this.ShakeByoyomiDown.LargeChange = 10;
            this.ShakeByoyomiDown.Location = new System.Drawing.Point(255, 189);
            this.ShakeByoyomiDown.Maximum = 100;
            this.ShakeByoyomiDown.Name = "ShakeByoyomiDown";
            this.ShakeByoyomiDown.Size = new System.Drawing.Size(210, 17);
            this.ShakeByoyomiDown.TabIndex = 38;
            this.ShakeByoyomiDown.TickFrequency = 10;
            this.ShakeByoyomiDown.Scroll += new System.EventHandler(this.ShakeByoyomiDown_Scroll);
            // 
            // ShakeByoyomiCenter
            // 
            this.ShakeByoyomiCenter.AutoSize = false;
            this.ShakeByoyomiCenter.LargeChange = 10;
            this.ShakeByoyomiCenter.Location = new System.Drawing.Point(255, 212);
            this.ShakeByoyomiCenter.Maximum = 100;
            this.ShakeByoyomiCenter.Name = "ShakeByoyomiCenter";
            this.ShakeByoyomiCenter.Size = new System.Drawing.Size(210, 17);
            this.ShakeByoyomiCenter.SmallChange = 10;
            this.ShakeByoyomiCenter.TabIndex = 39;
            this.ShakeByoyomiCenter.TickFrequency = 10;
            this.ShakeByoyomiCenter.Scroll += new System.EventHandler(this.ShakeByoyomiCenter_Scroll);
            // 
            // ShakeByoyomiUp
            // 
            this.ShakeByoyomiUp.AutoSize = false;
            this.ShakeByoyomiUp.LargeChange = 10;
            this.ShakeByoyomiUp.Location = new System.Drawing.Point(255, 235);
            this.ShakeByoyomiUp.Maximum = 500;
            this.ShakeByoyomiUp.Name = "ShakeByoyomiUp";
            this.ShakeByoyomiUp.Size = new System.Drawing.Size(210, 17);
            this.ShakeByoyomiUp.TabIndex = 40;
            this.ShakeByoyomiUp.TickFrequency = 50;
            this.ShakeByoyomiUp.Scroll += new System.EventHandler(this.ShakeByoyomiUp_Scroll);
            // 
            // ShakeByoyomiDownLab
            // 
            this.ShakeByoyomiDownLab.AutoSize = true;
            this.ShakeByoyomiDownLab.Location = new System.Drawing.Point(160, 189);
            this.ShakeByoyomiDownLab.Name = "ShakeByoyomiDownLab";
            this.ShakeByoyomiDownLab.Size = new System.Drawing.Size(66, 13);
            this.ShakeByoyomiDownLab.TabIndex = 41;
            this.ShakeByoyomiDownLab.Text = "ShakeDown";
            // 
            // ShakeByoyomiCenterLab
            // 
            this.ShakeByoyomiCenterLab.AutoSize = true;
            this.ShakeByoyomiCenterLab.Location = new System.Drawing.Point(160, 212);
            this.ShakeByoyomiCenterLab.Name = "ShakeByoyomiCenterLab";
            this.ShakeByoyomiCenterLab.Size = new System.Drawing.Size(69, 13);
            this.ShakeByoyomiCenterLab.TabIndex = 42;
            this.ShakeByoyomiCenterLab.Text = "ShakeCenter";
            // 
            // ShakeByoyomiUpLab
            // 
            this.ShakeByoyomiUpLab.AutoSize = true;
            this.ShakeByoyomiUpLab.Location = new System.Drawing.Point(160, 235);
            this.ShakeByoyomiUpLab.Name = "ShakeByoyomiUpLab";
            this.ShakeByoyomiUpLab.Size = new System.Drawing.Size(52, 13);
            this.ShakeByoyomiUpLab.TabIndex = 43;
            this.ShakeByoyomiUpLab.Text = "ShakeUp";
            // 
            // ShakeByoyomiCbx
            // 
            this.ShakeByoyomiCbx.AutoSize = true;
            this.ShakeByoyomiCbx.Location = new System.Drawing.Point(163, 260);
            this.ShakeByoyomiCbx.Name = "ShakeByoyomiCbx";
            this.ShakeByoyomiCbx.Size = new System.Drawing.Size(96, 17);
            this.ShakeByoyomiCbx.TabIndex = 44;
            this.ShakeByoyomiCbx.Text = "ShakeByoyomi";
            this.ShakeByoyomiCbx.UseVisualStyleBackColor = true;
            this.ShakeByoyomiCbx.CheckedChanged += new System.EventHandler(this.ShakeByoyomiCbx_CheckedChanged);
            // 
            // ShakeByoyomiDownTXT
            // 
            this.ShakeByoyomiDownTXT.Location = new System.Drawing.Point(460, 189);
            this.ShakeByoyomiDownTXT.Name = "ShakeByoyomiDownTXT";
            this.ShakeByoyomiDownTXT.Size = new System.Drawing.Size(35, 17);
            this.ShakeByoyomiDownTXT.TabIndex = 45;
            this.ShakeByoyomiDownTXT.Text = "Dwn";
            this.ShakeByoyomiDownTXT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ShakeByoyomiCenterTXT
            // 
            this.ShakeByoyomiCenterTXT.Location = new System.Drawing.Point(460, 212);
            this.ShakeByoyomiCenterTXT.Name = "ShakeByoyomiCenterTXT";
            this.ShakeByoyomiCenterTXT.Size = new System.Drawing.Size(35, 13);
            this.ShakeByoyomiCenterTXT.TabIndex = 46;
            this.ShakeByoyomiCenterTXT.Text = "Cnt";
            this.ShakeByoyomiCenterTXT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ShakeByoyomiUpTXT
            // 
            this.ShakeByoyomiUpTXT.Location = new System.Drawing.Point(460, 235);
            this.ShakeByoyomiUpTXT.Name = "ShakeByoyomiUpTXT";
            this.ShakeByoyomiUpTXT.Size = new System.Drawing.Size(35, 13);
            this.ShakeByoyomiUpTXT.TabIndex = 47;
            this.ShakeByoyomiUpTXT.Text = "Up";
            this.ShakeByoyomiUpTXT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // WithoutUndo
            // 
            this.WithoutUndo.AutoSize = true;
            this.WithoutUndo.Location = new System.Drawing.Point(14, 452);
            this.WithoutUndo.Name = "WithoutUndo";
            this.WithoutUndo.Size = new System.Drawing.Size(89, 17);
            this.WithoutUndo.TabIndex = 48;
            this.WithoutUndo.Text = "WithoutUndo";
            this.WithoutUndo.UseVisualStyleBackColor = true;
            // 
            // SwitchSidesBut
            // 
            this.SwitchSidesBut.Location = new System.Drawing.Point(228, 64);
            this.SwitchSidesBut.Name = "SwitchSidesBut";
            this.SwitchSidesBut.Size = new System.Drawing.Size(54, 30);
            this.SwitchSidesBut.TabIndex = 49;
            this.SwitchSidesBut.Text = "<--->";
            this.SwitchSidesBut.UseVisualStyleBackColor = true;
            this.SwitchSidesBut.Click += new System.EventHandler(this.SwitchSidesBut_Click);
            // 
            // KeepMoves
            // 
            this.KeepMoves.AutoSize = true;
            this.KeepMoves.Location = new System.Drawing.Point(14, 498);
            this.KeepMoves.Name = "KeepMoves";
            this.KeepMoves.Size = new System.Drawing.Size(83, 17);
            this.KeepMoves.TabIndex = 50;
            this.KeepMoves.Text = "KeepMoves";
            this.KeepMoves.UseVisualStyleBackColor = true;
            // 
            // FurigomaCbx
            // 
            this.FurigomaCbx.AutoSize = true;
            this.FurigomaCbx.Location = new System.Drawing.Point(14, 521);
            this.FurigomaCbx.Name = "FurigomaCbx";
            this.FurigomaCbx.Size = new System.Drawing.Size(69, 17);
            this.FurigomaCbx.TabIndex = 51;
            this.FurigomaCbx.Text = "Furigoma";
            this.FurigomaCbx.UseVisualStyleBackColor = true;
            // 
            // WrongSideThinking
            // 
            this.WrongSideThinking.AutoSize = true;
            this.WrongSideThinking.Location = new System.Drawing.Point(14, 383);
            this.WrongSideThinking.Name = "WrongSideThinking";
            this.WrongSideThinking.Size = new System.Drawing.Size(120, 17);
            this.WrongSideThinking.TabIndex = 52;
            this.WrongSideThinking.Text = "WrongSideThinking";
            this.WrongSideThinking.UseVisualStyleBackColor = true;
            // 
            // WholeDirectoryCbx
            // 
            this.WholeDirectoryCbx.AutoSize = true;
            this.WholeDirectoryCbx.Location = new System.Drawing.Point(261, 475);
            this.WholeDirectoryCbx.Name = "WholeDirectoryCbx";
            this.WholeDirectoryCbx.Size = new System.Drawing.Size(99, 17);
            this.WholeDirectoryCbx.TabIndex = 53;
            this.WholeDirectoryCbx.Text = "WholeDirectory";
            this.WholeDirectoryCbx.UseVisualStyleBackColor = true;
            // 
            // MovesToGoLab
            // 
            this.MovesToGoLab.AutoSize = true;
            this.MovesToGoLab.Location = new System.Drawing.Point(12, 238);
            this.MovesToGoLab.Name = "MovesToGoLab";
            this.MovesToGoLab.Size = new System.Drawing.Size(66, 13);
            this.MovesToGoLab.TabIndex = 54;
            this.MovesToGoLab.Text = "MovesToGo";
            // 
            // MovesToGoTXT
            // 
            this.MovesToGoTXT.Location = new System.Drawing.Point(104, 235);
            this.MovesToGoTXT.Name = "MovesToGoTXT";
            this.MovesToGoTXT.Size = new System.Drawing.Size(50, 20);
            this.MovesToGoTXT.TabIndex = 55;
            // 
            // IncrementLab
            // 
            this.IncrementLab.AutoSize = true;
            this.IncrementLab.Location = new System.Drawing.Point(12, 261);
            this.IncrementLab.Name = "IncrementLab";
            this.IncrementLab.Size = new System.Drawing.Size(54, 13);
            this.IncrementLab.TabIndex = 56;
            this.IncrementLab.Text = "Increment";
            // 
            // IncrementTXT
            // 
            this.IncrementTXT.Location = new System.Drawing.Point(104, 258);
            this.IncrementTXT.Name = "IncrementTXT";
            this.IncrementTXT.Size = new System.Drawing.Size(50, 20);
            this.IncrementTXT.TabIndex = 57;
            // 
            // FrmPlayMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 548);
            this.Controls.Add(this.IncrementTXT);
            this.Controls.Add(this.IncrementLab);
            this.Controls.Add(this.MovesToGoTXT);
            this.Controls.Add(this.MovesToGoLab);
            this.Controls.Add(this.WholeDirectoryCbx);
            this.Controls.Add(this.WrongSideThinking);
            this.Controls.Add(this.FurigomaCbx);
            this.Controls.Add(this.KeepMoves);
            this.Controls.Add(this.SwitchSidesBut);
            this.Controls.Add(this.WithoutUndo);
            this.Controls.Add(this.ShakeByoyomiUpTXT);
            this.Controls.Add(this.ShakeByoyomiCenterTXT);
            this.Controls.Add(this.ShakeByoyomiDownTXT);
            this.Controls.Add(this.ShakeByoyomiCbx);
            this.Controls.Add(this.ShakeByoyomiUpLab);
            this.Controls.Add(this.ShakeByoyomiCenterLab);
            this.Controls.Add(this.ShakeByoyomiDownLab);
            this.Controls.Add(this.ShakeByoyomiUp);
            this.Controls.Add(this.ShakeByoyomiCenter);
            this.Controls.Add(this.ShakeByoyomiDown);
            this.Controls.Add(this.PlayModeSilent);
            this.Controls.Add(this.GoteGBox);
            this.Controls.Add(this.SenteGBox);
            this.Controls.Add(this.CalculatingToComments);
            this.Controls.Add(this.TournamentGBox);
            this.Controls.Add(this.AutoTurnBoard);
            this.Controls.Add(this.StartPositionTypeGBox);
            this.Controls.Add(this.ByoyomiTXT);
            this.Controls.Add(this.TimeTXT);
            this.Controls.Add(this.ByoyomiLab);
            this.Controls.Add(this.TimeLab);
            this.Controls.Add(this.CancelBut);
            this.Controls.Add(this.OkBut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPlayMode";
            this.Text = "FrmPlayMode";
            this.Load += new System.EventHandler(this.FrmPlayMode_Load);
            this.StartPositionTypeGBox.ResumeLayout(false);
            this.StartPositionTypeGBox.PerformLayout();
            this.TournamentGBox.ResumeLayout(false);
            this.TournamentGBox.PerformLayout();
            this.SenteGBox.ResumeLayout(false);
            this.SenteGBox.PerformLayout();
            this.GoteGBox.ResumeLayout(false);
            this.GoteGBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShakeByoyomiDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShakeByoyomiCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShakeByoyomiUp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public System.Windows.Forms.Form frmMain;
        private System.Windows.Forms.Button OkBut;
        private System.Windows.Forms.Button CancelBut;
        private System.Windows.Forms.Label TimeLab;
        private System.Windows.Forms.Label ByoyomiLab;
        private System.Windows.Forms.TextBox TimeTXT;
        private System.Windows.Forms.TextBox ByoyomiTXT;
        private System.Windows.Forms.Label TournamentGamesToPlayLab;
        private System.Windows.Forms.CheckBox TournamentAutoswitchSide;
        private System.Windows.Forms.TextBox TournamentGamesToPlayTXT;
        private System.Windows.Forms.GroupBox StartPositionTypeGBox;
        private System.Windows.Forms.RadioButton SPTStandardGame;
        private System.Windows.Forms.RadioButton SPT22680Game;
        private System.Windows.Forms.RadioButton SPTthisPosition;
        private System.Windows.Forms.RadioButton SPTthisFirstNoDelete;
        private System.Windows.Forms.RadioButton SPTthisFirstDelete;
        private System.Windows.Forms.CheckBox AutoTurnBoard;
        private System.Windows.Forms.GroupBox TournamentGBox;
        private System.Windows.Forms.CheckBox TournamentAutosave;
        private System.Windows.Forms.CheckBox CalculatingToComments;
        private System.Windows.Forms.GroupBox SenteGBox;
        private System.Windows.Forms.RadioButton SenteServerBut;
        private System.Windows.Forms.RadioButton SenteEngine2But;
        private System.Windows.Forms.RadioButton SenteEngine1But;
        private System.Windows.Forms.RadioButton SenteHumanBut;
        private System.Windows.Forms.GroupBox GoteGBox;
        private System.Windows.Forms.RadioButton GoteServerBut;
        private System.Windows.Forms.RadioButton GoteEngine2But;
        private System.Windows.Forms.RadioButton GoteEngine1But;
        private System.Windows.Forms.RadioButton GoteHumanBut;
        private System.Windows.Forms.CheckBox PlayModeSilent;
        private System.Windows.Forms.ComboBox SenteCkbx;
        private System.Windows.Forms.ComboBox GoteCkbx;
        private System.Windows.Forms.TrackBar ShakeByoyomiDown;
        private System.Windows.Forms.TrackBar ShakeByoyomiCenter;
        private System.Windows.Forms.TrackBar ShakeByoyomiUp;
        private System.Windows.Forms.Label ShakeByoyomiDownLab;
        private System.Windows.Forms.Label ShakeByoyomiCenterLab;
        private System.Windows.Forms.Label ShakeByoyomiUpLab;
        private System.Windows.Forms.CheckBox ShakeByoyomiCbx;
        private System.Windows.Forms.Label ShakeByoyomiDownTXT;
        private System.Windows.Forms.Label ShakeByoyomiCenterTXT;
        private System.Windows.Forms.Label ShakeByoyomiUpTXT;
        private System.Windows.Forms.CheckBox WithoutUndo;
        private System.Windows.Forms.RadioButton SPTAutoAnalyze;
        private System.Windows.Forms.RadioButton SPTAutoAnalyzeThisPosition;
        private System.Windows.Forms.Button SwitchSidesBut;
        private System.Windows.Forms.ComboBox HandicapCkbx;
        private System.Windows.Forms.CheckBox KeepMoves;
        private System.Windows.Forms.CheckBox FurigomaCbx;
        private System.Windows.Forms.CheckBox WrongSideThinking;
        private System.Windows.Forms.CheckBox WholeDirectoryCbx;
        private System.Windows.Forms.Label MovesToGoLab;
        private System.Windows.Forms.TextBox MovesToGoTXT;
        private System.Windows.Forms.Label IncrementLab;
        private System.Windows.Forms.TextBox IncrementTXT;
        private System.Windows.Forms.CheckBox SenteWriteBookCbx;
        private System.Windows.Forms.CheckBox GoteWriteBookCbx;
        private System.ComponentModel.Container components = null;

    }
}
