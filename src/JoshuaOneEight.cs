/*
 * Lets a user memorize a verse by hiding its words. Setting Verse splits the verse text on single
 * spaces into LearnWord entries, all shown at first. Hide and Show flip a random set of words, up
 * to the number typed in the box, and _ShowLearnWords redraws the text box with hidden words as
 * underscores. Verse must be set before any button is used, because mWords is built only there.
 * Verse carries the data, and Resources loads bitmaps lazily through one cached ResourceManager.
 */
namespace JoshuaOneEight {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Windows.Forms.VisualStyles;
	using System.Drawing;
	using JoshuaOneEight.Properties;

	public partial class LearnForm : Form {
		/// <summary>
		/// One word of the verse and whether it is currently masked; because it is a struct, array
		/// entries must be read, changed and written back.
		/// </summary>
		private struct LearnWord {
			public bool Hide;
			public string Word;

			public string ToString(bool showFirstLetter) {
				string chars;
				if (Hide) {
					if (showFirstLetter && Word.Length > 0) {
						// With the first-letter option, "Lord" becomes "L___"; the length check
						// lets an empty word, produced by two adjacent spaces, yield an empty
						// string instead of failing on Word[0].
						chars = Word[0] + string.Empty.PadRight(Word.Length - 1, '_');
					}
					else {
						// One underscore per character, so "Lord" becomes "____" and the masked
						// text keeps its width in the monospaced verse box.
						chars = string.Empty.PadRight(Word.Length, '_');
					}
				}
				else {
					chars = Word;
				}

				return chars;
			}
		}

		private LearnWord[] mWords;
		private Verse mVerse;

		public LearnForm() {
			InitializeComponent();
		}

		public Verse Verse {
			set {
				mVerse = value;
				_Bind();
			}
		}

		private void _Bind() {
			if (mVerse != null) {
				// Splits on spaces only, so line breaks stay inside words and repeated spaces give
				// empty entries; every word starts shown.
				string[] words = mVerse.Text.Split(new char[] { ' ' });
				mWords = new LearnWord[words.Length];
				for (int i = 0; i < words.Length; i++) {
					LearnWord lw = new LearnWord();

					lw.Word = words[i];
					lw.Hide = false;

					mWords[i] = lw;
				}

				mLblCategory.Text = mVerse.Category;
				mLblTopic.Text = mVerse.Topic;
				mLblVerse.Text = mVerse.Passage;
				mTxtVerse.Text = mVerse.Text;
			}
		}

		private int _GetNumberOfWords() {
			int number;
			// A failed parse, such as an empty box, leaves 0, so Hide and Show then change
			// nothing.
			int.TryParse(mTxtNumberOfWords.Text, out number);
			return number;
		}

		private void _HandleBtnHideClick(object sender, EventArgs e) {
			_HideOrShow(true, _GetNumberOfWords());
		}

		private void _HandleBtnPeekMouseDown(object sender, MouseEventArgs e) {
			mTxtVerse.Text = mVerse.Text;
		}

		private void _HandleBtnPeekMouseUp(object sender, MouseEventArgs e) {
			_ShowLearnWords();
		}

		private void _HandleBtnShowClick(object sender, EventArgs e) {
			_HideOrShow(false, _GetNumberOfWords());
		}
		
		private void _HandleChkShowFirstLetterCheckedChanged(object sender, EventArgs e) {
			_ShowLearnWords();
		}

		private void _HandleTxtNumberOfWordsKeyPress(object sender, KeyPressEventArgs e) {
			// Rejects every key except digits and control keys such as Backspace, keeping the box
			// numeric for _GetNumberOfWords.
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar)) {
				e.Handled = true;
			}
		}

		private void _HandleTxtVerseEnter(object sender, EventArgs e) {
			// Moves focus off the verse box as soon as it is entered, so the user cannot type into
			// it.
			mLblVerse.Focus();
		}

		private void _HideOrShow(bool hide, int number) {
			// Collects the indexes of words not yet in the target state; only these can be
			// flipped.
			List<int> list = new List<int>();
			for (int i = 0; i < mWords.Length; i++) {
				if (mWords[i].Hide != hide) {
					list.Add(i);
				}
			}
			// When there are no more candidates than requested, all of them flip: with 3 shown
			// words and a count of 5, all three are hidden.
			if (list.Count <= number) {
				foreach (int word in list) {
					LearnWord lw = mWords[word];
					lw.Hide = hide;
					mWords[word] = lw;
				}
			}
			else {
				// Otherwise picks the requested number of distinct words: removing each pick from
				// the list keeps it from being chosen twice, so 10 candidates and a count of 5
				// flip exactly 5.
				Random random = new Random();
				for (int i = 0; i < number; i++) {
					int r = random.Next(0, list.Count);
					int w = list[r];
					LearnWord lw = mWords[w];
					lw.Hide = hide;
					mWords[w] = lw;
					list.RemoveAt(r);
				}
			}
			_ShowLearnWords();
		}

		private void _ShowLearnWords() {
			// Rebuilds the text word by word with a trailing space, then trims the final space.
			mTxtVerse.Text = string.Empty;
			foreach (LearnWord word in mWords) {
				mTxtVerse.Text += word.ToString(mChkShowFirstLetter.Checked) + " ";
			}
			mTxtVerse.Text = mTxtVerse.Text.Trim();
		}

		protected override void OnKeyDown(KeyEventArgs e) {
			// KeyPreview is set on the form, so Escape closes it even while a child control has
			// focus.
			if (e.KeyCode == Keys.Escape) {
				Close();
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}
	}
}
namespace JoshuaOneEight {
	using System;

	[Serializable()]
	public class Verse {
		#region -= Instance Declarations =-
		public bool Memorized { get; set; }
		public string Passage { get; set; }
		public string Text { get; set; }
		public string Topic { get; set; }
		public string Category { get; set; }
		#endregion
	}
}
namespace JoshuaOneEight.Properties {

	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	// This class was auto-generated by the StronglyTypedResourceBuilder
	// class via a tool like ResGen or Visual Studio.
	// To add or remove a member, edit your .ResX file then rerun ResGen
	// with the /str option, or rebuild your VS project.
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources {

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}

		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			// Creates the ResourceManager on first use and reuses it afterwards.
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JoshuaOneEight.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap Next {
			get {
				object obj = ResourceManager.GetObject("Next", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap Prev {
			get {
				object obj = ResourceManager.GetObject("Prev", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap Undo {
			get {
				object obj = ResourceManager.GetObject("Undo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
