namespace JoshuaOneEight
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.Windows.Forms.Button mBtnCheckAnswer;
        private System.Windows.Forms.Label mLblPassage;
        private System.Windows.Forms.Label mLblAnswer;
        private System.Windows.Forms.RichTextBox mTxtVerse;
        private System.Windows.Forms.RichTextBox mTxtAnswer;
        private Windows.ThreeStateTreeView mTreeView;
        private System.Windows.Forms.ContextMenuStrip mTreeViewMenu;
        private System.Windows.Forms.ToolStripMenuItem mTreeViewMenuEdit;
        private System.Windows.Forms.Button mBtnLearnVerse;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem mMnuExit;
        private System.Windows.Forms.ToolStripMenuItem nextVerseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mMnuNextVerse;
        private System.Windows.Forms.ToolStripMenuItem mMnuPrevVerse;
        private System.Windows.Forms.ToolStripMenuItem mMnuRandomVerse;
        private System.Windows.Forms.ToolStripMenuItem mMnuTryAgain;
        private System.Windows.Forms.ToolStripMenuItem heloToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mMnuAbout;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mMnuShowNavigationPane;
        private System.Windows.Forms.ToolStripMenuItem mMnuExpandCollapseGroups;
        private System.Windows.Forms.ToolStripMenuItem mMnuCollapseThisGroup;
        private System.Windows.Forms.ToolStripMenuItem mMnuExpandThisGroup;
        private System.Windows.Forms.ToolStripMenuItem mMnuCollapseAllGroups;
        private System.Windows.Forms.ToolStripMenuItem mMnuExpandAllGroups;
        private System.Windows.Forms.ToolStripMenuItem mMnuNewVerse;
        private System.Windows.Forms.ToolStripMenuItem mMnuEditVerse;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mMnuDeleteVerse;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mBtnCheckAnswer = new System.Windows.Forms.Button();
            this.mLblPassage = new System.Windows.Forms.Label();
            this.mLblAnswer = new System.Windows.Forms.Label();
            this.mTxtVerse = new System.Windows.Forms.RichTextBox();
            this.mTxtAnswer = new System.Windows.Forms.RichTextBox();
            this.mTreeViewMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mTreeViewMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mBtnLearnVerse = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuNewVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuEditVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuDeleteVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mMnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.nextVerseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuTryAgain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMnuNextVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuPrevVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMnuRandomVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuShowNavigationPane = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuExpandCollapseGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuCollapseThisGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuExpandThisGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuCollapseAllGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuExpandAllGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.heloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mTreeView = new JoshuaOneEight.Windows.ThreeStateTreeView();
            this.mTreeViewMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mBtnCheckAnswer
            // 
            this.mBtnCheckAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mBtnCheckAnswer.Enabled = false;
            this.mBtnCheckAnswer.Font = new System.Drawing.Font("Comic Sans MS", 9F);
            this.mBtnCheckAnswer.Location = new System.Drawing.Point(383, 374);
            this.mBtnCheckAnswer.Name = "mBtnCheckAnswer";
            this.mBtnCheckAnswer.Size = new System.Drawing.Size(149, 27);
            this.mBtnCheckAnswer.TabIndex = 2;
            this.mBtnCheckAnswer.Text = "Check Answer";
            this.mBtnCheckAnswer.UseVisualStyleBackColor = true;
            this.mBtnCheckAnswer.Click += new System.EventHandler(this._HandleBtnCheckAnswerClick);
            // 
            // mLblPassage
            // 
            this.mLblPassage.AutoSize = true;
            this.mLblPassage.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mLblPassage.Location = new System.Drawing.Point(4, 3);
            this.mLblPassage.Name = "mLblPassage";
            this.mLblPassage.Size = new System.Drawing.Size(50, 18);
            this.mLblPassage.TabIndex = 4;
            this.mLblPassage.Text = "Verse: ";
            // 
            // mLblAnswer
            // 
            this.mLblAnswer.AutoSize = true;
            this.mLblAnswer.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mLblAnswer.Location = new System.Drawing.Point(4, 190);
            this.mLblAnswer.Name = "mLblAnswer";
            this.mLblAnswer.Size = new System.Drawing.Size(57, 18);
            this.mLblAnswer.TabIndex = 5;
            this.mLblAnswer.Text = "Answer:";
            // 
            // mTxtVerse
            // 
            this.mTxtVerse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTxtVerse.Enabled = false;
            this.mTxtVerse.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9.75F);
            this.mTxtVerse.Location = new System.Drawing.Point(7, 24);
            this.mTxtVerse.Name = "mTxtVerse";
            this.mTxtVerse.Size = new System.Drawing.Size(530, 155);
            this.mTxtVerse.TabIndex = 1;
            this.mTxtVerse.Text = "";
            this.mTxtVerse.KeyDown += new System.Windows.Forms.KeyEventHandler(this._HandleTxtVerseKeyDown);
            // 
            // mTxtAnswer
            // 
            this.mTxtAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTxtAnswer.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9.75F);
            this.mTxtAnswer.Location = new System.Drawing.Point(7, 211);
            this.mTxtAnswer.Name = "mTxtAnswer";
            this.mTxtAnswer.ReadOnly = true;
            this.mTxtAnswer.Size = new System.Drawing.Size(530, 155);
            this.mTxtAnswer.TabIndex = 6;
            this.mTxtAnswer.TabStop = false;
            this.mTxtAnswer.Text = "";
            this.mTxtAnswer.Enter += new System.EventHandler(this._HandleTxtAnswerEnter);
            // 
            // mTreeViewMenu
            // 
            this.mTreeViewMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTreeViewMenuEdit,
            this.deleteToolStripMenuItem});
            this.mTreeViewMenu.Name = "contextMenuStrip1";
            this.mTreeViewMenu.Size = new System.Drawing.Size(117, 48);
            // 
            // mTreeViewMenuEdit
            // 
            this.mTreeViewMenuEdit.Name = "mTreeViewMenuEdit";
            this.mTreeViewMenuEdit.Size = new System.Drawing.Size(116, 22);
            this.mTreeViewMenuEdit.Tag = "";
            this.mTreeViewMenuEdit.Text = "Edit";
            this.mTreeViewMenuEdit.Click += new System.EventHandler(this._HandleMnuEditVerseClick);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this._HandleMnuDeleteVerseClick);
            // 
            // mBtnLearnVerse
            // 
            this.mBtnLearnVerse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mBtnLearnVerse.Enabled = false;
            this.mBtnLearnVerse.Font = new System.Drawing.Font("Comic Sans MS", 9F);
            this.mBtnLearnVerse.Location = new System.Drawing.Point(228, 374);
            this.mBtnLearnVerse.Name = "mBtnLearnVerse";
            this.mBtnLearnVerse.Size = new System.Drawing.Size(149, 27);
            this.mBtnLearnVerse.TabIndex = 3;
            this.mBtnLearnVerse.Text = "Learn Verse";
            this.mBtnLearnVerse.UseVisualStyleBackColor = true;
            this.mBtnLearnVerse.Click += new System.EventHandler(this._HandleBtnLearnVerseClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.nextVerseToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.heloToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(822, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMnuNewVerse,
            this.mMnuEditVerse,
            this.mMnuDeleteVerse,
            this.toolStripMenuItem3,
            this.mMnuExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this._HandleFileToolStripMenuItemClick);
            // 
            // mMnuNewVerse
            // 
            this.mMnuNewVerse.Name = "mMnuNewVerse";
            this.mMnuNewVerse.Size = new System.Drawing.Size(146, 22);
            this.mMnuNewVerse.Text = "New Verse";
            this.mMnuNewVerse.Click += new System.EventHandler(this._HandleMnuNewVerseClick);
            // 
            // mMnuEditVerse
            // 
            this.mMnuEditVerse.Name = "mMnuEditVerse";
            this.mMnuEditVerse.Size = new System.Drawing.Size(146, 22);
            this.mMnuEditVerse.Text = "Edit Verse";
            this.mMnuEditVerse.Click += new System.EventHandler(this._HandleMnuEditVerseClick);
            // 
            // mMnuDeleteVerse
            // 
            this.mMnuDeleteVerse.Name = "mMnuDeleteVerse";
            this.mMnuDeleteVerse.Size = new System.Drawing.Size(146, 22);
            this.mMnuDeleteVerse.Text = "Delete Verse";
            this.mMnuDeleteVerse.Click += new System.EventHandler(this._HandleMnuDeleteVerseClick);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(143, 6);
            // 
            // mMnuExit
            // 
            this.mMnuExit.Name = "mMnuExit";
            this.mMnuExit.Size = new System.Drawing.Size(146, 22);
            this.mMnuExit.Text = "E&xit";
            this.mMnuExit.Click += new System.EventHandler(this._HandleMnuExitClick);
            // 
            // nextVerseToolStripMenuItem
            // 
            this.nextVerseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMnuTryAgain,
            this.toolStripMenuItem1,
            this.mMnuNextVerse,
            this.mMnuPrevVerse,
            this.toolStripMenuItem2,
            this.mMnuRandomVerse});
            this.nextVerseToolStripMenuItem.Name = "nextVerseToolStripMenuItem";
            this.nextVerseToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.nextVerseToolStripMenuItem.Text = "&Actions";
            // 
            // mMnuTryAgain
            // 
            this.mMnuTryAgain.Image = ((System.Drawing.Image)(resources.GetObject("mMnuTryAgain.Image")));
            this.mMnuTryAgain.ImageTransparentColor = System.Drawing.Color.Red;
            this.mMnuTryAgain.Name = "mMnuTryAgain";
            this.mMnuTryAgain.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.mMnuTryAgain.Size = new System.Drawing.Size(199, 22);
            this.mMnuTryAgain.Text = "&Try Verse Again";
            this.mMnuTryAgain.Click += new System.EventHandler(this._HandleMnuTryAgainClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(244, 6);
            // 
            // mMnuNextVerse
            // 
            this.mMnuNextVerse.Image = global::JoshuaOneEight.Properties.Resources.Next;
            this.mMnuNextVerse.ImageTransparentColor = System.Drawing.Color.Red;
            this.mMnuNextVerse.Name = "mMnuNextVerse";
            this.mMnuNextVerse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.mMnuNextVerse.Size = new System.Drawing.Size(247, 22);
            this.mMnuNextVerse.Text = "&Next Verse";
            this.mMnuNextVerse.Click += new System.EventHandler(this._HandleMnuNextVerseClick);
            // 
            // mMnuPrevVerse
            // 
            this.mMnuPrevVerse.Image = global::JoshuaOneEight.Properties.Resources.Prev;
            this.mMnuPrevVerse.ImageTransparentColor = System.Drawing.Color.Red;
            this.mMnuPrevVerse.Name = "mMnuPrevVerse";
            this.mMnuPrevVerse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.mMnuPrevVerse.Size = new System.Drawing.Size(247, 22);
            this.mMnuPrevVerse.Text = "&Previous Verse";
            this.mMnuPrevVerse.Click += new System.EventHandler(this._HandleMnuPrevVerseClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(244, 6);
            // 
            // mMnuRandomVerse
            // 
            this.mMnuRandomVerse.Name = "mMnuRandomVerse";
            this.mMnuRandomVerse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.mMnuRandomVerse.Size = new System.Drawing.Size(247, 22);
            this.mMnuRandomVerse.Text = "&Random Verse";
            this.mMnuRandomVerse.Click += new System.EventHandler(this._HandleMnuRandomVerseClick);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMnuShowNavigationPane,
            this.mMnuExpandCollapseGroups});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // mMnuShowNavigationPane
            // 
            this.mMnuShowNavigationPane.Checked = true;
            this.mMnuShowNavigationPane.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mMnuShowNavigationPane.Name = "mMnuShowNavigationPane";
            this.mMnuShowNavigationPane.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Alt)));
            this.mMnuShowNavigationPane.Size = new System.Drawing.Size(203, 22);
            this.mMnuShowNavigationPane.Text = "&Navigation Pane";
            this.mMnuShowNavigationPane.Click += new System.EventHandler(this._HandleMnuShowNavigationPaneClick);
            // 
            // mMnuExpandCollapseGroups
            // 
            this.mMnuExpandCollapseGroups.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMnuCollapseThisGroup,
            this.mMnuExpandThisGroup,
            this.mMnuCollapseAllGroups,
            this.mMnuExpandAllGroups});
            this.mMnuExpandCollapseGroups.Name = "mMnuExpandCollapseGroups";
            this.mMnuExpandCollapseGroups.Size = new System.Drawing.Size(203, 22);
            this.mMnuExpandCollapseGroups.Text = "&Expand/Collapse Groups";
            this.mMnuExpandCollapseGroups.Click += new System.EventHandler(this._HandleMnuExpandCollapseGroupsClick);
            // 
            // mMnuCollapseThisGroup
            // 
            this.mMnuCollapseThisGroup.Name = "mMnuCollapseThisGroup";
            this.mMnuCollapseThisGroup.Size = new System.Drawing.Size(179, 22);
            this.mMnuCollapseThisGroup.Text = "&Collapse This Group";
            this.mMnuCollapseThisGroup.Click += new System.EventHandler(this._HandleMnuCollapseThisGroupClick);
            // 
            // mMnuExpandThisGroup
            // 
            this.mMnuExpandThisGroup.Name = "mMnuExpandThisGroup";
            this.mMnuExpandThisGroup.Size = new System.Drawing.Size(179, 22);
            this.mMnuExpandThisGroup.Text = "&Expand This Group";
            this.mMnuExpandThisGroup.Click += new System.EventHandler(this._HandleMnuExpandThisGroupClick);
            // 
            // mMnuCollapseAllGroups
            // 
            this.mMnuCollapseAllGroups.Name = "mMnuCollapseAllGroups";
            this.mMnuCollapseAllGroups.Size = new System.Drawing.Size(179, 22);
            this.mMnuCollapseAllGroups.Text = "C&ollapse All Groups";
            this.mMnuCollapseAllGroups.Click += new System.EventHandler(this._HandleMnuCollapseAllGroupsClick);
            // 
            // mMnuExpandAllGroups
            // 
            this.mMnuExpandAllGroups.Name = "mMnuExpandAllGroups";
            this.mMnuExpandAllGroups.Size = new System.Drawing.Size(179, 22);
            this.mMnuExpandAllGroups.Text = "E&xpand All Groups";
            this.mMnuExpandAllGroups.Click += new System.EventHandler(this._HandleMnuExpandAllGroupsClick);
            // 
            // heloToolStripMenuItem
            // 
            this.heloToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMnuAbout});
            this.heloToolStripMenuItem.Name = "heloToolStripMenuItem";
            this.heloToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.heloToolStripMenuItem.Text = "&Help";
            // 
            // mMnuAbout
            // 
            this.mMnuAbout.Name = "mMnuAbout";
            this.mMnuAbout.Size = new System.Drawing.Size(114, 22);
            this.mMnuAbout.Text = "&About";
            this.mMnuAbout.Click += new System.EventHandler(this._HandleMnuAboutClick);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(822, 409);
            this.panel1.TabIndex = 8;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.mTreeView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.mBtnCheckAnswer);
            this.splitContainer1.Panel2.Controls.Add(this.mTxtVerse);
            this.splitContainer1.Panel2.Controls.Add(this.mLblAnswer);
            this.splitContainer1.Panel2.Controls.Add(this.mTxtAnswer);
            this.splitContainer1.Panel2.Controls.Add(this.mLblPassage);
            this.splitContainer1.Panel2.Controls.Add(this.mBtnLearnVerse);
            this.splitContainer1.Size = new System.Drawing.Size(822, 409);
            this.splitContainer1.SplitterDistance = 274;
            this.splitContainer1.TabIndex = 9;
            // 
            // mTreeView
            // 
            this.mTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTreeView.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mTreeView.HideSelection = false;
            this.mTreeView.ImageIndex = 0;
            this.mTreeView.Location = new System.Drawing.Point(0, 0);
            this.mTreeView.Name = "mTreeView";
            this.mTreeView.SelectedImageIndex = 0;
            this.mTreeView.Size = new System.Drawing.Size(274, 409);
            this.mTreeView.TabIndex = 0;
            this.mTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this._HandleTreeViewNodeMouseDoubleClick);
            this.mTreeView.MouseClick += new System.Windows.Forms.MouseEventHandler(this._HandleTreeViewMouseClick);
            this.mTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._HandleTreeViewAfterSelect);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 433);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(830, 460);
            this.Name = "MainForm";
            this.Text = "Joshua One Eight";
            this.mTreeViewMenu.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
