/*
 * Covers puzzle creation and proofing, pattern search over a folder of game files, the pattern
 * helpers of Module1, and the Control window's search box and script runner. Control<T> opens the
 * Control window if it is hidden before looking up a child by name, and Count reads private
 * counters of FrmMain by reflection. Message boxes are answered with Answer before the click that
 * shows them. Comparing the board's SFEN with the start position shows whether a proof or Show
 * Again put the solution back.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelviTor.Tests
{
    // Puzzles, the pattern search over a folder of games and the Control window's search box.
    public unsafe class PuzzleSearchTests : MainWindow
    {
        T Control<T>(string name) where T : Control
        {
            if (!main.frmControl.Visible)
                Click("controlToolStripMenuItem");
            // Find searches nested children, and indexing the result throws if no control has that
            // name.
            return (T)main.frmControl.Controls.Find(name, true)[0];
        }

        int Count(string field)
        {
            // Only non-public fields are searched here; for a public field GetField returns null
            // and GetValue throws.
            return (int)typeof(FrmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        [Fact]
        public void APuzzleIsSolvedAndOneIsNot()
        {
            // The start position is kept so that later proofs and Show Again can be compared with
            // it.
            string start = Module1.ToMSStr(Module1.SFEN_Hirate);
            Answer(DialogResult.OK);
            ClickWith("puzzleCreateToolStripMenuItem", "PuzzleOnlyThisSquares", "7g 8h");
            // Limiting the puzzle to 7g and 8h empties those two squares: rank 7 reads "PP1PPPPPP"
            // and rank 8 keeps only the rook.
            Assert.Equal("lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PP1PPPPPP/7R1/LNSGKGSNL b - 1", Board());
            Button proof = Control<Button>("PuzzleProofBut");
            // Right after a puzzle is created, Proof is disabled.
            Assert.False(proof.Enabled);
            // a click on an empty square in Edit Position puts the first piece of the box there
            Drag("7g", "7g");
            // The second click puts the next piece from the box on 8h: the pawn went to 7g, so the
            // bishop lands on 8h and the start position is restored.
            Drag("8h", "8h");
            Answer(DialogResult.OK);
            proof.PerformClick();
            Assert.Equal(start, Board());

            // the next one: a pawn on the bishop's square, the pawn's square left empty
            Answer(DialogResult.OK);
            ClickWith("puzzleCreateToolStripMenuItem", "PuzzleOnlyThisSquares", "7g 8h");
            // Only 8h is clicked, so it receives the pawn, the first piece in the box, and 7g
            // stays empty: the proof fails.
            Drag("8h", "8h");
            Answer(DialogResult.OK);
            proof.PerformClick();
            // After two puzzles, one is solved and one is not.
            Assert.Equal(new[] { 2, 1, 1 }, new[] { Count("PuzzlesDone"), Count("PuzzlesSolved"), Count("PuzzlesNotSolved") });
            // Show Again puts the solution, the start position, back on the board.
            Control<Button>("PuzzleShowAgainBut").PerformClick();
            Assert.Equal(start, Board());
            Control<Button>("PuzzleResetBut").PerformClick();
            // Reset clears the done counter.
            Assert.Equal(0, Count("PuzzlesDone"));
            Control<Button>("PuzzleExitBut").PerformClick();
            Assert.False(Control<Button>("PuzzleCreateBut").Enabled);
            // Exit disables creating puzzles and leaves Edit Position unchecked.
            Assert.False(((ToolStripMenuItem)Find(((MenuStrip)main.Controls["menuStrip1"]).Items, "editPositionToolStripMenuItem")).Checked);
        }

        [Fact]
        public void PatternSearchFindsExactlyTheGamesWithThePattern()
        {
            // A random temp folder, with the output files placed beside it rather than inside it.
            string folder = Path.Combine(Path.GetTempPath(), "selvitor-" + Path.GetRandomFileName()), output = folder + "-found";
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.usf"), Usf);
            // The kif game's only move is 2g2f, so it never has a pawn on 7f.
            File.WriteAllText(Path.Combine(folder, "b.kif"), "手合割：平手\n手数----指手---------消費時間--\n   1 ２六歩(27)\n");
            // The PSN file holds two games: the first opens 7g7f 3c3d like the USF game, the
            // second only 2g2f.
            File.WriteAllText(Path.Combine(folder, "c.psn"), "[Sente \"A\"]\n\n1.P7g-7f P3c-3d\n\n[Sente \"C\"]\n\n1.P2g-2f\n");
            // d.txt holds the same USF text as a.usf but has another extension.
            File.WriteAllText(Path.Combine(folder, "d.txt"), Usf);
            string oldPattern = IniFileCl.Read(main.INIFileStr, "Pattern2", "Pattern", "");
            // The pattern asks for a sente pawn on 7f and a gote bishop on 2b, the position after
            // 7g7f 3c3d. The ini stores the line break as the two characters \n.
            IniFileCl.Write(main.INIFileStr, "Pattern2", "Pattern", "P7f\\nb2b");
            Answer(DialogResult.OK);
            ClickWith("patternSearchToolStripMenuItem", "DBSource", folder, "DBOutTxt", output + ".txt", "DBOutUSF", output + ".usf", "PatternNumber", "1");
            IniFileCl.Write(main.INIFileStr, "Pattern2", "Pattern", oldPattern);
            // Only a.usf and the first PSN game, marked " #1", are listed; the kif file, the
            // second PSN game and d.txt are not.
            Assert.Equal(new[] { Path.Combine(folder, "a.usf"), Path.Combine(folder, "c.psn") + " #1" }, File.ReadAllLines(output + ".txt"));
            // Splitting on the header gives one more part than there are headers, so Length - 1
            // counts the two games written.
            Assert.Equal(2, File.ReadAllText(output + ".usf").Split(new[] { "USF:1.0" }, StringSplitOptions.None).Length - 1);

            // an empty folder is reported, nothing written
            Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            Answer(DialogResult.OK);
            ClickWith("patternSearchToolStripMenuItem", "DBSource", folder, "DBOutTxt", folder + "/none.txt");
            // For an empty folder, no output file is created.
            Assert.False(File.Exists(folder + "/none.txt"));
        }

        [Fact]
        public void APatternIsPiecesOnSquares()
        {
            BoardCl board = default(BoardCl);
            Module1.SetSFEN(&board, Module1.SFEN_Hirate);
            // Tokens are split on spaces, commas and line breaks. The result lists the tokens that
            // fail: no promoted bishop on 8h, no gote king on 5i, x9z is no piece, and 7g names no
            // piece. K5i, k5a, B8h and P7g hold.
            Assert.Equal(new[] { "+B8h", "k5i", "x9z", "7g" }, Module1.PatternMisses(&board, "K5i,k5a +B8h B8h\nP7g k5i x9z 7g").ToArray());
            // The pieces on the given squares come back as tokens, not in the order asked; the
            // empty 5e adds none.
            Assert.Equal("S7i K5i", Module1.PositionPattern(&board, "5i 7i 5e"));
        }

        [Fact]
        public void TheSearchBoxFindsACommentAndWrapsAndRunsAScript()
        {
            // Comments are added to node 1 ("A Good opening") and node 3 ("a good trade").
            main.LoadFile(Game(".usf", Usf.Replace("NODE:1 7g7f\n", "NODE:1 7g7f\nCOMMENT:A Good opening\n").Replace("NODE:3 8h2b+\n", "NODE:3 8h2b+\nCOMMENT:a good trade\n")));
            TextBox text = Control<TextBox>("SearchTxt");
            text.Text = "good";
            Control<Button>("SearchBut").PerformClick();
            // Only node 3's comment contains lowercase "good", and the search stops there.
            Assert.Equal("8h2b+", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            Control<Button>("CaseSensitiveBut").PerformClick();
            // OnKeyDown is protected, so Enter in the box is simulated by reflection. The search
            // then wraps past the game's end to node 1, which matches only without case
            // sensitivity.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.Equal("7g7f", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));

            // Traced, the script goes to the start node, steps forward three moves to 8h2b+, and
            // steps back one to 3c3d.
            text.Text = "FirstMove NextMoves 3 PrevMove";
            Control<Button>("RunScriptBut").PerformClick();
            Assert.Equal("3c3d", Module1.ToMSStr(&Module1.GetActualMove(main.Kifu)->move));
            text.Text = "";
            // With empty text, the Search button is disabled.
            Assert.False(Control<Button>("SearchBut").Enabled);
        }
    }
}
