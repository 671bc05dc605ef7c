/*
 * Edits one Verse in a dialog. Assigning Verse copies its category, topic, passage and text into
 * the textboxes. Clicking OK writes the textbox contents back onto that same object, while Cancel
 * or Escape leaves it as it was. On load, the category and topic boxes get sorted, distinct lists
 * of existing values for autocompletion.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using JoshuaOneEight.Services;

namespace JoshuaOneEight
{
    public class EditForm : Form
    {
        #region Components

        private System.ComponentModel.IContainer components = null;

        private Windows.AutoFillTextBox mTxtCategory;
        private Windows.AutoFillTextBox mTxtTopic;
        private TextBox mTxtPassage;
        private TextBox mTxtText;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button mBtnOK;
        private Button mBtnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mTxtCategory = new JoshuaOneEight.Windows.AutoFillTextBox();
            this.mTxtTopic = new JoshuaOneEight.Windows.AutoFillTextBox();
            this.mTxtPassage = new System.Windows.Forms.TextBox();
            this.mTxtText = new System.Windows.Forms.TextBox();
            this.mBtnOK = new System.Windows.Forms.Button();
            this.mBtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Category:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "Topic:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 19);
            this.label3.TabIndex = 2;
            this.label3.Text = "Passage:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 19);
            this.label4.TabIndex = 3;
            this.label4.Text = "Text:";
            // 
            // mTxtCategory
            // 
            this.mTxtCategory.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mTxtCategory.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mTxtCategory.Location = new System.Drawing.Point(88, 27);
            this.mTxtCategory.Name = "mTxtCategory";
            this.mTxtCategory.Size = new System.Drawing.Size(364, 26);
            this.mTxtCategory.TabIndex = 0;
            // 
            // mTxtTopic
            // 
            this.mTxtTopic.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mTxtTopic.Location = new System.Drawing.Point(88, 59);
            this.mTxtTopic.Name = "mTxtTopic";
            this.mTxtTopic.Size = new System.Drawing.Size(364, 26);
            this.mTxtTopic.TabIndex = 1;
            // 
            // mTxtPassage
            // 
            this.mTxtPassage.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mTxtPassage.Location = new System.Drawing.Point(88, 91);
            this.mTxtPassage.Name = "mTxtPassage";
            this.mTxtPassage.Size = new System.Drawing.Size(364, 26);
            this.mTxtPassage.TabIndex = 2;
            // 
            // mTxtText
            // 
            this.mTxtText.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mTxtText.Location = new System.Drawing.Point(88, 123);
            this.mTxtText.Multiline = true;
            this.mTxtText.Name = "mTxtText";
            this.mTxtText.Size = new System.Drawing.Size(364, 191);
            this.mTxtText.TabIndex = 3;
            // 
            // mBtnOK
            // 
            this.mBtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mBtnOK.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mBtnOK.Location = new System.Drawing.Point(285, 325);
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.Size = new System.Drawing.Size(75, 26);
            this.mBtnOK.TabIndex = 4;
            this.mBtnOK.Text = "OK";
            this.mBtnOK.UseVisualStyleBackColor = true;
            this.mBtnOK.Click += HandleBtnOkClick;
            // 
            // mBtnCancel
            // 
            this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mBtnCancel.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mBtnCancel.Location = new System.Drawing.Point(377, 325);
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.Size = new System.Drawing.Size(75, 26);
            this.mBtnCancel.TabIndex = 5;
            this.mBtnCancel.Text = "Cancel";
            this.mBtnCancel.UseVisualStyleBackColor = true;
            // 
            // EditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 369);
            this.Controls.Add(this.mBtnCancel);
            this.Controls.Add(this.mBtnOK);
            this.Controls.Add(this.mTxtText);
            this.Controls.Add(this.mTxtPassage);
            this.Controls.Add(this.mTxtTopic);
            this.Controls.Add(this.mTxtCategory);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(489, 396);
            this.Name = "EditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verse Editor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Initialization

        public EditForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Data

        private Verse mVerse;
        /// <summary>
        /// Must be assigned before OK is clicked, since the OK handler writes into this object
        /// itself rather than into a copy.
        /// </summary>
        public Verse Verse
        {
            get
            {
                return mVerse;
            }
            set
            {
                mVerse = value;
                this.Bind();
            }
        }

        /// <summary>
        /// Overwrites whatever the user has typed, so setting Verse after editing begins discards
        /// those edits.
        /// </summary>
        private void Bind()
        {
            this.mTxtCategory.Text = mVerse.Category;
            this.mTxtTopic.Text = mVerse.Topic;
            this.mTxtPassage.Text = mVerse.Passage;
            this.mTxtText.Text = mVerse.Text;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Runs before ShowDialog returns OK through mBtnOK's DialogResult, so the caller sees the
        /// updated fields.
        /// </summary>
        private void HandleBtnOkClick(object sender, EventArgs e)
        {
            this.mVerse.Category = this.mTxtCategory.Text;
            this.mVerse.Topic    = this.mTxtTopic.Text;
            this.mVerse.Passage  = this.mTxtPassage.Text;
            this.mVerse.Text     = this.mTxtText.Text;
        }



        #endregion

        /// <summary>
        /// Closes without touching the Verse; KeyPreview lets Escape arrive here from any focused
        /// textbox.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Distinct keeps first occurrences in their order, so the list stays alphabetical
            // after the orderby.
            this.mTxtCategory.AvailableValues = (from verse in DataContext.Instance.Verses
                                                 orderby verse.Category
                                                 select verse.Category).Distinct().ToList();

            this.mTxtTopic.AvailableValues = (from verse in DataContext.Instance.Verses
                                              orderby verse.Topic
                                              select verse.Topic).Distinct().ToList();
        }


    }
}
