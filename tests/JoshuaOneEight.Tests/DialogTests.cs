/*
 * Drives the dialogs that MainForm opens modally. Each test seeds verses.xml, starts the main
 * form, arms a WhenOpen driver and then clicks the item that opens the dialog. That click returns
 * only once the dialog closes, so the driver's timer must find the dialog inside the modal loop
 * and run the steps that fill and close it. Check afterwards rethrows any assertion that failed in
 * there. Outcomes are read both from the saved file and from the tree, whose levels are category,
 * topic and verse.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JoshuaOneEight.Tests
{
    /// <summary>
    /// The jobs that open a modal dialog from the main window: the dialog is driven while it is open.
    /// </summary>
    public class DialogTests : TestHelpers
    {
        [Fact]
        public void NewVerseAutoFillsGroupsAndSavesOnOk()
        {
            WriteVerses(V("LIVE", "Prayer", "p1"), V("PROCLAIM", "Sin", "p2"));
            var form = StartMainForm();

            var driver = WhenOpen<EditForm>(edit =>
            {
                // Typing sends character messages, so the fields complete: "P" becomes PROCLAIM,
                // and the topic "P" becomes Prayer although Prayer sits under LIVE, so topics
                // complete from every verse. Passage and text need no completion and are set
                // directly.
                Type(Find<TextBox>(edit, "mTxtCategory"), "P");
                Type(Find<TextBox>(edit, "mTxtTopic"), "P");
                Find<TextBox>(edit, "mTxtPassage").Text = "John 11:35";
                Find<TextBox>(edit, "mTxtText").Text = "Jesus wept.";
                Find<Button>(edit, "mBtnOK").PerformClick();
            });
            Menu(form, "mMnuNewVerse").PerformClick();
            driver.Check();

            var added = SavedVerses().Single(v => v.Passage == "John 11:35");
            Assert.Equal(new[] { "PROCLAIM", "Prayer", "Jesus wept." }, new[] { added.Category, added.Topic, added.Text });
            // Parent.Parent climbs from the verse node through its topic to the category the new
            // verse was filed under.
            Assert.Equal("PROCLAIM", Node(form, "John 11:35").Parent.Parent.Text);
        }

        [Fact]
        public void NewVerseEscapeAddsNothing()
        {
            WriteVerses(V("A", "T1", "p1"));
            var form = StartMainForm();

            var driver = WhenOpen<EditForm>(edit =>
            {
                Find<TextBox>(edit, "mTxtPassage").Text = "John 11:35";
                // Escape closes the dialog without saving, even though a passage was typed.
                Press(Find<TextBox>(edit, "mTxtPassage"), Keys.Escape);
            });
            Menu(form, "mMnuNewVerse").PerformClick();
            driver.Check();

            Assert.Equal(new[] { "p1" }, SavedVerses().Select(v => v.Passage));
            // Level 2 holds only verses, so one verse node means the tree gained nothing either.
            Assert.Single(AllNodes(Tree(form).Nodes).Where(node => node.Level == 2));
        }

        [Fact]
        public void EditVerseSavesOnOkAndCancelLeavesIt()
        {
            WriteVerses(V("A", "T1", "p1"));
            var form = StartMainForm();
            Select(form, "p1");
            // Enabled is read only after the File menu is opened, while a verse is selected.
            Menu(form, "fileToolStripMenuItem").PerformClick();
            Assert.True(Menu(form, "mMnuEditVerse").Enabled);

            var driver = WhenOpen<EditForm>(edit =>
            {
                Assert.Equal("p1", Find<TextBox>(edit, "mTxtPassage").Text);
                Find<TextBox>(edit, "mTxtPassage").Text = "p9";
                Find<Button>(edit, "mBtnCancel").PerformClick();
            });
            Menu(form, "mMnuEditVerse").PerformClick();
            driver.Check();
            Assert.Equal("p1", SavedVerses().Single().Passage);
            // Cancel leaves both the file and the Verse held in the selected node's Tag unchanged.
            Assert.Equal("p1", ((Verse)Tree(form).SelectedNode.Tag).Passage);

            // The first driver's timer stopped and disposed itself once it found its form, so a
            // fresh driver is armed for the second opening.
            driver = WhenOpen<EditForm>(edit =>
            {
                Find<TextBox>(edit, "mTxtPassage").Text = "p2";
                Find<Button>(edit, "mBtnOK").PerformClick();
            });
            Menu(form, "mMnuEditVerse").PerformClick();
            driver.Check();

            Assert.Equal("p2", SavedVerses().Single().Passage);
            Assert.Equal("p2", Node(form, "p2").Text);
        }

        [Fact]
        public void EditAndDeleteNeedASelectedVerse()
        {
            WriteVerses(V("A", "T1", "p1"));
            var form = StartMainForm();
            var tree = Tree(form);

            // A topic node is not a verse, so editing and deleting are off and the tree has no
            // context menu at all.
            Select(form, "T1");
            Menu(form, "fileToolStripMenuItem").PerformClick();
            Assert.False(Menu(form, "mMnuEditVerse").Enabled);
            Assert.False(Menu(form, "mMnuDeleteVerse").Enabled);
            Assert.Null(tree.ContextMenuStrip);

            Select(form, "p1");
            var driver = WhenOpen<EditForm>(edit =>
            {
                Assert.Equal("p1", Find<TextBox>(edit, "mTxtPassage").Text);
                // Closing directly, with neither OK nor Cancel, still ends the modal loop, and no
                // EditForm remains open.
                edit.Close();
            });
            ((ToolStripMenuItem)tree.ContextMenuStrip.Items["mTreeViewMenuEdit"]).PerformClick();
            driver.Check();
            Assert.Empty(Application.OpenForms.OfType<EditForm>());
        }

        /// <summary>
        /// The predicate picks the message box by its runtime type name. Without it,
        /// WhenOpen&lt;Form&gt; would take the first visible form, which is the main window. The
        /// button is then found by its caption.
        /// </summary>
        private DialogDriver Answer(string button)
        {
            return WhenOpen<Form>(
                dialog => dialog.GetType().Name == "MessageBoxForm",
                dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick());
        }

        [Fact]
        public void DeleteVerseAsksAndRemovesOnYes()
        {
            WriteVerses(V("A", "T1", "p1"), V("A", "T1", "p2"));
            var form = StartMainForm();
            var tree = Tree(form);
            Select(form, "p1");

            var driver = Answer("No");
            Menu(form, "mMnuDeleteVerse").PerformClick();
            driver.Check();
            Assert.Equal(2, SavedVerses().Count);

            driver = Answer("Yes");
            ((ToolStripMenuItem)tree.ContextMenuStrip.Items["deleteToolStripMenuItem"]).PerformClick();
            driver.Check();

            Assert.Equal(new[] { "p2" }, SavedVerses().Select(v => v.Passage));
            // The walk lists each node before its children; A and T1 remain because p2 still
            // belongs to them.
            Assert.Equal(new[] { "A", "T1", "p2" }, AllNodes(tree.Nodes).Select(node => node.Text));
        }

        [Fact]
        public void LearnVerseShowsTheVerseAndEscapeCloses()
        {
            WriteVerses(V("A", "T1", "John 11:35", text: "Jesus wept."));
            var form = StartMainForm();
            Select(form, "John 11:35");
            string shown = null;

            var driver = WhenOpen<LearnForm>(learn =>
            {
                // Both texts are captured inside the callback because the form is closed before
                // the assertions run. Joining them lets one assertion cover both.
                shown = Find<TextBox>(learn, "mTxtVerse").Text + "|" + Find<Label>(learn, "mLblVerse").Text;
                Press(Find<TextBox>(learn, "mTxtNumberOfWords"), Keys.Escape);
            });
            Find<Button>(form, "mBtnLearnVerse").PerformClick();
            driver.Check();

            Assert.Equal("Jesus wept.|John 11:35", shown);
            Assert.Empty(Application.OpenForms.OfType<LearnForm>());
        }

        [Fact]
        public void AboutShowsVersionAndYear()
        {
            var form = StartMainForm();
            string version = null, copyright = null;

            var driver = WhenOpen<AboutForm>(about =>
            {
                version = Find<Label>(about, "mLblVersion").Text;
                copyright = Find<Label>(about, "mLblCopyright").Text;
                Press(about, Keys.Escape);
            });
            Menu(form, "mMnuAbout").PerformClick();
            driver.Check();

            Assert.Equal("Version: " + typeof(MainForm).Assembly.GetName().Version, version);
            // The expected year comes from today's date, so it follows the clock.
            Assert.Equal("Copyright: 2008-" + DateTime.Today.Year, copyright);
        }
    }
}
