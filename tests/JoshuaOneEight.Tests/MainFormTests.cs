/*
 * Exercises the main window through a real, shown MainForm over a verses.xml in each test's
 * temporary directory. Controls and menu items are found by name, and keys, shortcuts and mouse
 * clicks go through the protected methods the platform itself calls. Verse nodes sit at tree level
 * 2 under topic and category nodes, carry their Verse in Tag and show a ThreeStateTreeNode state.
 * Tests therefore read both the tree and the file to see what a job changed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JoshuaOneEight.Windows;
using Xunit;

namespace JoshuaOneEight.Tests
{
    /// <summary>
    /// The main window's jobs, each driven through the controls of a real MainForm.
    /// </summary>
    public class MainFormTests : TestHelpers
    {
        [Fact]
        public void StartCopiesTheSeedAndFillsTheTree()
        {
            // No verses.xml is written, so the form starts from the seed it copies in: two
            // categories, each with two topics of two verses.
            var form = StartMainForm();

            Assert.True(File.Exists("verses.xml"));
            var tree = Tree(form);
            Assert.Equal(2, tree.Nodes.Count);
            foreach (TreeNode category in tree.Nodes)
            {
                Assert.Equal(2, category.Nodes.Count);
                Assert.All(category.Nodes.Cast<TreeNode>(), topic => Assert.Equal(2, topic.Nodes.Count));
            }
            // Each verse node shows its saved state, and the groups above show the mix.
            foreach (var node in AllNodes(tree.Nodes).Where(node => node.Level == 2))
            {
                // A verse node is expected to be Checked or Unchecked only, following its saved
                // Memorized flag.
                var expected = ((Verse)node.Tag).Memorized ? CheckBoxState.Checked : CheckBoxState.Unchecked;
                Assert.Equal(expected, ((ThreeStateTreeNode)node).State);
            }
            // Verse nodes are never mixed, so the Indeterminate node found must be a group holding
            // both memorised and unmemorised verses.
            Assert.Contains(AllNodes(tree.Nodes), node => ((ThreeStateTreeNode)node).State == CheckBoxState.Indeterminate);
        }

        [Fact]
        public void CheckAnswerGivesAVerdictAndColoursTheLetters()
        {
            WriteVerses(V("A", "T", "John 11:35", text: "Jesus wept."));
            var form = StartMainForm();
            var input = Find<RichTextBox>(form, "mTxtVerse");
            // Until a verse is selected the box takes no keys, so Return has no verse to check.
            Assert.False(input.CanFocus);
            Select(form, "John 11:35");
            var answer = Find<RichTextBox>(form, "mTxtAnswer");

            // Worked case: "Jesus slept." against "Jesus wept." shares "Jesus " and "ept.", ten
            // letters.
            Type(input, "Jesus slept.");
            Press(input, Keys.Return);

            Assert.Equal("Something is not quite right", Find<Label>(form, "mLblAnswer").Text);
            Assert.Equal("Jesus slept.", input.Text);
            Assert.Equal("Jesus wept.", answer.Text);
            // The unmatched letters are therefore s and l at 6 and 7 of the typed text, and w at 6
            // of the stored text, each coloured red.
            Assert.Equal(new[] { 6, 7 }, RedLetters(input));
            Assert.Equal(new[] { 6 }, RedLetters(answer));
        }

        /// <summary>
        /// The cases show what the check ignores and in what order. Trailing spaces and line breaks
        /// on either side come first, then case, then punctuation, each with its own message. An
        /// exact match gives Perfect!.
        /// </summary>
        [Theory]
        [InlineData("Jesus wept.", "Perfect!")]
        [InlineData("jesus WEPT. \n", "Correct, but casing is different")]
        [InlineData("Jesus, wept", "Correct, but punctuation is different")]
        [InlineData("Jesus wept.", "Perfect!", "Jesus wept.\r\n")]
        public void CheckAnswerVerdicts(string typed, string verdict, string stored = "Jesus wept.")
        {
            WriteVerses(V("A", "T", "John 11:35", text: stored));
            var form = StartMainForm();
            Select(form, "John 11:35");

            Find<RichTextBox>(form, "mTxtVerse").Text = typed;
            Find<Button>(form, "mBtnCheckAnswer").PerformClick();

            Assert.Equal(verdict, Find<Label>(form, "mLblAnswer").Text);
        }

        /// <summary>
        /// Selects each letter in turn to read its colour, leaving the selection on the last
        /// letter. ToArgb is compared because Color equality also compares whether a colour is
        /// named, and a colour read back from the box may not be.
        /// </summary>
        private static int[] RedLetters(RichTextBox box)
        {
            return Enumerable.Range(0, box.TextLength).Where(index =>
            {
                box.Select(index, 1);
                return box.SelectionColor.ToArgb() == Color.Red.ToArgb();
            }).ToArray();
        }

        [Fact]
        public void TryVerseAgainClearsInputAndVerdict()
        {
            WriteVerses(V("A", "T", "John 11:35"));
            var form = StartMainForm();
            Select(form, "John 11:35");
            Find<RichTextBox>(form, "mTxtVerse").Text = "Jesus";
            Find<Button>(form, "mBtnCheckAnswer").PerformClick();

            // PressShortcut returns whether the form handled the key, so true means Ctrl+T reached
            // a menu item.
            Assert.True(PressShortcut(form, Keys.Control | Keys.T));

            Assert.Equal(string.Empty, Find<RichTextBox>(form, "mTxtVerse").Text);
            Assert.Equal(string.Empty, Find<RichTextBox>(form, "mTxtAnswer").Text);
            Assert.Equal("Answer: ", Find<Label>(form, "mLblAnswer").Text);
        }

        [Fact]
        public void NextAndPreviousCrossGroupsAndStopAtTheEnds()
        {
            WriteVerses(V("A", "T1", "p1"), V("A", "T1", "p2"), V("A", "T2", "p3"), V("B", "T3", "p4"));
            var form = StartMainForm();
            var tree = Tree(form);
            Select(form, "p1");

            // Select is lazy, so the four presses happen only when ToArray runs inside the
            // assertion, each reading the selection right after its press.
            var seen = Enumerable.Range(0, 4).Select(i =>
            {
                PressShortcut(form, Keys.Control | Keys.N);
                return tree.SelectedNode.Text;
            });
            // p3 crosses from topic T1 to T2 and p4 from category A to B. The repeated p4 shows
            // Next stops at the last verse, as Previous does at p1 below.
            Assert.Equal(new[] { "p2", "p3", "p4", "p4" }, seen.ToArray());

            Menu(form, "mMnuPrevVerse").PerformClick();
            Assert.Equal("p3", tree.SelectedNode.Text);
            Select(form, "p1");
            PressShortcut(form, Keys.Control | Keys.P);
            Assert.Equal("p1", tree.SelectedNode.Text);
        }

        [Fact]
        public void RandomVersePicksOnlyMemorisedVerses()
        {
            // Only p2 and p4 are memorised, and they lie in different topics and categories.
            WriteVerses(V("A", "T1", "p1"), V("A", "T1", "p2", true), V("A", "T2", "p3"), V("B", "T3", "p4", true));
            var form = StartMainForm();
            var tree = Tree(form);

            var picked = Enumerable.Range(0, 30).Select(i =>
            {
                PressShortcut(form, Keys.Control | Keys.R);
                return tree.SelectedNode.Text;
            }).ToList();

            // A new Random per pick is seeded from the clock, so quick picks may repeat one verse.
            Assert.All(picked, text => Assert.Contains(text, new[] { "p2", "p4" }));
        }

        [Fact]
        public void RandomVerseWithNoneMemorisedLeavesTheSelection()
        {
            WriteVerses(V("A", "T1", "p1"), V("A", "T1", "p2"));
            var form = StartMainForm();
            Select(form, "p2");

            Menu(form, "mMnuRandomVerse").PerformClick();

            Assert.Equal("p2", Tree(form).SelectedNode.Text);
        }

        /// <summary>Clicks at x inside the row of node, as the mouse does.</summary>
        private static void ClickNode(TreeView tree, TreeNode node, int x)
        {
            // Nodes under a collapsed parent have no shown row, so the tree is expanded first to
            // give every node Bounds that a click can hit.
            tree.ExpandAll();
            var args = new MouseEventArgs(MouseButtons.Left, 1, x, node.Bounds.Y + node.Bounds.Height / 2, 0);
            Raise(tree, "OnMouseClick", args);
        }

        private static int CheckBoxX(TreeView tree, TreeNode node)
        {
            // Aims at the middle of the check-box image, placed one indent beyond the node's
            // level. For example, with an indent of 19 and 16-pixel images, a verse at level 2
            // gives 3 × 19 + 8 = 65.
            return (node.Level + 1) * tree.Indent + tree.ImageList.ImageSize.Width / 2;
        }

        [Fact]
        public void ClickingCheckBoxesMarksVersesAndSavesThem()
        {
            WriteVerses(V("A", "T1", "p1"), V("A", "T1", "p2"), V("A", "T2", "p3"), V("B", "T3", "p4"));
            var form = StartMainForm();
            var tree = Tree(form);

            var p1 = Node(form, "p1");
            // Checking p1 alone leaves p2 and T2 clear, so T1 and A become mixed and only p1 is
            // saved as memorised.
            ClickNode(tree, p1, CheckBoxX(tree, p1));

            Assert.Equal(CheckBoxState.Checked, ((ThreeStateTreeNode)p1).State);
            Assert.Equal(CheckBoxState.Indeterminate, ((ThreeStateTreeNode)Node(form, "T1")).State);
            Assert.Equal(CheckBoxState.Indeterminate, ((ThreeStateTreeNode)Node(form, "A")).State);
            Assert.Equal(new[] { "p1" }, SavedVerses().Where(v => v.Memorized).Select(v => v.Passage));

            var a = Node(form, "A");
            // Clicking the mixed category checks every verse beneath it, p1 to p3, while p4 under
            // B is untouched.
            ClickNode(tree, a, CheckBoxX(tree, a));

            Assert.Equal(new[] { "p1", "p2", "p3" }, SavedVerses().Where(v => v.Memorized).Select(v => v.Passage));
            Assert.Equal(CheckBoxState.Checked, ((ThreeStateTreeNode)Node(form, "T2")).State);

            // A second click on the now checked category clears all its verses; p4 was never
            // checked, so nothing stays memorised.
            ClickNode(tree, a, CheckBoxX(tree, a));

            Assert.DoesNotContain(SavedVerses(), v => v.Memorized);
        }

        [Fact]
        public void ClickingANodesTextDoesNotToggleIt()
        {
            WriteVerses(V("A", "T1", "p1"));
            var form = StartMainForm();
            var tree = Tree(form);
            var p1 = Node(form, "p1");

            // The first click lands in the label text, the second in the indent left of the check
            // box.
            ClickNode(tree, p1, p1.Bounds.X + 5);
            ClickNode(tree, p1, p1.Level * tree.Indent + 2);

            Assert.Equal(CheckBoxState.Unchecked, ((ThreeStateTreeNode)p1).State);
            Assert.DoesNotContain(SavedVerses(), v => v.Memorized);
        }

        [Fact]
        public void NavigationPaneHidesAndShows()
        {
            var form = StartMainForm();
            var split = Find<SplitContainer>(form, "splitContainer1");
            var item = Menu(form, "mMnuShowNavigationPane");

            // Alt+F1 toggles the pane, and the menu item's tick follows whether the pane shows.
            PressShortcut(form, Keys.Alt | Keys.F1);
            Assert.True(split.Panel1Collapsed);
            Assert.False(item.Checked);

            item.PerformClick();
            Assert.False(split.Panel1Collapsed);
            Assert.True(item.Checked);
        }

        [Fact]
        public void ExpandAndCollapseGroups()
        {
            var form = StartMainForm();
            var tree = Tree(form);
            var category = tree.Nodes[0];
            tree.SelectedNode = category;

            // The submenu is opened before Enabled is read, here with a collapsed category
            // selected.
            Menu(form, "mMnuExpandCollapseGroups").PerformClick();
            Assert.True(Menu(form, "mMnuExpandThisGroup").Enabled);
            Assert.False(Menu(form, "mMnuCollapseThisGroup").Enabled);

            Menu(form, "mMnuExpandThisGroup").PerformClick();
            Assert.True(category.IsExpanded);
            // Expanding this group opens only the category, not its topics.
            Assert.False(category.Nodes[0].IsExpanded);

            Menu(form, "mMnuExpandCollapseGroups").PerformClick();
            Assert.False(Menu(form, "mMnuExpandThisGroup").Enabled);
            Menu(form, "mMnuCollapseThisGroup").PerformClick();
            Assert.False(category.IsExpanded);

            var groups = AllNodes(tree.Nodes).Where(node => node.Level < 2).ToList();
            Menu(form, "mMnuExpandAllGroups").PerformClick();
            Assert.All(groups, node => Assert.True(node.IsExpanded));

            Menu(form, "mMnuCollapseAllGroups").PerformClick();
            Assert.All(groups, node => Assert.False(node.IsExpanded));
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            var form = StartMainForm();

            Menu(form, "mMnuExit").PerformClick();

            Assert.True(form.IsDisposed);
        }
    }
}
