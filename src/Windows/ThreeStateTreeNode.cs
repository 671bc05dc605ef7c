using System.Windows.Forms;

namespace JoshuaOneEight.Windows
{
    /// <summary>
    /// A tree node with a check box that can be ticked, clear or mixed, shown through the check-box
    /// images of ThreeStateTreeView.
    /// </summary>
    public class ThreeStateTreeNode : TreeNode
    {
        public ThreeStateTreeNode(string text)
            : base(text)
        {
            this.State = CheckBoxState.Unchecked;
        }

        private CheckBoxState mState;

        /// <summary>
        /// The image index follows the enum, whose values count up from Unchecked = 1.
        /// </summary>
        public CheckBoxState State
        {
            get
            {
                return mState;
            }
            set
            {
                mState = value;
                this.ImageIndex = (int)value - 1;
                this.SelectedImageIndex = (int)value - 1;
            }
        }

        /// <summary>
        /// Passes this node's state to all its descendants, then gives each ancestor up to the root
        /// the OR of its children's states: all ticked is Checked, all clear Unchecked, a mix
        /// Indeterminate.
        /// </summary>
        public void UpdateStateOfRelatedNodes()
        {
            _SetStateOfDescendants(this.Nodes, this.State);

            for (var parent = this.Parent as ThreeStateTreeNode; parent != null; parent = parent.Parent as ThreeStateTreeNode)
            {
                CheckBoxState state = 0;
                foreach (ThreeStateTreeNode child in parent.Nodes)
                {
                    state |= child.State;
                }
                parent.State = state;
            }
        }

        private static void _SetStateOfDescendants(TreeNodeCollection nodes, CheckBoxState state)
        {
            foreach (ThreeStateTreeNode node in nodes)
            {
                node.State = state;
                _SetStateOfDescendants(node.Nodes, state);
            }
        }
    }
}
