/*
 * Copies the settings file into the dialog's controls and writes each change back at once. The
 * constructor fills the lists, then LoadControls walks every nested control, and SettingKey turns
 * a control's name into a section and key. GetValue and SetValue convert between a control and the
 * stored string. Store writes the values and has the main window read the settings again. Fonts
 * and colours, pattern slots, short keys and file types have their own handlers, which write their
 * own keys. The flags AllowRefreshB and showingShortKeyB keep values that the code itself is
 * putting into controls from being written back.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SelviTor
{
    // Every control of a tab keeps its value in the settings at once: section [Options] (the
    // engine tabs [Engine1], [Engine2]), the key the control's name less its type ("CkBx", "But",
    // ...; the engine tabs less the engine), a radio group's key its box's name with the number of
    // its choice. The main window then reads the settings again (ReadfrmMainReadINI).
    public partial class FrmOptions
    {
        /// <summary>
        /// The owner as FrmMain, set in the constructor before anything reads it; every settings
        /// path and translation goes through it.
        /// </summary>
        FrmMain main;
        // the choices of a radio group that are no number, in the order of their values
        static readonly string[] RadioChoices = { "Standard", "Random", "ByID", "SymA", "SymP" };
        /// <summary>
        /// Only the first suffix that matches is cut, so "KingStyleByFileCkBx" gives
        /// "KingStyleByFile" and "AnimationSpeedTB" gives "AnimationSpeed". The length check keeps
        /// a control named only "TXT" from getting an empty key.
        /// </summary>
        static readonly string[] NameSuffixes = { "CkBx", "CBx", "CoBx", "GBx", "But", "TB", "TXT" };
        // the file types the program reads
        static readonly string[] Extensions = { "usf", "kif", "psn" };
        // the short key's command is being shown, not chosen
        bool showingShortKeyB;

        /// <summary>
        /// Order matters here. main must be set before FillLists, which translates through
        /// main.lang. The lists must be full before LoadControls, because SetValue gives a combo
        /// box index -1 when its stored number is past the items it has. Setting values raises the
        /// controls' change handlers, and the handlers that check AllowRefreshB store nothing until
        /// this constructor sets it as its last step.
        /// </summary>
        public FrmOptions(Form f) : this()
        {
            frmMain = f;
            main = (FrmMain)f;
            FillLists();
            LoadControls(tabControl1);
            // The stored value is a comma list such as "usf,psn". Names not in Extensions are
            // skipped, and an empty value splits into one "" that matches nothing.
            foreach (string extension in IniFileCl.Read(main.INIFileStr, "Options", "Extensions", "").Split(','))
                if (Array.IndexOf(Extensions, extension) >= 0)
                    ExtensionsCLB.SetItemChecked(Array.IndexOf(Extensions, extension), true);
            TextBox[] samples = KifuFontSamples();
            // Sample i reads the keys numbered i + 1 ("KifuFont1" to "KifuFont8"), the same
            // 1-based numbers ChooseKifuFormat writes.
            for (int i = 0; i < samples.Length; i++)
                ReadFormat(main.INIFileStr, samples[i], "Kifu", (i + 1).ToString());
            // The comment sample has no number, so its keys are plain "CommentFont",
            // "CommentForeColor" and "CommentBackColor".
            ReadFormat(main.INIFileStr, CommentFormat, "Comment", "");
            languageBox.SelectedItem = IniFileCl.Read(main.INIFileStr, "Options", "Language", "English");
            // The setting holds a path such as "Themes/Default.ini", but the list holds bare file
            // names, so the path is cut to its name. This is the form
            // KifuThemeCoBx_SelectedIndexChanged writes back.
            KifuThemeCoBx.SelectedItem = Path.GetFileNameWithoutExtension(IniFileCl.Read(main.INIFileStr, "Options", "Theme", "Themes/Default.ini"));
            // Clamped to 0..9, the ten slots FillLists adds, so a stored 12 selects slot 10 and a
            // negative number selects slot 1.
            PatternNumberCoBx.SelectedIndex = Math.Max(0, Math.Min(9, IniFileCl.ReadInt(main.INIFileStr, "Options", "PatternNumber", 0)));
            ShowShortKeys();
            // Any restriction value other than 0 disables that part. Disabling tabControl1
            // disables every tab at once.
            tabPage4.Enabled = main.RestrictionEngine2 == 0;
            tabControl1.Enabled = main.RestrictionSettings == 0;
            KifuThemeCoBx.Enabled = main.RestrictionKifuTheme == 0;
            UseFullMenuCkBx.Enabled = main.RestrictionFullMenu == 0;
            AllowRefreshB = true;
        }

        public void SetLanguage()
        {
            Text = main.lang("Options");
            // titles and pages are paired by index; both hold twelve entries, and a new tab needs
            // an entry in each at the same place.
            string[] titles = { "General", "Board", "Engine1", "Engine2", "Comment window", "Sound", "Kifu window", "Edit", "Shogi22680", "Pattern search", "Short keys", "SVG/HTML" };
            TabPage[] pages = { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7, tabPage8, tabPage9, tabPage10, tabPage11, tabPage12 };
            for (int i = 0; i < pages.Length; i++)
                pages[i].Text = main.lang(titles[i]);
            tabPageLearning.Text = main.lang("Learning");
        }

        // the lists the dialog offers
        void FillLists()
        {
            // Each section of the language file is offered as a language, except CommentLanguages.
            foreach (string section in IniFileCl.Sections(main.LangINIFileStr))
                if (section != "CommentLanguages")
                    languageBox.Items.Add(section);
            // Only the SelectedIndex of this list is stored, so the position of each start
            // position is its stored value; reordering the list changes the meaning of saved
            // settings.
            foreach (string start in new string[] { "Hirate", "Handicap L", "Handicap rL", "Handicap B", "Handicap R", "Handicap RL", "Handicap 2P", "Handicap 3P", "Handicap 4P", "Handicap 5P", "Handicap 5PlN", "Handicap 6P", "Handicap 8P", "Handicap 10P", "Empty Board", "Start Tsume" })
                SetupStartpositionCoBx.Items.Add(main.lang(start));
            for (int i = 0; i <= 4; i++)
                KingStyleCoBx.Items.Add(main.lang("KingStyle" + i));
            foreach (string style in new string[] { "10", "10Top", "10Side", "11", "300", "400" })
                NotationStyleCoBx.Items.Add(main.lang("NotationStyle" + style));
            // Every .ini file in the Themes folder under the program path becomes a theme, shown
            // without its extension.
            foreach (string theme in Directory.GetFiles(main.ProgramPathStr + "Themes", "*.ini"))
                KifuThemeCoBx.Items.Add(Path.GetFileNameWithoutExtension(theme));
            SpeachStyleCBx.Items.Add(main.lang("Standard"));
            SVGStyleCBx.Items.Add(main.lang("Standard"));
            // Index 0 shows "1" and stands for section "Pattern1", as
            // PatternNumberCoBx_SelectedIndexChanged adds 1.
            for (int i = 1; i <= 10; i++)
                PatternNumberCoBx.Items.Add(i.ToString());
            // The empty first item puts each command one place later than in ShortKeyCommands;
            // ShortKeyTXT_KeyDown adds 1 for this, and an unknown command lands on the empty item.
            ShortKeyCMDCBx.Items.Add("");
            ShortKeyCMDCBx.Items.AddRange(FrmMain.ShortKeyCommands);
            // The items are in the order of Extensions, so checked item i always means
            // Extensions[i].
            ExtensionsCLB.Items.AddRange(Extensions);
        }

        // the section and key of a control's setting, or null for a control that keeps none
        static string SettingKey(Control control, out string section)
        {
            // Set first because both return paths and the null returns leave the out value set.
            section = "Options";
            string name = control.Name;
            // Controls with these names are loaded and stored by their own handlers, so the
            // generic walk skips them.
            if (name.StartsWith("ShortKey") || name.StartsWith("Pattern") || name.StartsWith("FontSelection") || name.EndsWith("FontTXT"))
                return null;
            // Radio buttons share their parent's name as their key. For example, a radio "X2" in a
            // box "XGBx" gives key "X", and RadioValue reads the 2 from the rest of its own name.
            if (control is RadioButton)
                name = control.Parent.Name;
            else if (!(control is CheckBox || control is TextBox || control is ComboBox || control is TrackBar))
                return null;
            // For example, "Engine1PriorityTB" goes to section "Engine1" with key "Priority"; 7 is
            // the length of "Engine1".
            if (name.StartsWith("Engine1") || name.StartsWith("Engine2"))
            {
                section = name.Substring(0, 7);
                name = name.Substring(7);
            }
            foreach (string suffix in NameSuffixes)
                if (name.EndsWith(suffix) && name.Length > suffix.Length)
                    return name.Substring(0, name.Length - suffix.Length);
            // A name with no known suffix is kept whole after any engine prefix, so
            // "Engine2AutoStart" gives key "AutoStart".
            return name;
        }

        // a radio button's value: the number of its choice in its group
        static int RadioValue(RadioButton radio)
        {
            // The choice is what the radio's name has after the key. This works only when the
            // radio's name begins with its group's key.
            string section, choice = radio.Name.Substring(SettingKey(radio, out section).Length);
            int value;
            // A numeric choice is its own value. Otherwise its place in RadioChoices is used:
            // "Random" gives 1 and "SymP" gives 4. A choice in neither gives -1.
            return int.TryParse(choice, out value) ? value : Array.IndexOf(RadioChoices, choice);
        }

        /// <summary>
        /// The string written for a control: "1"/"0" for a check box, the choice number for a
        /// radio, the SelectedIndex for a combo box, the Value for a track bar, otherwise the text.
        /// </summary>
        static string GetValue(Control control)
        {
            if (control is CheckBox)
                return ((CheckBox)control).Checked ? "1" : "0";
            if (control is RadioButton)
                return RadioValue((RadioButton)control).ToString();
            if (control is ComboBox)
                return ((ComboBox)control).SelectedIndex.ToString();
            if (control is TrackBar)
                return ((TrackBar)control).Value.ToString();
            return control.Text;
        }

        /// <summary>
        /// A value that isn't a number leaves number at 0, so a radio group with unreadable text
        /// checks its choice 0.
        /// </summary>
        static void SetValue(Control control, string value)
        {
            int number;
            int.TryParse(value, out number);
            // A check box is checked only by "1"; any other text unchecks it.
            if (control is CheckBox)
                ((CheckBox)control).Checked = value == "1";
            else if (control is RadioButton)
                ((RadioButton)control).Checked = RadioValue((RadioButton)control) == number;
            else if (control is ComboBox)
                ((ComboBox)control).SelectedIndex = number >= 0 && number < ((ComboBox)control).Items.Count ? number : -1;
            else if (control is TrackBar)
                ((TrackBar)control).Value = Math.Max(((TrackBar)control).Minimum, Math.Min(((TrackBar)control).Maximum, number));
            else
                control.Text = value;
        }

        // every control from the settings
        void LoadControls(Control parent)
        {
            // Recursion reaches controls nested in tab pages and group boxes. Containers that keep
            // no setting are still searched.
            foreach (Control control in parent.Controls)
            {
                string section, key = SettingKey(control, out section);
                string value = key == null ? null : IniFileCl.Read(main.INIFileStr, section, key, null);
                // Each radio of a group reads the same key, and only the one whose number matches
                // is checked.
                if (value != null)
                    SetValue(control, value);
                else if (key != null && control is ComboBox && ((ComboBox)control).Items.Count > 0)
                    ((ComboBox)control).SelectedIndex = 0;
                LoadControls(control);
            }
        }

        // the values of the controls into the settings, then into the main window
        void Store(params Control[] controls)
        {
            // Returns while the constructor or a slot change is putting values into the controls,
            // so loading never writes the settings back.
            if (!AllowRefreshB)
                return;
            bool storedB = false;
            foreach (Control control in controls)
            {
                string section, key = SettingKey(control, out section);
                // Switching a radio group raises CheckedChanged on both the old and the new
                // button; only the checked one writes the group's value.
                if (control is RadioButton && !((RadioButton)control).Checked)
                    continue;
                IniFileCl.Write(main.INIFileStr, section, key, GetValue(control));
                storedB = true;
            }
            // One reload per call even when several controls were written, as in
            // KingStyleCoBx_SelectedIndexChanged. A call whose only control is an unchecked radio
            // causes no reload.
            if (storedB)
                ReadfrmMainReadINI();
        }

        // a font or colour of the settings ("<prefix>Font<n>", "<prefix>ForeColor<n>", "<prefix>BackColor<n>")
        public static Font ReadFont(string iniFile, string key, Font defaultFont)
        {
            string value = IniFileCl.Read(iniFile, "Options", key, "");
            // The string is read with the invariant converter, the same form ChooseFormat writes;
            // an empty or missing value gives the caller's default.
            return value == "" ? defaultFont : (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(value);
        }

        public static Color ReadColor(string iniFile, string key, Color defaultColor)
        {
            string value = IniFileCl.Read(iniFile, "Options", key, "");
            // The value is in the form ColorTranslator.ToHtml writes in ChooseFormat.
            return value == "" ? defaultColor : ColorTranslator.FromHtml(value);
        }

        public static void ReadFormat(string iniFile, TextBoxBase sample, string prefix, string number)
        {
            // The keys are the prefix, the part and the number, e.g. "KifuFont3" or
            // "CommentBackColor". Each part falls back to the sample's current value.
            sample.Font = ReadFont(iniFile, prefix + "Font" + number, sample.Font);
            sample.ForeColor = ReadColor(iniFile, prefix + "ForeColor" + number, sample.ForeColor);
            sample.BackColor = ReadColor(iniFile, prefix + "BackColor" + number, sample.BackColor);
        }

        // the font or a colour of a sample chosen in its dialog and kept
        void ChooseFormat(TextBoxBase sample, string prefix, string number, string what)
        {
            if (what == "Font")
            {
                using (FontDialog dialog = new FontDialog { Font = sample.Font })
                {
                    // Cancelling returns before anything is written and without a reload.
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    sample.Font = dialog.Font;
                    IniFileCl.Write(main.INIFileStr, "Options", prefix + "Font" + number, TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(dialog.Font));
                }
            }
            else
                using (ColorDialog dialog = new ColorDialog { Color = what == "ForeColor" ? sample.ForeColor : sample.BackColor })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    if (what == "ForeColor")
                        sample.ForeColor = dialog.Color;
                    else
                        sample.BackColor = dialog.Color;
                    // what is "ForeColor" or "BackColor" here, so the key is e.g.
                    // "KifuBackColor2".
                    IniFileCl.Write(main.INIFileStr, "Options", prefix + what + number, ColorTranslator.ToHtml(dialog.Color));
                }
            // Reached only after a dialog ended with OK and its value was written.
            ReadfrmMainReadINI();
        }

        // the samples of the kifu window's lines, in the order of the font selection
        TextBox[] KifuFontSamples()
        {
            // The order is the font selection's lines, so line n is element n − 1 and the keys
            // numbered n.
            return new TextBox[] { KifuSenteFontTXT, KifuGoteFontTXT, KifuSenteCommentFontTXT, KifuGoteCommentFontTXT, KifuSelectionSenteFontTXT, KifuSelectionGoteFontTXT, KifuSelectionSenteCommentFontTXT, KifuSelectionGoteCommentFontTXT };
        }

        void ChooseKifuFormat(string what)
        {
            // 0 means no line is selected and nothing opens; other lines are 1-based, as the index
            // line − 1 shows.
            int line = GetSelectedFontLine();
            if (line != 0)
                ChooseFormat(KifuFontSamples()[line - 1], "Kifu", line.ToString(), what);
        }

        private void KifuFontBut_Click(object sender, EventArgs e) { ChooseKifuFormat("Font"); }
        private void KifuForeColBut_Click(object sender, EventArgs e) { ChooseKifuFormat("ForeColor"); }
        private void KifuBackColBut_Click(object sender, EventArgs e) { ChooseKifuFormat("BackColor"); }
        /// <summary>
        /// The comment sample's keys have an empty number.
        /// </summary>
        private void CommentFontBut_Click(object sender, EventArgs e) { ChooseFormat(CommentFormat, "Comment", "", "Font"); }
        private void CommentForeColBut_Click(object sender, EventArgs e) { ChooseFormat(CommentFormat, "Comment", "", "ForeColor"); }
        private void CommentBackColBut_Click(object sender, EventArgs e) { ChooseFormat(CommentFormat, "Comment", "", "BackColor"); }

        private void languageBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!AllowRefreshB || languageBox.SelectedItem == null)
                return;
            // Written directly because languageBox has no key from SettingKey, which returns null
            // for "languageBox" since it fits no suffix and is handled here.
            IniFileCl.Write(main.INIFileStr, "Options", "Language", (string)languageBox.SelectedItem);
            ReadfrmMainReadINI();
            // Runs after the main window has read the settings again, so the titles come from
            // main.lang after the reload.
            SetLanguage();
        }

        /// <summary>
        /// Stores the combo box and the check box together, which costs one reload instead of two.
        /// </summary>
        private void KingStyleCoBx_SelectedIndexChanged(object sender, EventArgs e) { Store(KingStyleCoBx, KingStyleByFileCkBx); }

        // the theme of the board, a file of the Themes folder
        private void KifuThemeCoBx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!AllowRefreshB || KifuThemeCoBx.SelectedItem == null)
                return;
            // The path is built in the same form the constructor cuts down, so a round trip keeps
            // the selection.
            IniFileCl.Write(main.INIFileStr, "Options", "Theme", "Themes/" + KifuThemeCoBx.SelectedItem + ".ini");
            ReadfrmMainReadINI();
        }

        // the file types are kept; associating them is the desktop's
        private void ExtensionsCLB_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!AllowRefreshB)
                return;
            List<string> types = new List<string>();
            // ItemCheck is raised before the item's checked state changes, so the item being
            // changed takes e.NewValue and the others their current state.
            for (int i = 0; i < Extensions.Length; i++)
                if (i == e.Index ? e.NewValue == CheckState.Checked : ExtensionsCLB.GetItemChecked(i))
                    types.Add(Extensions[i]);
            // For example, checking "kif" beside a checked "usf" writes "usf,kif"; with none
            // checked an empty value is written.
            IniFileCl.Write(main.INIFileStr, "Options", "Extensions", string.Join(",", types));
        }

        // the pattern slot chosen (the pattern search's) into its boxes, and the boxes into it
        private void PatternNumberCoBx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old flag is kept so that the write of the slot number happens only when the user
            // changed it, not while the constructor sets the index.
            bool allowRefreshB = AllowRefreshB;
            if (allowRefreshB)
                IniFileCl.Write(main.INIFileStr, "Options", "PatternNumber", PatternNumberCoBx.SelectedIndex.ToString());
            // Cleared while the slot's name and text go into the boxes, so handlers that check it
            // don't write them straight back; the saved flag is restored after.
            AllowRefreshB = false;
            // Index 0 reads section "Pattern1", index 9 reads "Pattern10".
            string section = "Pattern" + (PatternNumberCoBx.SelectedIndex + 1);
            PatternNameTXT.Text = IniFileCl.Read(main.INIFileStr, section, "Name", "");
            // Line breaks are kept as the two characters backslash and n; StorePattern writes that
            // form.
            PatternRTB.Text = IniFileCl.Read(main.INIFileStr, section, "Pattern", "").Replace("\\n", "\n");
            AllowRefreshB = allowRefreshB;
        }

        void StorePattern()
        {
            // Name and pattern go to the selected slot in one write, with line breaks turned back
            // into backslash-n.
            IniFileCl.Write(main.INIFileStr, "Pattern" + (PatternNumberCoBx.SelectedIndex + 1), "Name", PatternNameTXT.Text, "Pattern", PatternRTB.Text.Replace("\n", "\\n"));
            ReadfrmMainReadINI();
        }

        // a key pressed in the box shows its command
        private void ShortKeyTXT_KeyDown(object sender, KeyEventArgs e)
        {
            // The pressed key is only named in the box, never typed into it.
            e.Handled = e.SuppressKeyPress = true;
            // The stored value is "command" or "command,number". A key with nothing stored splits
            // into one empty part.
            string[] command = IniFileCl.Read(main.INIFileStr, "ShortKeys", e.KeyData.ToString(), "").Split(',');
            // SetShortKey returns while this is set, so putting the command and number into their
            // boxes doesn't rewrite the key.
            showingShortKeyB = true;
            ShortKeyTXT.Text = e.KeyData.ToString();
            // An unknown or empty command gives IndexOf −1, so +1 picks the empty first item.
            ShortKeyCMDCBx.SelectedIndex = Math.Max(0, Array.IndexOf(FrmMain.ShortKeyCommands, command[0].Trim()) + 1);
            ShortKeyParTXT.Text = command.Length > 1 ? command[1].Trim() : "";
            showingShortKeyB = false;
        }

        // the command and number chosen for the key in the box
        void SetShortKey()
        {
            if (!AllowRefreshB || showingShortKeyB || ShortKeyTXT.Text == "")
                return;
            // Nothing selected counts as the empty command.
            string command = (string)ShortKeyCMDCBx.SelectedItem ?? "";
            // A command without a number is written alone. An empty command writes "", which
            // ShowShortKeys leaves out of its list.
            IniFileCl.Write(main.INIFileStr, "ShortKeys", ShortKeyTXT.Text, command == "" || ShortKeyParTXT.Text == "" ? command : command + "," + ShortKeyParTXT.Text);
            ShowShortKeys();
        }

        void ShowShortKeys()
        {
            // The whole list is rebuilt from the settings after each change, so it shows what was
            // written, not what the boxes hold.
            ShortKeyListRTB.Clear();
            foreach (string key in IniFileCl.Keys(main.INIFileStr, "ShortKeys"))
            {
                string command = IniFileCl.Read(main.INIFileStr, "ShortKeys", key, "");
                if (command != "")
                    ShortKeyListRTB.AppendText(key + " = " + command + "\n");
            }
        }

        // the Shogi22680 ID typed: its row is by ID
        void Shogi22680ID(TextBox id, RadioButton byID)
        {
            if (!AllowRefreshB)
                return;
            // Checking the ByID radio raises its own CheckedChanged, which stores the group's
            // choice before the ID itself is stored.
            byID.Checked = true;
            // The ID box fits no suffix, so its key is its whole name, e.g. "Shogi22680SR1ID".
            Store(id);
        }

        private void Shogi22680SR1ID_TextChanged(object sender, EventArgs e) { Shogi22680ID(Shogi22680SR1ID, Shogi22680SR1ByID); }
        private void Shogi22680SR2ID_TextChanged(object sender, EventArgs e) { Shogi22680ID(Shogi22680SR2ID, Shogi22680SR2ByID); }
        private void Shogi22680GR1ID_TextChanged(object sender, EventArgs e) { Shogi22680ID(Shogi22680GR1ID, Shogi22680GR1ByID); }
        private void Shogi22680GR2ID_TextChanged(object sender, EventArgs e) { Shogi22680ID(Shogi22680GR2ID, Shogi22680GR2ByID); }

        /// <summary>
        /// Each handler below stores only its sender, under the section and key SettingKey finds
        /// from the sender's name, followed by one reload of the main window.
        /// </summary>
        private void ShowWeakFieldsCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void OpponentMovesCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void PossibleMovesPreviewCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Preview2ClickMovesCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Preview1ClickMovesCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowFieldAttackCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void PossibleMovesCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowThreatenedPiecesCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowAsianRuleChasesCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowBookMovesCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AddBookInfoToCommentCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AttackDevenceMovesCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        /// <summary>
        /// Engine handlers write to section [Engine1] or [Engine2] with the prefix cut, e.g. key
        /// "MateSearchForAnalyze".
        /// </summary>
        private void Engine1MateSearchForAnalyze_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1MateSearchForTsume_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1PassiveCalculating_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1ShowOponentArrowNext_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1ShowOponentArrowMain_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1ShowMyArrowNext_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1ShowMyArrowMain_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1PlayGote_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1PlaySente_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        /// <summary>
        /// A track bar's Value is written as it is scrolled, each step causing a reload.
        /// </summary>
        private void Engine1PriorityTB_Scroll(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1AutoStart_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1HideMenu_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine1WithDiagram_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2MateSearchForAnalyze_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2MateSearchForTsume_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2PassiveCalculating_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2ShowOponentArrowNext_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2ShowOponentArrowMain_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2ShowMyArrowNext_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2ShowMyArrowMain_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2PlayGote_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2PlaySente_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2PriorityTB_Scroll(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2AutoStart_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2HideMenu_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Engine2WithDiagram_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void commentHideMenu_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void SpeachStyleCBx_SelectedIndexChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void SoundSpeech_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void SoundPiece_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void KifuHideMenu_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void NotationStyleCoBx_SelectedIndexChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AllowIllegalPositionCBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AutoMoveKifuReloadCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        /// <summary>
        /// These radios share the key of their group box; whichever one becomes checked writes its
        /// number, and the one unchecked writes nothing.
        /// </summary>
        private void MouseGestureCommand2_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void MouseGestureCommand1_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void MouseGestureCommand0_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void MouseGesturePieceMove3_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void MouseGesturePieceMove2_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void MouseGesturePieceMove1_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void MouseGesturePieceMove0_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AutoSetMoveCountCBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AutoSetOpeningNameCBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AutoKifuReloadCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AutoEndGameBut_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ConfirmReformatComment_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ConfirmDeleteVariationBut_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ConfirmDeleteMoveBut_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        /// <summary>
        /// The Shogi22680 choices "ByID", "SymA", "SymP", "Random" and "Standard" are written as
        /// their places in RadioChoices.
        /// </summary>
        private void Shogi22680GR2ByID_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680GR2SymA_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680GR2SymP_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680GR2Random_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680GR2Standard_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680SR2ByID_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680SR2Random_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680SR2Standard_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680GR1ByID_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680GR1SymA_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680GR1SymP_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680GR1Random_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680GR1Standard_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680SR1ByID_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680SR1Random_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void Shogi22680SR1Standard_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        /// <summary>
        /// A text box is written on every change of its text, so typing a path writes the settings
        /// and reloads the main window once per keystroke.
        /// </summary>
        private void DBOutUSFTXT_TextChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void DBOutTxtTXT_TextChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void DBSourceTXT_TextChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void SVG_XHTMLCBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void SVG_SVGCBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void SVGStyleCBx_SelectedIndexChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowToDoublePosCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void UseFullMenuCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void OneClickSourceFieldBut_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AutofocusBut_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void GrabbPieceAnimateBut_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void GrabbPieceAlwaysBut_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ControlArrowModeCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        /// <summary>
        /// Only the index is written, so this list's order in FillLists fixes what each stored
        /// number means.
        /// </summary>
        private void SetupStartpositionCoBx_SelectedIndexChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowKifuNextVariationCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowKifuNextCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowKifuMainVariationCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowKifuMainCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void ShowKifuLastCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void KifuArrowModeByFileCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void CommentArrowModeByFileCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void CommentArrowModeCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void KifuArrowModeCkBx_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
        private void AnimationSpeedTB_Scroll(object sender, EventArgs e) { Store((Control)sender); }
        /// <summary>
        /// The "But" suffix is cut as for buttons, so this check box's key is "OneLineMode".
        /// </summary>
        private void OneLineModeBut_CheckedChanged(object sender, EventArgs e) { Store((Control)sender); }
    }
}
