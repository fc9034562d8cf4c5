/*
 * Loads and saves the play-mode dialog's choices in the [Options] section of the main window's INI
 * file, and keeps which controls are enabled in line with those choices. SettingControls walks the
 * whole control tree and SettingKey decides which controls count and what key each gets, so
 * ReadINI and WriteSettings handle the same controls in the same order. ReadINI fills the handicap
 * and engine lists before it loads any stored index, then calls SetObjectsEnable. The
 * CheckedChanged, SelectedIndexChanged and TextChanged handlers all end in SetObjectsEnable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelviTor
{
    // The play-mode dialog keeps every control in [Options] under its name less its type
    // ("TimeTXT" is "Time", "SenteEngine1But" "SenteEngine1"): the time in minutes, byoyomi and
    // increment in seconds; a side's engine is the index of the engine list.
    public partial class FrmPlayMode
    {
        /// <summary>
        /// Suffixes are tried in this order and only the first match is stripped; the match is
        /// case-sensitive, so "Ckbx" and "Cbx" never both match.
        /// </summary>
        static readonly string[] NameSuffixes = { "Ckbx", "Cbx", "TXT", "But" };

        // the key of a control that keeps a setting, or null
        static string SettingKey(Control control)
        {
            // Buttons, labels and group boxes get no key, so OkBut and TournamentGBox are never
            // stored, though the controls inside them can be.
            if (!(control is CheckBox || control is RadioButton || control is TextBox || control is ComboBox || control is TrackBar))
                return null;
            foreach (string suffix in NameSuffixes)
                if (control.Name.EndsWith(suffix))
                    return control.Name.Substring(0, control.Name.Length - suffix.Length);
            return control.Name;
        }

        // the controls that keep a setting, with their keys
        static void SettingControls(Control parent, List<Control> controls)
        {
            // The walk is depth-first with each parent before its children, and it recurses into
            // every control, keyed or not, so settings inside group boxes are found at any depth.
            foreach (Control control in parent.Controls)
            {
                if (SettingKey(control) != null)
                    controls.Add(control);
                SettingControls(control, controls);
            }
        }

        void ReadINI()
        {
            string file = ((FrmMain)frmMain).INIFileStr;
            // The handicap and engine lists must be filled before the loop below, or a stored
            // index would fall out of range and be reset.
            foreach (string start in new string[] { "Hirate", "Handicap L", "Handicap rL", "Handicap B", "Handicap R", "Handicap RL", "Handicap 2P", "Handicap 3P", "Handicap 4P", "Handicap 5P", "Handicap 5PlN", "Handicap 6P", "Handicap 8P", "Handicap 10P" })
                HandicapCkbx.Items.Add(((FrmMain)frmMain).lang(start));
            UpdateSentePulldownList();
            UpdateGotePulldownList();
            List<Control> controls = new List<Control>();
            SettingControls(this, controls);
            foreach (Control control in controls)
            {
                // A missing key reads as "" and a failed parse leaves number at 0. A combo index
                // out of range falls back to the first item, or to -1 in an empty list, so 5 with
                // three items gives 0. Track bars are clamped into their range.
                string value = IniFileCl.Read(file, "Options", SettingKey(control), "");
                int number;
                int.TryParse(value, out number);
                // Setting a radio to true clears the others in its container, while false leaves
                // them alone, so each group ends on the one stored as "1".
                if (control is CheckBox)
                    ((CheckBox)control).Checked = value == "1";
                else if (control is RadioButton)
                    ((RadioButton)control).Checked = value == "1";
                else if (control is ComboBox)
                    ((ComboBox)control).SelectedIndex = number >= 0 && number < ((ComboBox)control).Items.Count ? number : Math.Min(0, ((ComboBox)control).Items.Count - 1);
                else if (control is TrackBar)
                    ((TrackBar)control).Value = Math.Max(((TrackBar)control).Minimum, Math.Min(((TrackBar)control).Maximum, number));
                else
                    control.Text = value;
            }
            // Runs once every value is loaded, so the enabled states and the percent labels match
            // what was read.
            SetObjectsEnable();
        }

        void WriteSettings()
        {
            List<Control> controls = new List<Control>();
            SettingControls(this, controls);
            List<string> keysAndValues = new List<string>();
            foreach (Control control in controls)
            {
                // The list alternates key and value. An empty combo writes -1, which ReadINI turns
                // back into the first item.
                keysAndValues.Add(SettingKey(control));
                if (control is CheckBox)
                    keysAndValues.Add(((CheckBox)control).Checked ? "1" : "0");
                else if (control is RadioButton)
                    keysAndValues.Add(((RadioButton)control).Checked ? "1" : "0");
                else if (control is ComboBox)
                    keysAndValues.Add(((ComboBox)control).SelectedIndex.ToString());
                else if (control is TrackBar)
                    keysAndValues.Add(((TrackBar)control).Value.ToString());
                else
                    keysAndValues.Add(control.Text);
            }
            IniFileCl.Write(((FrmMain)frmMain).INIFileStr, "Options", keysAndValues.ToArray());
        }

        // what the choices leave open: an engine side's engine, the handicap of a standard game,
        // the shaken byoyomi's bars, a tournament between engines; OK once each side has a player
        void SetObjectsEnable()
        {
            bool senteEngineB = SenteEngine1But.Checked || SenteEngine2But.Checked, goteEngineB = GoteEngine1But.Checked || GoteEngine2But.Checked;
            SenteCkbx.Enabled = senteEngineB;
            GoteCkbx.Enabled = goteEngineB;
            HandicapCkbx.Enabled = SPTStandardGame.Checked;
            ShakeByoyomiDown.Enabled = ShakeByoyomiCenter.Enabled = ShakeByoyomiUp.Enabled = ShakeByoyomiCbx.Checked;
            // The labels mirror the bars on every call, so a value of 80 shows "80%".
            ShakeByoyomiDownTXT.Text = ShakeByoyomiDown.Value + "%";
            ShakeByoyomiCenterTXT.Text = ShakeByoyomiCenter.Value + "%";
            ShakeByoyomiUpTXT.Text = ShakeByoyomiUp.Value + "%";
            TournamentGBox.Enabled = senteEngineB && goteEngineB;
            OkBut.Enabled = (SenteHumanBut.Checked || senteEngineB || SenteServerBut.Checked) && (GoteHumanBut.Checked || goteEngineB || GoteServerBut.Checked);
        }

        // the engines of the engine list for a side that an engine plays
        void FillEngines(ComboBox box)
        {
            int selected = box.SelectedIndex;
            box.Items.Clear();
            box.Items.AddRange(((FrmMain)frmMain).EngineNames().ToArray());
            // Keeps the earlier index if it is still valid and otherwise takes the last one. With
            // 4 selected and three engines, Min(4, 2) is 2 and Max(2, 0) keeps 2. A previous -1
            // becomes 0, and an empty list gives -1.
            box.SelectedIndex = Math.Max(Math.Min(selected, box.Items.Count - 1), Math.Min(0, box.Items.Count - 1));
        }

        void UpdateSentePulldownList()
        {
            FillEngines(SenteCkbx);
        }

        void UpdateGotePulldownList()
        {
            FillEngines(GoteCkbx);
        }

        // the short menu leaves out the tournament, the shaken byoyomi, the books and the rarer choices
        void SetShortOrFullMenu()
        {
            // A missing key reads as "0", so the short menu is the default. The hidden controls
            // are still read and written by ReadINI and WriteSettings.
            UseFullMenuB = IniFileCl.Read(((FrmMain)frmMain).INIFileStr, "Options", "UseFullMenu", "0") == "1";
            foreach (Control control in new Control[] { TournamentGBox, ShakeByoyomiCbx, ShakeByoyomiDown, ShakeByoyomiCenter, ShakeByoyomiUp, ShakeByoyomiDownLab, ShakeByoyomiCenterLab, ShakeByoyomiUpLab, ShakeByoyomiDownTXT, ShakeByoyomiCenterTXT, ShakeByoyomiUpTXT, SenteWriteBookCbx, GoteWriteBookCbx, WrongSideThinking, CalculatingToComments, WholeDirectoryCbx, MovesToGoLab, MovesToGoTXT })
                control.Visible = UseFullMenuB;
        }

        // the human rule of the auto-analysis: it needs an engine on one side
        void AutoAnalyzeChecked(RadioButton radio)
        {
            // CheckedChanged also fires when a radio is cleared, so only the newly checked radio
            // acts. If both sides are human, Gote is switched to the first engine.
            if (radio.Checked && SenteHumanBut.Checked && GoteHumanBut.Checked)
                GoteEngine1But.Checked = true;
            SetObjectsEnable();
        }

        private void SPTAutoAnalyzeThisPosition_CheckedChanged(object sender, EventArgs e)
        {
            AutoAnalyzeChecked(SPTAutoAnalyzeThisPosition);
        }

        private void SPTAutoAnalyze_CheckedChanged(object sender, EventArgs e)
        {
            AutoAnalyzeChecked(SPTAutoAnalyze);
        }

        private void SPTthisPosition_CheckedChanged(object sender, EventArgs e) { SetObjectsEnable(); }
        private void SPTthisFirstNoDelete_CheckedChanged(object sender, EventArgs e) { SetObjectsEnable(); }
        private void SPTthisFirstDelete_CheckedChanged(object sender, EventArgs e) { SetObjectsEnable(); }
        private void SPT22680Game_CheckedChanged(object sender, EventArgs e) { SetObjectsEnable(); }
        private void SPTStandardGame_CheckedChanged(object sender, EventArgs e) { SetObjectsEnable(); }
        private void SenteCkbx_SelectedIndexChanged(object sender, EventArgs e) { SetObjectsEnable(); }
        private void GoteCkbx_SelectedIndexChanged(object sender, EventArgs e) { SetObjectsEnable(); }

        // the games to play: a number of at least one
        private void TournamentGamesToPlayTXT_TextChanged(object sender, EventArgs e)
        {
            int games;
            // An empty box is allowed while typing. Text that isn't a number, overflows an int or
            // is below 1 becomes "1". Setting Text fires this handler again, but "1" passes, so it
            // stops there.
            if (TournamentGamesToPlayTXT.Text != "" && (!int.TryParse(TournamentGamesToPlayTXT.Text, out games) || games < 1))
                TournamentGamesToPlayTXT.Text = "1";
            SetObjectsEnable();
        }

        private void TournamentGamesToPlayTXT_KeyDown(object sender, KeyEventArgs e)
        {
            // Only digits, Backspace, Delete, the left and right arrows and Tab get through. Text
            // that arrives another way is still checked by TextChanged.
            e.SuppressKeyPress = !(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9
                || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Tab);
        }
    }
}
