/*
 * Shows a hint in an empty, unfocused text box while keeping the real text apart from what the
 * base control displays. The shadowing Text and ForeColor properties keep the real value and color
 * in private fields. Every setter, focus change and text change calls Placeholder, which decides
 * whether the base control shows the hint or the real text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace welranix.s_center
{
    public class PlaceholderTextBox : TextBox
    {
        public string PlaceholderText
        {
            set
            {
                this.placeholderText = value;
                Placeholder();
            }
            get
            {
                return this.placeholderText;
            }
        }

        public Color PlaceholderColor
        {
            set
            {
                this.placeholderColor = value;
                Placeholder();
            }
            get
            {
                return this.placeholderColor;
            }
        }

        /// <summary>
        /// Hides the base Text, so code holding a plain TextBox reference reads base.Text, which
        /// may be the hint.
        /// </summary>
        public new string Text
        {
            set
            {
                this.text = value;
                Placeholder();
            }
            get
            {
                return this.text;
            }
        }

        public new Color ForeColor
        {
            set
            {
                this.foreColor = value;
                Placeholder();
            }
            get
            {
                return this.foreColor;
            }
        }

        /// <summary>
        /// The hint shows only when a hint is set, the real text is empty and the box lacks focus;
        /// e.g. hint "Search", Text "" and unfocused shows "Search" in GrayText unless
        /// PlaceholderColor is set, and gaining focus puts back "" in ForeColor.
        /// </summary>
        private void Placeholder()
        {
            if (this.DesignMode)
                return;
            bool showPlaceholder = !string.IsNullOrEmpty(PlaceholderText) && string.IsNullOrEmpty(Text) && !Focused;
            base.Text = showPlaceholder ? PlaceholderText : Text;
            Color placeholderColor = PlaceholderColor == Color.Empty ? SystemColors.GrayText : PlaceholderColor;
            base.ForeColor = showPlaceholder ? placeholderColor : ForeColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Placeholder();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Placeholder();
        }

        /// <summary>
        /// When the real text is empty and the base box holds the hint, the change was the hint
        /// being written, so it is neither stored as Text nor passed to TextChanged subscribers.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            bool isPlaceholderText = string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(PlaceholderText)
                                                                && PlaceholderText.Equals(base.Text);
            if (isPlaceholderText)
                return;
            Text = base.Text;
            base.OnTextChanged(e);
        }
        
        private string placeholderText;

        private Color placeholderColor;

        private string text;

        private Color foreColor;
    }
}
