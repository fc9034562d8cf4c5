using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviTor
{
    // The puzzle buttons, which do what Game › Puzzle does, and the search box: the moves and
    // comments searched, or the text run as commands
    public partial class FrmControl
    {
        void SetPuzzleAndSearchToolTips(FrmMain main)
        {
            toolTip1.SetToolTip(PuzzleCreateBut, main.lang("Create Puzzle"));
            toolTip1.SetToolTip(PuzzleProofBut, main.lang("Proof"));
            toolTip1.SetToolTip(PuzzleShowAgainBut, main.lang("Show Puzzle Again"));
            toolTip1.SetToolTip(PuzzleResetBut, main.lang("Reset Puzzle Counts"));
            toolTip1.SetToolTip(PuzzleExitBut, main.lang("Exit Puzzles"));
            toolTip1.SetToolTip(SearchBut, main.lang("Search Moves and Comments"));
            toolTip1.SetToolTip(CaseSensitiveBut, main.lang("Case Sensitive"));
            toolTip1.SetToolTip(RunScriptBut, main.lang("Run as Commands"));
        }

        private void PuzzleCreateBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).PuzzleCreate();
        }

        private void PuzzleProofBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).PuzzleProof();
        }

        private void PuzzleShowAgainBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).PuzzleShowAgain();
        }

        private void PuzzleResetBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).PuzzleReset();
        }

        private void PuzzleExitBut_Click(object sender, EventArgs e)
        {
            ((FrmMain)frmMain).PuzzleExit();
        }

        private void SearchTxt_TextChanged(object sender, EventArgs e)
        {
            // an empty text would match every move, as IndexOf of an empty string is 0
            SearchBut.Enabled = SearchTxt.Text != "";
            RunScriptBut.Enabled = SearchTxt.Text != "";
        }

        private void SearchTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // SuppressKeyPress keeps the Enter from reaching the text box as a key press
            e.Handled = e.SuppressKeyPress = true;
            SearchBut_Click(sender, e);
        }

        // the next move whose move or comment holds the text, in the order of all variations from
        // the actual move on, after the last the first again; the case as CaseSensitiveBut says
        private unsafe void SearchBut_Click(object sender, EventArgs e)
        {
            KifuCl* kifu = ((FrmMain)frmMain).Kifu;
            MoveCl* start = Module1.GetActualMove(kifu);
            // Tag "1" is case sensitive, which is the start state the designer sets
            StringComparison comparison = (string)CaseSensitiveBut.Tag == "1" ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            // steps first, so the actual move is tested only after all others; the loop ends on a
            // hit or back at start, which then stays the actual move
            for (Module1.KifuNextInTree(kifu); Module1.GetActualMove(kifu) != start; Module1.KifuNextInTree(kifu))
                if (Module1.ToMSStr(&Module1.GetActualMove(kifu)->move).IndexOf(SearchTxt.Text, comparison) >= 0 || Module1.ToMSStr(&Module1.GetActualMove(kifu)->comment).IndexOf(SearchTxt.Text, comparison) >= 0)
                    break;
            ((FrmMain)frmMain).GoToMove(Module1.GetActualMove(kifu));
        }

        private void CaseSensitiveBut_Click(object sender, EventArgs e)
        {
            CaseSensitiveBut.Tag = (string)CaseSensitiveBut.Tag == "1" ? "0" : "1";
            // Image.FromFile keeps its file open until the image is disposed
            if (CaseSensitiveBut.Image != null)
                CaseSensitiveBut.Image.Dispose();
            CaseSensitiveBut.Image = Image.FromFile(ButtonsDirMSStr + "CaseSensitive" + CaseSensitiveBut.Tag + ".png");
        }

        // the text as commands of the short keys (FrmMain.ShortKeyCommands), each with the number
        // after it, one after another; the Tag is "0" while they run, and a click then stops them
        private void RunScriptBut_Click(object sender, EventArgs e)
        {
            // a click during a run only sets the Tag, which the loop reads after the next DoEvents
            if ((string)RunScriptBut.Tag == "0")
            {
                RunScriptBut.Tag = "1";
                return;
            }
            RunScriptBut.Tag = "0";
            string[] words = SearchTxt.Text.Split(new char[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < words.Length && (string)RunScriptBut.Tag == "0"; i++)
            {
                int action = Array.IndexOf(FrmMain.ShortKeyCommands, words[i]), number = 0;
                // a number after a word is taken as its count and skipped; "A 3 B" runs A with 3,
                // then B with 0
                if (i + 1 < words.Length && int.TryParse(words[i + 1], out number))
                    i++;
                // words not among the commands are skipped, along with any number after them
                if (action >= 0)
                    ((FrmMain)frmMain).RunCommand(action, number);
                // lets the stop click and repaints through between commands
                Application.DoEvents();
            }
            RunScriptBut.Tag = "1";
        }
    }
}
