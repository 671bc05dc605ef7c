namespace JoshuaOneEight {
	public partial class LearnForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TextBox mTxtVerse;
		private System.Windows.Forms.Label mLblVerse;
		private System.Windows.Forms.Button mBtnHide;
		private System.Windows.Forms.TextBox mTxtNumberOfWords;
		private System.Windows.Forms.Label mLblNumberOfWords;
		private System.Windows.Forms.Button mBtnShow;
		private System.Windows.Forms.Button mBtnPeek;
		private System.Windows.Forms.CheckBox mChkShowFirstLetter;
		private System.Windows.Forms.Label mLblTopic;
		private System.Windows.Forms.Label mLblCategory;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LearnForm));
			this.mTxtVerse = new System.Windows.Forms.TextBox();
			this.mLblVerse = new System.Windows.Forms.Label();
			this.mBtnHide = new System.Windows.Forms.Button();
			this.mTxtNumberOfWords = new System.Windows.Forms.TextBox();
			this.mLblNumberOfWords = new System.Windows.Forms.Label();
			this.mBtnShow = new System.Windows.Forms.Button();
			this.mBtnPeek = new System.Windows.Forms.Button();
			this.mChkShowFirstLetter = new System.Windows.Forms.CheckBox();
			this.mLblTopic = new System.Windows.Forms.Label();
			this.mLblCategory = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mTxtVerse
			// 
			this.mTxtVerse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mTxtVerse.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mTxtVerse.Location = new System.Drawing.Point(12, 72);
			this.mTxtVerse.Multiline = true;
			this.mTxtVerse.Name = "mTxtVerse";
			this.mTxtVerse.Size = new System.Drawing.Size(468, 243);
			this.mTxtVerse.TabIndex = 0;
			this.mTxtVerse.TabStop = false;
			this.mTxtVerse.Enter += new System.EventHandler(this._HandleTxtVerseEnter);
			// 
			// mLblVerse
			// 
			this.mLblVerse.AutoSize = true;
			this.mLblVerse.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLblVerse.Location = new System.Drawing.Point(7, 47);
			this.mLblVerse.Name = "mLblVerse";
			this.mLblVerse.Size = new System.Drawing.Size(44, 19);
			this.mLblVerse.TabIndex = 1;
			this.mLblVerse.Text = "Verse";
			// 
			// mBtnHide
			// 
			this.mBtnHide.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.mBtnHide.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mBtnHide.Location = new System.Drawing.Point(242, 334);
			this.mBtnHide.Name = "mBtnHide";
			this.mBtnHide.Size = new System.Drawing.Size(75, 27);
			this.mBtnHide.TabIndex = 3;
			this.mBtnHide.Text = "Hide";
			this.mBtnHide.UseVisualStyleBackColor = true;
			this.mBtnHide.Click += new System.EventHandler(this._HandleBtnHideClick);
			// 
			// mTxtNumberOfWords
			// 
			this.mTxtNumberOfWords.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.mTxtNumberOfWords.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mTxtNumberOfWords.Location = new System.Drawing.Point(145, 323);
			this.mTxtNumberOfWords.Name = "mTxtNumberOfWords";
			this.mTxtNumberOfWords.Size = new System.Drawing.Size(44, 26);
			this.mTxtNumberOfWords.TabIndex = 1;
			this.mTxtNumberOfWords.Text = "5";
			this.mTxtNumberOfWords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._HandleTxtNumberOfWordsKeyPress);
			// 
			// mLblNumberOfWords
			// 
			this.mLblNumberOfWords.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.mLblNumberOfWords.AutoSize = true;
			this.mLblNumberOfWords.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLblNumberOfWords.Location = new System.Drawing.Point(14, 325);
			this.mLblNumberOfWords.Name = "mLblNumberOfWords";
			this.mLblNumberOfWords.Size = new System.Drawing.Size(125, 19);
			this.mLblNumberOfWords.TabIndex = 4;
			this.mLblNumberOfWords.Text = "Number of Words";
			// 
			// mBtnShow
			// 
			this.mBtnShow.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.mBtnShow.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mBtnShow.Location = new System.Drawing.Point(323, 333);
			this.mBtnShow.Name = "mBtnShow";
			this.mBtnShow.Size = new System.Drawing.Size(75, 28);
			this.mBtnShow.TabIndex = 4;
			this.mBtnShow.Text = "Show";
			this.mBtnShow.UseVisualStyleBackColor = true;
			this.mBtnShow.Click += new System.EventHandler(this._HandleBtnShowClick);
			// 
			// mBtnPeek
			// 
			this.mBtnPeek.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.mBtnPeek.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mBtnPeek.Location = new System.Drawing.Point(404, 333);
			this.mBtnPeek.Name = "mBtnPeek";
			this.mBtnPeek.Size = new System.Drawing.Size(75, 28);
			this.mBtnPeek.TabIndex = 5;
			this.mBtnPeek.Text = "Peek";
			this.mBtnPeek.UseVisualStyleBackColor = true;
			this.mBtnPeek.MouseDown += new System.Windows.Forms.MouseEventHandler(this._HandleBtnPeekMouseDown);
			this.mBtnPeek.MouseUp += new System.Windows.Forms.MouseEventHandler(this._HandleBtnPeekMouseUp);
			// 
			// mChkShowFirstLetter
			// 
			this.mChkShowFirstLetter.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.mChkShowFirstLetter.AutoSize = true;
			this.mChkShowFirstLetter.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mChkShowFirstLetter.Location = new System.Drawing.Point(18, 348);
			this.mChkShowFirstLetter.Name = "mChkShowFirstLetter";
			this.mChkShowFirstLetter.Size = new System.Drawing.Size(138, 23);
			this.mChkShowFirstLetter.TabIndex = 2;
			this.mChkShowFirstLetter.Text = "Show first letter";
			this.mChkShowFirstLetter.UseVisualStyleBackColor = true;
			this.mChkShowFirstLetter.CheckedChanged += new System.EventHandler(this._HandleChkShowFirstLetterCheckedChanged);
			// 
			// mLblTopic
			// 
			this.mLblTopic.AutoSize = true;
			this.mLblTopic.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLblTopic.Location = new System.Drawing.Point(7, 28);
			this.mLblTopic.Name = "mLblTopic";
			this.mLblTopic.Size = new System.Drawing.Size(43, 19);
			this.mLblTopic.TabIndex = 6;
			this.mLblTopic.Text = "Topic";
			// 
			// mLblCategory
			// 
			this.mLblCategory.AutoSize = true;
			this.mLblCategory.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLblCategory.Location = new System.Drawing.Point(8, 9);
			this.mLblCategory.Name = "mLblCategory";
			this.mLblCategory.Size = new System.Drawing.Size(64, 19);
			this.mLblCategory.TabIndex = 7;
			this.mLblCategory.Text = "Category";
			// 
			// LearnForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(492, 383);
			this.Controls.Add(this.mLblCategory);
			this.Controls.Add(this.mLblTopic);
			this.Controls.Add(this.mTxtNumberOfWords);
			this.Controls.Add(this.mChkShowFirstLetter);
			this.Controls.Add(this.mBtnPeek);
			this.Controls.Add(this.mBtnShow);
			this.Controls.Add(this.mLblNumberOfWords);
			this.Controls.Add(this.mBtnHide);
			this.Controls.Add(this.mLblVerse);
			this.Controls.Add(this.mTxtVerse);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(500, 410);
			this.Name = "LearnForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Verse Memorization Tool";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
