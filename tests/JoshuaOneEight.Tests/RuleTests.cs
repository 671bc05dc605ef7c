/*
 * Tests the rules beneath the windows on their own classes: Diff's letter matching,
 * ThreeStateTreeNode's state passing and image indexes, LearnForm's word hiding, its digit-only
 * count box, AutoFillTextBox completion and DataContext's load and save. Forms are built and shown
 * directly rather than through MainForm, and driven with the same key-message helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JoshuaOneEight.Services;
using JoshuaOneEight.Windows;
using Xunit;

namespace JoshuaOneEight.Tests
{
    /// <summary>
    /// The rules that the jobs rest on, tested on their own classes.
    /// </summary>
    public class RuleTests : TestHelpers
    {
        private static bool[] Matches(string string1, string string2)
        {
            // Reduces Diff's results to their match flags, one per letter of string1 in order.
            return new Diff(string1, string2).GetResults().Select(result => result.Matches).ToArray();
        }

        [Fact]
        public void DiffMarksTheLettersOfALongestCommonSubsequence()
        {
            Assert.Equal(new[] { true, false, true }, Matches("abc", "ac"));
            // "xbcy" against "abcd" shares only "bc", so the outer letters stay unmatched. Extra
            // letters in string2 add no results, as "ab" in "xaxb" shows.
            Assert.Equal(new[] { false, true, true, false }, Matches("xbcy", "abcd"));
            Assert.Equal(new[] { true, true }, Matches("ab", "xaxb"));
            Assert.Equal("abc", new string(new Diff("abc", "ac").GetResults().Select(r => r.Letter).ToArray()));
        }

        [Fact]
        public void DiffWithAnEmptyStringMarksNothing()
        {
            // An empty string1 yields no results, while an empty string2 leaves every letter of
            // string1 unmatched.
            Assert.Empty(Matches("", "abc"));
            Assert.Equal(new[] { false, false }, Matches("ab", ""));
        }

        private static ThreeStateTreeNode Group(string text, params ThreeStateTreeNode[] children)
        {
            var node = new ThreeStateTreeNode(text);
            node.Nodes.AddRange(children);
            return node;
        }

        [Fact]
        public void TreeStatePassesDownAndOrsUp()
        {
            ThreeStateTreeNode v1, v2, v3, topic2;
            var category = Group("c", Group("t1", v1 = new ThreeStateTreeNode("v1"), v2 = new ThreeStateTreeNode("v2")),
                                      topic2 = Group("t2", v3 = new ThreeStateTreeNode("v3")));
            var topic1 = (ThreeStateTreeNode)category.Nodes[0];

            // ImageIndex is state minus one, so Unchecked, Checked and Indeterminate are 1, 2 and
            // 3. Checked v1 OR Unchecked v2 gives 3 for t1, and 3 OR the Unchecked t2 keeps the
            // category at 3.
            v1.State = CheckBoxState.Checked;
            v1.UpdateStateOfRelatedNodes();
            Assert.Equal(CheckBoxState.Indeterminate, topic1.State);
            Assert.Equal(CheckBoxState.Indeterminate, category.State);
            Assert.Equal(CheckBoxState.Unchecked, topic2.State);
            Assert.Equal(1, v1.ImageIndex);
            Assert.Equal(2, category.SelectedImageIndex);

            topic2.State = CheckBoxState.Checked;
            // Checking topic2 passes down to v3, but t1 is still 3, so the category stays
            // Indeterminate.
            topic2.UpdateStateOfRelatedNodes();
            Assert.Equal(CheckBoxState.Checked, v3.State);
            Assert.Equal(CheckBoxState.Indeterminate, category.State);

            v2.State = CheckBoxState.Checked;
            // Both verses of t1 are now 2, so t1 becomes 2 and the category 2 OR 2, Checked.
            v2.UpdateStateOfRelatedNodes();
            Assert.Equal(CheckBoxState.Checked, topic1.State);
            Assert.Equal(CheckBoxState.Checked, category.State);

            category.State = CheckBoxState.Unchecked;
            category.UpdateStateOfRelatedNodes();
            Assert.All(new[] { topic1, topic2, v1, v2, v3 }, node => Assert.Equal(CheckBoxState.Unchecked, node.State));
            Assert.Equal(0, v2.ImageIndex);
        }

        private LearnForm ShowLearnForm(string text)
        {
            var learn = new LearnForm();
            learn.Verse = V("A", "T", "p", text: text);
            learn.Show();
            return learn;
        }

        private static int HiddenWords(LearnForm learn)
        {
            // A hidden word shows as underscores of its own length, so with two-letter words,
            // counting "__" counts hidden words.
            return Find<TextBox>(learn, "mTxtVerse").Text.Split(' ').Count(word => word == "__");
        }

        [Fact]
        public void LearnHidesAndShowsTheAskedNumberOfWords()
        {
            var learn = ShowLearnForm("aa bb cc dd ee ff gg hh ii jj");
            Func<string, string, int> press = (button, number) =>
            {
                Find<TextBox>(learn, "mTxtNumberOfWords").Text = number;
                Find<Button>(learn, button).PerformClick();
                return HiddenWords(learn);
            };

            // With ten words, hiding 3 then 5 adds up to 8, and showing 2 leaves 6. Hiding 99
            // stops at all 10, and an empty count changes nothing.
            Assert.Equal(3, press("mBtnHide", "3"));
            Assert.Equal(8, press("mBtnHide", "5"));
            Assert.Equal(6, press("mBtnShow", "2"));
            Assert.Equal(10, press("mBtnHide", "99"));
            Assert.Equal(10, press("mBtnShow", ""));
        }

        [Fact]
        public void LearnKeepsFirstLettersAndPeekShowsTheText()
        {
            var learn = ShowLearnForm("Jesus  wept.");
            var verse = Find<TextBox>(learn, "mTxtVerse");
            Find<TextBox>(learn, "mTxtNumberOfWords").Text = "3";
            Find<Button>(learn, "mBtnHide").PerformClick();
            // Asking for 3 of 2 words hides both, the period included, while the double space is
            // kept.
            Assert.Equal("_____  _____", verse.Text);

            Find<CheckBox>(learn, "mChkShowFirstLetter").Checked = true;
            Assert.Equal("J____  w____", verse.Text);

            var peek = Find<Button>(learn, "mBtnPeek");
            Raise(peek, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.Equal("Jesus  wept.", verse.Text);
            Raise(peek, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.Equal("J____  w____", verse.Text);
        }

        [Fact]
        public void LearnCountFieldTakesDigitsOnly()
        {
            var learn = ShowLearnForm("a b");
            var count = Find<TextBox>(learn, "mTxtNumberOfWords");
            // Puts the caret at the end so typed characters append to the count's starting 5.
            count.Select(count.TextLength, 0);

            Type(count, "x7-");
            // x and - are refused and 7 is taken, giving 57. A backspace then arrives as a
            // key-down plus a character, and together they remove one digit.
            Assert.Equal("57", count.Text);
            Press(count, Keys.Back);
            Type(count, "\b");
            Assert.Equal("5", count.Text);
        }

        [Fact]
        public void AutoFillCompletesAndDoesNotRefillAfterBackspace()
        {
            var form = new Form();
            var box = new AutoFillTextBox { AvailableValues = new List<string> { "FAITH", "GRACE" } };
            form.Controls.Add(box);
            form.Show();

            Type(box, "F");
            Assert.Equal("FAITH", box.Text);
            // The completion "AITH" is left selected after the typed F, so the next key replaces
            // it.
            Assert.Equal(1, box.SelectionStart);
            Assert.Equal(4, box.SelectionLength);

            Press(box, Keys.Back);
            Type(box, "\b");
            // Backspace removes the selected completion, and the box does not complete F again.
            Assert.Equal("F", box.Text);

            Type(box, "x");
            Assert.Equal("Fx", box.Text);
            // Setting Text directly does not complete, so only typed characters trigger
            // completion.
            box.Text = "G";
            Assert.Equal("G", box.Text);
        }

        [Fact]
        public void DataContextKeepsAnExistingFileAndSavesChanges()
        {
            WriteVerses(V("A", "T", "p1"));
            // An existing file is read rather than replaced by the seed. Only p1 is expected, so
            // Load replaces whatever the shared Instance held before.
            DataContext.Instance.Load();
            Assert.Equal(new[] { "p1" }, DataContext.Instance.Verses.Select(v => v.Passage));

            DataContext.Instance.Verses.Add(V("B", "T", "p2", true, "Pray without ceasing."));
            DataContext.Instance.Save();
            DataContext.Instance.Load();

            var loaded = DataContext.Instance.Verses.Last();
            Assert.Equal(2, DataContext.Instance.Verses.Count);
            Assert.Equal(new object[] { "B", "T", "p2", true, "Pray without ceasing." },
                         new object[] { loaded.Category, loaded.Topic, loaded.Passage, loaded.Memorized, loaded.Text });
        }
    }
}
