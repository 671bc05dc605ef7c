/*
 * Shows stored verses in a three-level tree of category, topic and passage, lets the user type the
 * selected passage from memory, and grades the attempt. _SetupTreeView builds the tree from
 * DataContext.Instance.Verses and also flattens it into mTreeLinkedList in display order, which
 * the next, previous and random commands walk. Selecting a passage node (level 2) sets mVerse and
 * enables typing; the check-answer handler then grades the typed text against mVerse and colours
 * both boxes from Diff results. New, edit and delete each save through DataContext and rebuild the
 * tree. Ticking a checkbox saves the memorized flags without a rebuild.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JoshuaOneEight.Services;
using JoshuaOneEight.Windows;

namespace JoshuaOneEight
{
    public partial class MainForm : Form
    {
        #region Fields

        /// <summary>
        /// The verse of the selected passage node, set only by _HandleTreeViewAfterSelect; it is
        /// null whenever a category or topic node is selected.
        /// </summary>
        private Verse mVerse;
        /// <summary>
        /// Every tree node in pre-order (category, then its topics, each followed by its passages),
        /// rebuilt by _SetupTreeView. It goes stale if the tree changes without that rebuild.
        /// </summary>
        private readonly LinkedList<TreeNode> mTreeLinkedList = new LinkedList<TreeNode>();

        #endregion

        #region Constructors

        public MainForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Passages sit at level 2 because roots are categories (level 0) and their children are
        /// topics (level 1).
        /// </summary>
        bool _IsVerseNodeSelected
        {
            get
            {
                return ((mTreeView.SelectedNode != null)
                         && (mTreeView.SelectedNode.Level == 2));
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the first child whose Text equals key, else appends a new node. The search is
        /// linear, so building the tree costs one scan of the siblings per verse.
        /// </summary>
        static ThreeStateTreeNode _FindOrCreateNode(TreeNodeCollection nodes, string key)
        {
            ThreeStateTreeNode result = null;
            foreach (TreeNode node in nodes)
            {
                if(node.Text == key)
                {
                    result = node as ThreeStateTreeNode;
                    break;
                }
            }
            if (result == null)
            {
                result = new ThreeStateTreeNode(key);
                nodes.Add(result);
            }
            return result;
        }

        /// <summary>
        /// Find returns null when nothing is selected, so the result is then null. From the current
        /// entry it steps one way, skipping category and topic entries, and returns null past
        /// either end with no wrap-around. Example: list [Cat, TopicA, P1, P2, TopicB, P3]; from P2
        /// forward it skips TopicB and returns P3. From P1 backward it reaches the start and
        /// returns null.
        /// </summary>
        TreeNode _GetNextVerseNode(bool forward)
        {
            var node = mTreeLinkedList.Find(mTreeView.SelectedNode);
            while (node != null)
            {
                node = forward ? node.Next : node.Previous;
                if ((node != null) && (node.Value.Level == 2))
                {
                    return node.Value;
                }
            }

            return null;
        }

        TreeNode _GetRandomVerseNode()
        {
            TreeNode node = null;

            // The query is deferred, so Count and ElementAt each re-enumerate the list. Only
            // memorized passages are candidates; with none, null is returned and _MoveToNode does
            // nothing.
            var memorizedNodes = from TreeNode tmpNode in mTreeLinkedList
                                 where (tmpNode.Level == 2) && ((Verse) tmpNode.Tag).Memorized
                                 select tmpNode;
            int count = memorizedNodes.Count();
            if (count > 0)
            {
                // Next(0, count) yields 0..count-1, a valid ElementAt index.
                int index = new Random().Next(0, count);
                node = memorizedNodes.ElementAt(index);
            }

            return node;
        }

        void _HandleBtnCheckAnswerClick(object sender, EventArgs e)
        {
            // Trailing whitespace is trimmed from the input, shown back in the box, and from the
            // stored verse, so a final space or newline on either side never lowers the verdict.
            mTxtVerse.Text = mTxtVerse.Text.TrimEnd();
            var verseText = mVerse.Text.TrimEnd();
            mTxtAnswer.Text = verseText;

            // Grading runs from strictest to loosest: exact, then case-insensitive, then letters
            // and digits only, ignoring case. Example: "jesus wept" against "Jesus wept." fails
            // both of the first two tests because of the full stop. It then matches as "jesuswept"
            // against "Jesuswept" and is reported as a punctuation difference. Spaces are dropped
            // in that third test too, so spacing differences also land there.
            if(mTxtVerse.Text == verseText)
            {
                mLblAnswer.ForeColor = Color.Green;
                mLblAnswer.Text = "Perfect!";
            }
            else if(string.Compare(mTxtVerse.Text, verseText, true) == 0)
            {
                mLblAnswer.ForeColor = Color.Blue;
                mLblAnswer.Text = "Correct, but casing is different";
            }
            else
            {
                var inputBuilder = new StringBuilder(mTxtVerse.Text.Length);
                foreach (char c in mTxtVerse.Text)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        inputBuilder.Append(c);
                    }
                }
                
                var answerBuilder = new StringBuilder(verseText.Length);
                foreach (char c in verseText)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        answerBuilder.Append(c);
                    }
                }

                if(string.Compare(inputBuilder.ToString(), answerBuilder.ToString(), true) == 0)
                {
                    mLblAnswer.ForeColor = Color.Blue;
                    mLblAnswer.Text = "Correct, but punctuation is different";                    
                }
                else
                {
                    mLblAnswer.ForeColor = Color.Red;
                    mLblAnswer.Text = "Something is not quite right";                    
                }
            }

            // The typed text goes first here, so the Letter and Matches values of the results
            // drive the colouring of the input box. The box text is replaced by the letters of the
            // results, so each result index lines up with a character position for Select.
            var diff = new Diff(mTxtVerse.Text, verseText);
            var results = diff.GetResults();
            // The box is filled first and then each letter is selected and coloured, because Mono
            // ignores a SelectionColor that is set before SelectedText is inserted.
            mTxtVerse.Text = new string(results.Select(result => result.Letter).ToArray());
            for (int index = 0; index < results.Length; index++)
            {
                mTxtVerse.Select(index, 1);
                mTxtVerse.SelectionColor = (results[index].Matches) ? SystemColors.ControlText : Color.Red;
            }
            // An empty selection at the end leaves the caret after the text.
            mTxtVerse.Select(mTxtVerse.TextLength, 0);

            {
                // The arguments are swapped here to colour the answer box from the verse's side.
                // The second argument is the input box text as rebuilt from the forward results.
                var reverseDiff = new Diff(verseText, mTxtVerse.Text);
                var reverseResults = reverseDiff.GetResults();
                mTxtAnswer.Text = new string(reverseResults.Select(result => result.Letter).ToArray());
                for (int index = 0; index < reverseResults.Length; index++)
                {
                    mTxtAnswer.Select(index, 1);
                    mTxtAnswer.SelectionColor = 
                        (reverseResults[index].Matches) ? SystemColors.ControlText : Color.Red;
                }
            }
        }

        /// <summary>
        /// The dialog is modal and the using block disposes it when it closes. It receives the
        /// current mVerse.
        /// </summary>
        void _HandleBtnLearnVerseClick(object sender, EventArgs e)
        {
            using (LearnForm form = new LearnForm())
            {
                form.Verse = mVerse;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Edit and Delete availability is refreshed each time the File header is clicked.
        /// </summary>
        void _HandleFileToolStripMenuItemClick(object sender, EventArgs e)
        {
            mMnuEditVerse.Enabled = _IsVerseNodeSelected;            
            mMnuDeleteVerse.Enabled = _IsVerseNodeSelected;            
        }

        void _HandleMnuAboutClick(object sender, EventArgs e)
        {
            using(AboutForm form = new AboutForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// After collapsing, EnsureVisible expands the selected node's ancestors so the selection
        /// stays in view.
        /// </summary>
        void _HandleMnuCollapseAllGroupsClick(object sender, EventArgs e)
        {
            mTreeView.CollapseAll();
            if (mTreeView.SelectedNode != null)
            {
                mTreeView.SelectedNode.EnsureVisible();
            }
        }

        void _HandleMnuCollapseThisGroupClick(object sender, EventArgs e)
        {
            if (mTreeView.SelectedNode != null)
            {
                mTreeView.SelectedNode.Collapse();
            }
        }

        /// <summary>
        /// Deletion needs a Yes; the default button is No (Button2). After removal the data is
        /// saved and the tree and linked list are rebuilt so no node keeps the removed verse.
        /// </summary>
        void _HandleMnuDeleteVerseClick(object sender, EventArgs e)
        {
            if(_IsVerseNodeSelected)
            {
                var verse = (Verse) mTreeView.SelectedNode.Tag;
                var result = MessageBox.Show(string.Format("Are you sure you want to delete passage {0}?",
                                                           verse.Passage),
                                             "Delete",
                                             MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button2);
                if(result == DialogResult.Yes)
                {
                    DataContext.Instance.Verses.Remove(verse);
                    DataContext.Instance.Save();
                    _SetupTreeView();                    
                }
            }
        }

        /// <summary>
        /// The dialog receives the selected node's verse object, and only an OK result leads to
        /// Save and a rebuild. The rebuild lets a changed category, topic or passage move to its
        /// new place in the tree.
        /// </summary>
        void _HandleMnuEditVerseClick(object sender, EventArgs e)
        {
            if (_IsVerseNodeSelected)
            {
                using (EditForm form = new EditForm())
                {
                    form.Verse = (Verse)mTreeView.SelectedNode.Tag;
                    var result = form.ShowDialog();
                    if(result == DialogResult.OK)
                    {
                        DataContext.Instance.Save();
                        _SetupTreeView();
                    }
                }
            }
        }

        void _HandleMnuExitClick(object sender, EventArgs e)
        {
            Close();
        }

        void _HandleMnuExpandAllGroupsClick(object sender, EventArgs e)
        {
            mTreeView.ExpandAll();
            if (mTreeView.SelectedNode != null)
            {
                mTreeView.SelectedNode.EnsureVisible();
            }
        }

        /// <summary>
        /// Runs when the submenu header is clicked. Expand is offered only for a collapsed node
        /// that has children, and Collapse only for an expanded one.
        /// </summary>
        void _HandleMnuExpandCollapseGroupsClick(object sender, EventArgs e)
        {
            if(mTreeView.SelectedNode != null)
            {
                mMnuExpandThisGroup.Enabled =
                    (!mTreeView.SelectedNode.IsExpanded) && (mTreeView.SelectedNode.Nodes.Count > 0);
                mMnuCollapseThisGroup.Enabled = mTreeView.SelectedNode.IsExpanded;
            }
            else
            {
                mMnuExpandThisGroup.Enabled = false;
                mMnuCollapseThisGroup.Enabled = false;
            }
        }

        void _HandleMnuExpandThisGroupClick(object sender, EventArgs e)
        {
            if (mTreeView.SelectedNode != null)
            {
                mTreeView.SelectedNode.Expand();
                mTreeView.SelectedNode.EnsureVisible();
            }
        }

        /// <summary>
        /// The new verse joins the collection only when the dialog returns OK; cancelling discards
        /// it.
        /// </summary>
        void _HandleMnuNewVerseClick(object sender, EventArgs e)
        {
            using (EditForm form = new EditForm())
            {
                form.Verse = new Verse();
                var result = form.ShowDialog();
                if(result == DialogResult.OK)
                {
                    DataContext.Instance.Verses.Add(form.Verse);
                    DataContext.Instance.Save();
                    _SetupTreeView();
                }
            }
        }

        void _HandleMnuNextVerseClick(object sender, EventArgs e)
        {
            _MoveToNode(_GetNextVerseNode(true));
        }

        void _HandleMnuPrevVerseClick(object sender, EventArgs e)
        {
            _MoveToNode(_GetNextVerseNode(false));
        }

        void _HandleMnuRandomVerseClick(object sender, EventArgs e)
        {
            _MoveToNode(_GetRandomVerseNode());
        }

        /// <summary>
        /// The check shows whether the pane is currently visible, so a checked item collapses the
        /// pane and unchecks itself, and vice versa.
        /// </summary>
        void _HandleMnuShowNavigationPaneClick(object sender, EventArgs e)
        {
            bool collapsed = mMnuShowNavigationPane.Checked;
            mMnuShowNavigationPane.Checked = !collapsed;
            splitContainer1.Panel1Collapsed = collapsed;
        }

        void _HandleMnuTryAgainClick(object sender, EventArgs e)
        {
            _ResetInput();
            mTxtVerse.Focus();
        }
        
        /// <summary>
        /// Only verse nodes enable answering and the context menu. mVerse is null otherwise, and
        /// the check-answer handler relies on the button and the answer box (whose Return runs
        /// it) being disabled then, as they are at start.
        /// </summary>
        void _HandleTreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 2)
            {
                mVerse = (Verse) e.Node.Tag;
                mLblPassage.Text = "Verse: " + mVerse.Passage;
                mLblAnswer.ForeColor = SystemColors.ControlText;
                mTxtVerse.Enabled = true;
                mBtnCheckAnswer.Enabled = true;
                mBtnLearnVerse.Enabled = true;
                mTreeView.ContextMenuStrip = mTreeViewMenu;
            }
            else
            {
                mVerse = null;
                mLblPassage.Text = "Verse: ";
                mTxtVerse.Enabled = false;
                mBtnCheckAnswer.Enabled = false;
                mBtnLearnVerse.Enabled = false;
                mTreeView.ContextMenuStrip = null;
            }

            _ResetInput();
        }

        /// <summary>
        /// A click toggles the checkbox only when its X falls in the image area after the node's
        /// indentation. With Indent 19, a level-2 node and a 16-pixel image, X from 57 to 73
        /// toggles it. The handler reads mTreeView.ImageList.ImageSize, so it expects an ImageList
        /// to be set.
        /// </summary>
        void _HandleTreeViewMouseClick(object sender, MouseEventArgs e)
        {
            var node = mTreeView.GetNodeAt(e.X, e.Y) as ThreeStateTreeNode;
            if (node != null)
            {
                int indent = ((node.Level + 1)*mTreeView.Indent);
                if (indent <= e.X)
                {
                    if (e.X <= (indent + mTreeView.ImageList.ImageSize.Width))
                    {
                        node.State = (node.State == CheckBoxState.Checked)
                                         ? CheckBoxState.Unchecked
                                         : CheckBoxState.Checked;
                        node.UpdateStateOfRelatedNodes();

                        // Every passage node is re-read after UpdateStateOfRelatedNodes, so the
                        // memorized flag of each verse is written from whatever state its node now
                        // shows, not only the clicked one.
                        foreach (TreeNode node0 in mTreeView.Nodes)
                        {
                            foreach (TreeNode node1 in node0.Nodes)
                            {
                                foreach (TreeNode node2 in node1.Nodes)
                                {
                                    var memNode = node2 as ThreeStateTreeNode;
                                    if(memNode != null)
                                    {
                                        var verse = (Verse)memNode.Tag;
                                        verse.Memorized = (memNode.State == CheckBoxState.Checked);
                                    }
                                }
                            }
                        }
                        DataContext.Instance.Save();
                    }
                }
            }            
        }

        /// <summary>
        /// Double-clicking a passage jumps straight to typing.
        /// </summary>
        void _HandleTreeViewNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            mTxtVerse.Focus();
        }

        /// <summary>
        /// The answer box is read-only and out of the tab order; entering it hands focus to the
        /// label.
        /// </summary>
        void _HandleTxtAnswerEnter(object sender, EventArgs e)
        {
            mLblAnswer.Focus();
        }

        /// <summary>
        /// Return grades the answer instead of starting a new line, and the key is marked handled.
        /// </summary>
        void _HandleTxtVerseKeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                _HandleBtnCheckAnswerClick(mBtnCheckAnswer, EventArgs.Empty);
                e.Handled = true;
            }
        }

        /// <summary>
        /// A null node, from the end of the list or no memorized verse, leaves everything as it is.
        /// Otherwise the inputs are cleared, the node selected and revealed, and focus put in the
        /// typing box.
        /// </summary>
        void _MoveToNode(TreeNode node)
        {
            if(node != null)
            {
                _ResetInput();
                mTreeView.SelectedNode = node;
                mTreeView.SelectedNode.Expand();
                mTreeView.SelectedNode.EnsureVisible();
                mTxtVerse.Focus();
            }
        }

        /// <summary>
        /// Selection colours are reset before the text is cleared so text typed next is not drawn
        /// in red left over from grading.
        /// </summary>
        void _ResetInput()
        {
            mLblAnswer.ForeColor = SystemColors.ControlText;
            mTxtVerse.SelectionColor = SystemColors.ControlText;
            mTxtAnswer.SelectionColor = SystemColors.ControlText;
            mLblAnswer.Text = "Answer: ";
            mTxtVerse.Text = string.Empty;
            mTxtAnswer.Text = string.Empty;
        }

        /// <summary>
        /// Groups appear in the order their first verse occurs in DataContext.Instance.Verses. Each
        /// verse gets its own passage node even if passages repeat. Each node's state is set after
        /// it joins its topic node, so UpdateStateOfRelatedNodes runs on a node already in the
        /// tree.
        /// </summary>
        void _SetupTreeView()
        {
            mTreeView.Nodes.Clear();
            foreach (Verse verse in DataContext.Instance.Verses)
            {
                var categoryNode = _FindOrCreateNode(mTreeView.Nodes, verse.Category);
                var topicNode = _FindOrCreateNode(categoryNode.Nodes, verse.Topic);
                var passageNode = new ThreeStateTreeNode(verse.Passage);
                passageNode.Tag = verse;
                topicNode.Nodes.Add(passageNode);
                passageNode.State = verse.Memorized ? CheckBoxState.Checked : CheckBoxState.Unchecked;
                passageNode.UpdateStateOfRelatedNodes();
            }

            mTreeLinkedList.Clear();
            {
                LinkedListNode<TreeNode> lastNode = null;
                foreach (TreeNode node0 in mTreeView.Nodes)
                {
                    // The first entry needs AddFirst because AddAfter requires an existing list
                    // node.
                    lastNode = (lastNode == null)
                                   ? mTreeLinkedList.AddFirst(node0)
                                   : mTreeLinkedList.AddAfter(lastNode, node0);

                    foreach (TreeNode node1 in node0.Nodes)
                    {
                        lastNode = mTreeLinkedList.AddAfter(lastNode, node1);

                        foreach (TreeNode node2 in node1.Nodes)
                        {
                            lastNode = mTreeLinkedList.AddAfter(lastNode, node2);
                        }
                    }
                }
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Data must be loaded before _SetupTreeView reads the verse collection.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            DataContext.Instance.Load();
            _SetupTreeView();
        }

        #endregion
    }
}
