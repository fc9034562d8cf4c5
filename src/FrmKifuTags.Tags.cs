/*
 * Shows the game's tags in a tabbed dialog, checks the typed values and writes them back on OK.
 * Tags and TagBoxes are parallel arrays: entry i of one is the tag that box i of the other shows,
 * so KifuTags2Form and Form2KifuTags just loop over both. GameTags makes a text snapshot of the
 * start SFEN and the sorted tags. The snapshot lets KifuTags2Form skip refilling unchanged boxes,
 * and lets OK decide whether the game was changed. The Check overloads test a box against a
 * pattern or a date format, colour it red when wrong, and can jump to it with a warning. Handlers
 * turn codes into country, region and city names, flags, photos, grade words and time-control
 * words, using the country ini file and the Flags and Players folders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using std;

namespace SelviTor
{
    public partial class FrmKifuTags
    {
        public FrmKifuTags(Form f) : this()
        {
            frmMain = f;
            string path = ((FrmMain)f).ProgramPathStr;
            // Each folder path ends in a separator so that file names can be appended directly;
            // city flags are in the Cities subfolder of Flags.
            FlagsDirMSStr = path + "Flags" + Path.DirectorySeparatorChar;
            CitySubDirMSStr = "Cities" + Path.DirectorySeparatorChar;
            PlayersDirMSStr = path + "Players" + Path.DirectorySeparatorChar;
            SetLanguage();
            // false fills the boxes whatever shownTags holds.
            KifuTags2Form(false);
            ReadINI();
            ((FrmMain)frmMain).AcceptDroppedFiles(this);
            // The position is saved on each move and on each show or hide.
            Move += (sender, e) => SavePosition();
            VisibleChanged += (sender, e) => SavePosition();
        }

        public void SetLanguage()
        {
            FrmMain main = (FrmMain)frmMain;
            Text = main.lang("Game data");
            tabPage1.Text = main.lang("Game");
            tabPage4.Text = main.lang("Players");
            tabPage2.Text = main.lang("Event");
            tabPage3.Text = main.lang("Author");
            OkBut.Text = main.lang("OK");
            CancelBut.Text = main.lang("Cancel");
        }

        public void ReadINI()
        {
            FrmMain.ReadFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        void SavePosition()
        {
            FrmMain.SaveFormPosition(this, ((FrmMain)frmMain).INIFileStr, Name);
        }

        // the tag of the result, which has no USF name among the others
        static unsafe char* USFGameResult = (char*)Marshal.StringToHGlobalUni("RESULT");

        // the tags of the boxes, in the order of TagBoxes
        static unsafe char*[] Tags()
        {
            // Must stay in step with TagBoxes, which has the same 37 entries; a tag added at one
            // position here needs its box at the same position there, or tags and boxes get paired
            // wrongly.
            return new char*[] { Module1.USFSPlayerName, Module1.USFGPlayerName, Module1.USFTitle, USFGameResult,
                Module1.USFGameMoveCount, Module1.USFGameTimeControl, Module1.USFGameOpening, Module1.USFGameSource,
                Module1.USFHeaderComment, Module1.USFSPlayerNationality, Module1.USFSPlayerCountry, Module1.USFSPlayerCity,
                Module1.USFSPlayerGrade, Module1.USFSPlayerRating, Module1.USFGPlayerNationality, Module1.USFGPlayerCountry,
                Module1.USFGPlayerCity, Module1.USFGPlayerGrade, Module1.USFGPlayerRating, Module1.USFGameName,
                Module1.USFGameNationality, Module1.USFGameCountry, Module1.USFGameCity, Module1.USFGameDate,
                Module1.USFStartTime, Module1.USFEndTime, Module1.USFGameRound, Module1.USFGameType, Module1.USFGameGrade,
                Module1.USFGameRating, Module1.USFAuthorName, Module1.USFAuthorEMail, Module1.USFAuthorNationality,
                Module1.USFAuthorCountry, Module1.USFAuthorCity, Module1.USFAuthorGrade, Module1.USFAuthorRating };
        }

        TextBox[] TagBoxes()
        {
            return new TextBox[] { SPlayerNameTxt, GPlayerNameTxt, TitleTxt, GameResultTxt,
                GameMovesTxt, GameTimeControlTxt, OpeningTxt, GameSourceTxt,
                CommentTxt, SPlayerNationalityTxt, SPlayerCountryTxt, SPlayerCityTxt,
                SPlayerGradeTxt, SPlayerRatingTxt, GPlayerNationalityTxt, GPlayerCountryTxt,
                GPlayerCityTxt, GPlayerGradeTxt, GPlayerRatingTxt, GameNameTxt,
                GameNationalityTxt, GameCountryTxt, GameCityTxt, GameDateTxt,
                GameStartTimeTxt, GameEndTimeTxt, GameRoundTxt, GameTypeTxt, GameGradeTxt,
                GameRatingTxt, AuthorNameTxt, AuthorEMailTxt, AuthorNationalityTxt,
                AuthorCountryTxt, AuthorCityTxt, AuthorGradeTxt, AuthorRatingTxt };
        }

        // the game's tags and start position as the boxes were last filled from them
        string shownTags;

        unsafe string GameTags()
        {
            KifuCl* kifu = ((FrmMain)frmMain).Kifu;
            StringBuilder text = new StringBuilder(Module1.ToMSStr(&Module1.GetFirstMove(kifu)->sfen));
            // Sorted ordinally so that the snapshot does not depend on the order KifuTags yields;
            // each tag adds a line "key:value" after the SFEN.
            foreach (KeyValuePair<string, string> tag in Module1.KifuTags(kifu).OrderBy(t => t.Key, StringComparer.Ordinal))
                text.Append('\n').Append(tag.Key).Append(':').Append(tag.Value);
            return text.ToString();
        }

        // the game's tags into the boxes; with onlyIfChangedB only when they are not the ones shown already
        public unsafe void KifuTags2Form(bool onlyIfChangedB)
        {
            // When the game's tags still equal the last filled snapshot, the boxes, including any
            // unsaved typing, are left as they are.
            if (onlyIfChangedB && GameTags() == shownTags)
                return;
            FrmMain main = (FrmMain)frmMain;
            TextBox[] boxes = TagBoxes();
            char*[] tags = Tags();
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = Module1.GetKifuTag(main.Kifu, tags[i]);
            string[] names = { "Hirate", "Handicap_L", "Handicap_rL", "Handicap_B", "Handicap_R", "Handicap_RL", "Handicap_2P", "Handicap_3P", "Handicap_4P", "Handicap_5P", "Handicap_5PlN", "Handicap_6P", "Handicap_8P", "Handicap_10P" };
            GameHandicapLab.Text = "";
            string start = Module1.ToMSStr(&Module1.GetFirstMove(main.Kifu)->sfen);
            // The start SFEN is compared with the 14 handicap positions, indices 0–13. The label
            // stays empty when none matches.
            for (int i = 0; i < names.Length; i++)
                if (Module1.ToMSStr(Module1.KIFHandicapSFEN(i)) == start)
                    GameHandicapLab.Text = main.lang(names[i]);
            SPlayerSetCRC();
            GPlayerSetCRC();
            GameSetCRC();
            AuthorSetCRC();
            // The handlers are called directly so that the derived labels are redone even where a
            // box's text did not change and so raised no TextChanged.
            GameNationalityTxt_TextChanged(this, EventArgs.Empty);
            AuthorNationalityTxt_TextChanged(this, EventArgs.Empty);
            SPlayerGradeTxt_TextChanged(this, EventArgs.Empty);
            GPlayerGradeTxt_TextChanged(this, EventArgs.Empty);
            GameTimeControlTxt_TextChanged(this, EventArgs.Empty);
            // The snapshot is taken after filling, for the next onlyIfChangedB call.
            shownTags = GameTags();
        }

        // the boxes into the game's tags
        unsafe void Form2KifuTags()
        {
            TextBox[] boxes = TagBoxes();
            char*[] tags = Tags();
            // Every box is written, empty ones included.
            for (int i = 0; i < boxes.Length; i++)
                Module1.SetKifuTag(((FrmMain)frmMain).Kifu, tags[i], boxes[i].Text);
        }

        private unsafe void OkBut_Click(object sender, EventArgs e)
        {
            // When AllValuesCorrect returns false, nothing is written and the dialog stays open.
            if (!AllValuesCorrect())
                return;
            FrmMain main = (FrmMain)frmMain;
            string before = GameTags();
            Form2KifuTags();
            // changedB is set only when the snapshot differs, so OK without edits leaves the game
            // unmodified.
            if (GameTags() != before)
                main.Kifu->changedB = true;
            main.ShowNextKifuMove();
            Close();
        }

        // a box's value checked: red when wrong; with reportB the box is shown and a message
        // says what it should be
        bool Check(TextBox box, bool reportB, bool rightB, string whatStr)
        {
            // An empty box always counts as right, so every tag may be left blank.
            rightB |= box.Text == "";
            box.ForeColor = rightB ? SystemColors.WindowText : Color.Red;
            if (!rightB && reportB)
            {
                // The cast requires each checked box to sit directly on a tab page.
                OptsTab.SelectedTab = (TabPage)box.Parent;
                box.Focus();
                MessageBox.Show(this, ((FrmMain)frmMain).lang(whatStr) + "\n\n\"" + box.Text + "\"", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return rightB;
        }

        bool Check(TextBox box, bool reportB, string pattern, string whatStr)
        {
            // The pattern is wrapped in ^( )$ so that the whole text must match, alternatives
            // included, as in "1-0|0-1|1/2-1/2"; IgnoreCase lets "3D" pass as a grade and "jp"
            // pass as a code.
            return Check(box, reportB, Regex.IsMatch(box.Text, "^(" + pattern + ")$", RegexOptions.IgnoreCase), whatStr);
        }

        // a list of items, each with an optional "-source"
        static string ListOf(string item)
        {
            // Each item may have spaces round it and a "-source" that holds no comma and ends in a
            // non-space: with \d+, "1800-JSA, 1750" matches.
            string sourced = @"\s*" + item + @"(\s*-[^,]*[^,\s])?\s*";
            return sourced + "(," + sourced + ")*";
        }

        static bool IsDate(string text, params string[] formats)
        {
            DateTime date;
            // The text must fit one of the formats exactly, and an impossible day fails as well as
            // a wrong shape.
            return DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        // ISO 3166-2: a country, or a country and a region
        const string ISOCode = "[A-Z]{2}(-[A-Z0-9]{1,3})?";

        bool Check_ISO3166_2(TextBox box, bool reportB)
        {
            return Check(box, reportB, ISOCode, "Country: not an ISO 3166-2 code (cc, cc-d, cc-dd or cc-ddd)");
        }

        bool Check_Nationality(TextBox box, bool reportB)
        {
            return Check(box, reportB, ISOCode, "Nationality: not an ISO 3166-2 code (cc, cc-d, cc-dd or cc-ddd)");
        }

        bool Check_LOCODE(TextBox box, bool reportB)
        {
            return Check(box, reportB, "[A-Z0-9]{1,3}", "City: not a UN/LOCODE (1 to 3 letters or digits)");
        }

        bool Check_Grade(TextBox box, bool reportB)
        {
            return Check(box, reportB, ListOf(@"\d+\s*[kdp]"), "Grade: not of the form integer k|d|p [-source] [ , ...]");
        }

        bool Check_Rating(TextBox box, bool reportB)
        {
            return Check(box, reportB, ListOf(@"\d+"), "Rating: not of the form integer [-source] [ , ...]");
        }

        bool Check_EMail(TextBox box, bool reportB)
        {
            // Needs one @, and a domain with at least one dot and no empty parts between the dots.
            return Check(box, reportB, @"[^@\s]+@([^@\s.]+\.)+[^@\s.]+", "EMail: not an address of the form name@domain");
        }

        bool Check_Date(TextBox box, bool reportB)
        {
            return Check(box, reportB, IsDate(box.Text, "yyyy", "yyyy-MM", "yyyy-MM-dd"), "Date: not a date YYYY-MM-DD, YYYY-MM or YYYY (ISO 8601)");
        }

        bool Check_TimeWithDate(TextBox box, bool reportB)
        {
            // A time alone, or a time after a space and a date of year, month or day precision.
            return Check(box, reportB, IsDate(box.Text, "HH:mm", "HH:mm:ss", "yyyy HH:mm", "yyyy HH:mm:ss", "yyyy-MM HH:mm",
                "yyyy-MM HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss"), "Time: not a time hh:mm or hh:mm:ss, after a date YYYY, YYYY-MM or YYYY-MM-DD if any (ISO 8601)");
        }

        bool Check_Result(TextBox box, bool reportB)
        {
            return Check(box, reportB, "1-0|0-1|1/2-1/2", "Result: not 1-0, 0-1 or 1/2-1/2");
        }

        bool Check_MoveCount(TextBox box, bool reportB)
        {
            return Check(box, reportB, @"\d+", "Moves: not a number of moves");
        }

        bool Check_Round(TextBox box, bool reportB)
        {
            return Check(box, reportB, @"\d+(/\d+)?", "Round: not of the form n or n/n");
        }

        bool Check_GameTime(TextBox box, bool reportB)
        {
            // Both parts are optional: "T1h30m B30s", "B30s" and "T2h" all match.
            return Check(box, reportB, @"(T(\d+[hms])+)?\s*(B(\d+[hms])+)?", "TimeControl: not of the form T<number>h|m|s (time) B<number>h|m|s (byoyomi)");
        }

        // the file of the country names
        unsafe string CountryINI()
        {
            // The static field is movable, so it has to be pinned before its address can be passed
            // to ToMSStr.
            fixed (@string* file = &Module1.countryINIFileStr)
            {
                return Module1.ToMSStr(file);
            }
        }

        // the names of the country, region ("cc-ddd") and city (LOCODE) of the boxes
        void SetCRCLab(TextBox country, TextBox city, Label countryLab, Label regionLab, Label cityLab)
        {
            // cc is the part before the first '-': "JP-13" gives "JP". The region lookup uses the
            // whole code, and the city key is cc plus "-" plus the city, so city "TYO" looks up
            // "JP-TYO".
            string code = country.Text, cc = code.Split('-')[0];
            countryLab.Text = IniFileCl.Read(CountryINI(), "Countries", cc, "");
            if (regionLab != null)
                regionLab.Text = code.Contains("-") ? IniFileCl.Read(CountryINI(), "Regions", code, "") : "";
            if (cityLab != null)
                cityLab.Text = cc != "" && city.Text != "" ? IniFileCl.Read(CountryINI(), "Cities", cc + "-" + city.Text, "") : "";
        }

        // the flags of the nationality (else the country), the region and the city; blank
        // where no image exists
        void SetFlags(TextBox nationality, TextBox country, TextBox city, Label countryFlag, Label regionFlag, Label cityFlag)
        {
            string code = country.Text, cc = code.Split('-')[0];
            // The nationality's country part, when given, picks the first flag in place of the
            // country box.
            SetFlag(countryFlag, FlagsDirMSStr + (nationality != null && nationality.Text != "" ? nationality.Text.Split('-')[0] : cc));
            if (regionFlag != null)
                SetFlag(regionFlag, code.Contains("-") ? FlagsDirMSStr + code : "");
            if (cityFlag != null)
                SetFlag(cityFlag, cc != "" && city.Text != "" ? FlagsDirMSStr + CitySubDirMSStr + cc + "-" + city.Text : "");
        }

        static void SetFlag(Label flag, string file)
        {
            flag.Text = "";
            // Files are named without an extension, and ".png" is appended; an empty name or a
            // missing file clears the image.
            flag.Image = file != "" && File.Exists(file + ".png") ? Image.FromFile(file + ".png") : null;
        }

        // the photo of a person from the players' folder
        Image Photo(string name)
        {
            string file = PlayersDirMSStr + name + ".jpg";
            // A photo is a .jpg named exactly as the person is typed.
            return name != "" && File.Exists(file) ? Image.FromFile(file) : null;
        }

        // up and down step through the codes that Country.ini knows: countries and regions, or
        // the cities of the country box beside
        private void CountryCityObj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
                return;
            TextBox box = (TextBox)sender;
            List<string> codes = IniFileCl.Keys(CountryINI(), "Countries");
            if (box.Name.Contains("City"))
            {
                // A city box finds its country box by replacing "City" with "Country" in its own
                // name, so SPlayerCityTxt pairs with SPlayerCountryTxt; the pair must exist, or
                // indexing the Find result throws.
                string cc = ((TextBox)Controls.Find(box.Name.Replace("City", "Country"), true)[0]).Text.Split('-')[0] + "-";
                // Keeps the cities keyed "cc-…" and strips that prefix, so the box gets just the
                // city code.
                codes = IniFileCl.Keys(CountryINI(), "Cities").FindAll(c => c.StartsWith(cc, StringComparison.OrdinalIgnoreCase)).ConvertAll(c => c.Substring(cc.Length));
            }
            else
                codes.AddRange(IniFileCl.Keys(CountryINI(), "Regions"));
            codes.Sort(StringComparer.OrdinalIgnoreCase);
            // Handled is set even when no codes exist, so up and down never move the caret here.
            e.Handled = true;
            if (codes.Count == 0)
                return;
            int i = codes.FindIndex(c => string.Equals(c, box.Text, StringComparison.OrdinalIgnoreCase));
            // With 5 codes and a text not in the list (i = -1), Down gives 0, the first code, and
            // Up gives 4, the last. From index 4, Down gives 5, which the modulo wraps to 0; from
            // index 0, Up gives -1, which becomes 4.
            i = e.KeyCode == Keys.Down ? i + 1 : (i < 0 ? codes.Count : i) - 1;
            box.Text = codes[(i + codes.Count) % codes.Count];
            box.SelectAll();
        }

        private void AuthorNameTxt_TextChanged(object sender, EventArgs e)
        {
            AuthorPhotoPBx.Image = Photo(AuthorNameTxt.Text);
        }

        private void SPlayerNameTxt_TextChanged(object sender, EventArgs e)
        {
            // The mirror box is kept in step with the name box.
            SPlayerNameTxtMirror.Text = SPlayerNameTxt.Text;
            SPlayerPhotoPBx.Image = Photo(SPlayerNameTxt.Text);
        }

        private void GPlayerNameTxt_TextChanged(object sender, EventArgs e)
        {
            GPlayerNameTxtMirror.Text = GPlayerNameTxt.Text;
            GPlayerPhotoPBx.Image = Photo(GPlayerNameTxt.Text);
        }

        // the first grade in words beside the player's name ("3d-JSA" is "3 Dan")
        void SetGradeLab(TextBox box, Label gradeLab)
        {
            Match grade = Regex.Match(box.Text, @"^\s*(\d+)\s*([kdp])", RegexOptions.IgnoreCase);
            // The grade letter, lowercased and found in "kdp", picks "Kyu", "Dan" or "Pro":
            // "3d-JSA, 5p" shows "3 Dan". Nothing shows unless the whole box is a valid grade
            // list.
            gradeLab.Text = Check_Grade(box, false) && grade.Success ? grade.Groups[1].Value + " " +
                ((FrmMain)frmMain).lang(new[] { "Kyu", "Dan", "Pro" }["kdp".IndexOf(char.ToLowerInvariant(grade.Groups[2].Value[0]))]) : "";
            SetPlayerNameObjectWidth();
        }

        private void SPlayerGradeTxt_TextChanged(object sender, EventArgs e)
        {
            SetGradeLab(SPlayerGradeTxt, SPlayerGradeLab);
        }

        private void GPlayerGradeTxt_TextChanged(object sender, EventArgs e)
        {
            SetGradeLab(GPlayerGradeTxt, GPlayerGradeLab);
        }

        // the time control in words: "T1h B30s" is "Time 1h, Byoyomi 30s"
        private void GameTimeControlTxt_TextChanged(object sender, EventArgs e)
        {
            FrmMain main = (FrmMain)frmMain;
            GameTimeControlLongTxt.Text = "";
            // Only valid text is turned into words; each T or B part adds its word and its digits,
            // so "T1h30m B30s" gives "Time 1h30m, Byoyomi 30s".
            if (Check_GameTime(GameTimeControlTxt, false))
                foreach (Match part in Regex.Matches(GameTimeControlTxt.Text, @"([TB])((\d+[hms])+)", RegexOptions.IgnoreCase))
                    GameTimeControlLongTxt.Text += (GameTimeControlLongTxt.Text != "" ? ", " : "") +
                        main.lang(part.Groups[1].Value.ToUpperInvariant() == "T" ? "Time" : "Byoyomi") + " " + part.Groups[2].Value;
        }
    }
}
