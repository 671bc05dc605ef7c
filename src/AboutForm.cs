/*
 * Shows an about dialog whose designer-set label texts hold {0} placeholders that the constructor
 * fills with the running assembly's version and the current year. Each link label opens a fixed
 * web address through the shell, and Escape closes the dialog.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;

namespace JoshuaOneEight
{
    public class AboutForm : Form
    {
        #region Components

        /// <summary>
        /// Stays null unless the designer adds components to it, so Dispose checks before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label mLblTitle;
        private Label mLblAuthor;
        private Label mLblVersion;
        private Label mLblCopyright;
        private LinkLabel mLblCodePlex;
        private LinkLabel mLblNavigators;
        private Label label1;
        private Label label2;
        private LinkLabel mLblNIV;

        #endregion
        #region Initialization

        public AboutForm()
        {
            this.InitializeComponent();

            // Must run after InitializeComponent, because the "Version: {0}" template exists only
            // once the designer has set the label text.
            mLblVersion.Text = string.Format(mLblVersion.Text, Assembly.GetExecutingAssembly().GetName().Version);
            mLblCopyright.Text = string.Format(mLblCopyright.Text, DateTime.Today.Year);
        }

        private void HandleLblCodePlexLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.LaunchUrl("http://verses.example");
        }

        private void HandleLblNavigatorsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.LaunchUrl("http://www.navigators.org/us/resources/illustrations/items/Topical%20Memory%20System");
        }

        private void HandleLblNIVLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.LaunchUrl("http://www.biblegateway.com/versions/New-International-Version-NIV-Bible/");
        }

        /// <summary>
        /// Hands the address straight to Process.Start, relying on the shell to open it with the
        /// default handler.
        /// </summary>
        private void LaunchUrl(string url)
        {
            Process.Start(url);
        }

        #endregion

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches this override even while a
        /// link label has focus.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.mLblTitle = new System.Windows.Forms.Label();
            this.mLblAuthor = new System.Windows.Forms.Label();
            this.mLblVersion = new System.Windows.Forms.Label();
            this.mLblCopyright = new System.Windows.Forms.Label();
            this.mLblCodePlex = new System.Windows.Forms.LinkLabel();
            this.mLblNavigators = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mLblNIV = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // mLblTitle
            // 
            this.mLblTitle.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLblTitle.Location = new System.Drawing.Point(36, 9);
            this.mLblTitle.Name = "mLblTitle";
            this.mLblTitle.Size = new System.Drawing.Size(315, 23);
            this.mLblTitle.TabIndex = 0;
            this.mLblTitle.Text = "Joshua One Eight";
            this.mLblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mLblAuthor
            // 
            this.mLblAuthor.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mLblAuthor.Location = new System.Drawing.Point(36, 47);
            this.mLblAuthor.Name = "mLblAuthor";
            this.mLblAuthor.Size = new System.Drawing.Size(302, 18);
            this.mLblAuthor.TabIndex = 1;
            this.mLblAuthor.Text = "Author: Alex Sample";
            this.mLblAuthor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mLblVersion
            // 
            this.mLblVersion.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mLblVersion.Location = new System.Drawing.Point(36, 73);
            this.mLblVersion.Name = "mLblVersion";
            this.mLblVersion.Size = new System.Drawing.Size(315, 18);
            this.mLblVersion.TabIndex = 2;
            this.mLblVersion.Text = "Version: {0}";
            this.mLblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mLblCopyright
            // 
            this.mLblCopyright.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mLblCopyright.Location = new System.Drawing.Point(36, 99);
            this.mLblCopyright.Name = "mLblCopyright";
            this.mLblCopyright.Size = new System.Drawing.Size(315, 18);
            this.mLblCopyright.TabIndex = 3;
            this.mLblCopyright.Text = "Copyright: 2008-{0}";
            this.mLblCopyright.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mLblCodePlex
            // 
            this.mLblCodePlex.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.mLblCodePlex.Location = new System.Drawing.Point(36, 127);
            this.mLblCodePlex.Name = "mLblCodePlex";
            this.mLblCodePlex.Size = new System.Drawing.Size(315, 18);
            this.mLblCodePlex.TabIndex = 4;
            this.mLblCodePlex.TabStop = true;
            this.mLblCodePlex.Text = "http://verses.example";
            this.mLblCodePlex.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mLblCodePlex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HandleLblCodePlexLinkClicked);
            // 
            // mLblNavigators
            // 
            this.mLblNavigators.AutoSize = true;
            this.mLblNavigators.Location = new System.Drawing.Point(178, 174);
            this.mLblNavigators.Name = "mLblNavigators";
            this.mLblNavigators.Size = new System.Drawing.Size(173, 13);
            this.mLblNavigators.TabIndex = 6;
            this.mLblNavigators.TabStop = true;
            this.mLblNavigators.Text = "Navigators Topical Memory System";
            this.mLblNavigators.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HandleLblNavigatorsLinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Initial verses are provided by:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(57, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Initial verses translation:";
            // 
            // mLblNIV
            // 
            this.mLblNIV.AutoSize = true;
            this.mLblNIV.Location = new System.Drawing.Point(178, 197);
            this.mLblNIV.Name = "mLblNIV";
            this.mLblNIV.Size = new System.Drawing.Size(158, 13);
            this.mLblNIV.TabIndex = 8;
            this.mLblNIV.TabStop = true;
            this.mLblNIV.Text = "New International Version (NIV) ";
            this.mLblNIV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HandleLblNIVLinkClicked);
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 235);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mLblNIV);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mLblNavigators);
            this.Controls.Add(this.mLblCodePlex);
            this.Controls.Add(this.mLblCopyright);
            this.Controls.Add(this.mLblVersion);
            this.Controls.Add(this.mLblAuthor);
            this.Controls.Add(this.mLblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
