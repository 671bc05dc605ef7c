/*
 * Completes typed text from AvailableValues. After a typed character, the first entry starting
 * with the current text replaces it, and the added tail stays selected so further typing
 * overwrites it. Gaining focus selects all text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JoshuaOneEight.Windows
{
    public class AutoFillTextBox : TextBox
    {
        public List<string> AvailableValues { get; set; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            this.SelectionStart = 0;
            this.SelectionLength = this.Text.Length;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            if (this.AvailableValues != null && mLastPressedKey.HasValue)
            {
                // Backspace is a control character and skips completion, so deleting the selected
                // tail is not undone.
                if (char.IsLetterOrDigit(mLastPressedKey.Value) || char.IsPunctuation(mLastPressedKey.Value) || char.IsWhiteSpace(mLastPressedKey.Value))
                {
                    var result = this.AvailableValues.FirstOrDefault(value => value.StartsWith(this.Text));
                    if (!string.IsNullOrEmpty(result))
                    {
                        // Typing "GR" with GOSPEL and GRACE available gives GRACE with the
                        // selection starting after "GR".
                        var cursorPosition = this.Text.Length;

                        this.Text = result;
                        this.SelectionStart = cursorPosition;
                        this.SelectionLength = result.Length;
                    }

                    // Cleared so that Text set from code, such as by a form's binding, does not
                    // trigger completion.
                    mLastPressedKey = null;
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            mLastPressedKey = e.KeyChar;
            base.OnKeyPress(e);
        }

        private char? mLastPressedKey;
    }
}
