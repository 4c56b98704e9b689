// A small stand-in for ComponentOne C1Input, written from the program's calls and built on
// System.Windows.Forms. This file holds the text box (a TextBox that keeps a typed Value,
// converts it by its culture and types over an edit mask), the label, the button and the small
// format types they carry.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>
    /// Colour schemes of the controls; the stand-in keeps the setting and paints as WinForms does.
    /// </summary>
    public enum VisualStyle
    {
        Office2007Silver,
        Office2010Silver
    }

    /// <summary>
    /// Where the caret goes when a text box gets the focus.
    /// </summary>
    public enum InitialSelectionEnum
    {
        SelectAll,
        AtBeginning,
        CaretAtStart
    }

    /// <summary>
    /// Which parts of a FormatInfo follow the control's own settings.
    /// </summary>
    [Flags]
    public enum FormatInfoInheritFlags
    {
        None = 0
    }

    /// <summary>
    /// A display or edit format. Only its inherit flags are set by the program.
    /// </summary>
    public class FormatInfo
    {
        public FormatInfoInheritFlags Inherit { get; set; }
    }

    /// <summary>
    /// The edit mask of a text box: '#' a digit, space or sign, '0' a digit, '9' a digit or space,
    /// '?' and 'L' a letter, 'A' and 'a' a letter or digit, '&amp;' and 'C' any character, '\' makes
    /// the next character literal; every other character is a literal shown as is.
    /// </summary>
    public class MaskInfo
    {
        public string EditMask { get; set; }
    }

    /// <summary>
    /// Passed to C1TextBox.OnCultureInfoSetup once the control has built its culture.
    /// </summary>
    public class CultureInfoSetupEventArgs : EventArgs
    {
        internal CultureInfoSetupEventArgs(CultureInfo cultureInfo)
        {
            CultureInfo = cultureInfo;
        }

        public CultureInfo CultureInfo { get; private set; }
    }

    /// <summary>
    /// A TextBox with a typed Value. Value is converted to DataType with the culture chosen by
    /// Culture (an LCID); unless TextDetached is set, Value and the text follow each other. With an
    /// EditMask whose length matches the text, typing overwrites the mask positions in place and
    /// skips the literals, with '_' as the blank.
    /// </summary>
    public class C1TextBox : TextBox, ISupportInitialize
    {
        private const char PromptChar = '_';

        private readonly MaskInfo maskInfo = new MaskInfo();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();
        private object value = DBNull.Value;
        private Type dataType = typeof(string);
        private int culture = CultureInfo.CurrentCulture.LCID;
        private bool userCultureOverride = true;
        private CultureInfo cultureInfo = CultureInfo.CurrentCulture;
        private bool settingUpCulture;

        public event EventHandler ValueChanged;

        public Color BorderColor { get; set; }

        public C1Label Label { get; set; }

        public bool TextDetached { get; set; }

        public InitialSelectionEnum InitialSelection { get; set; }

        public VisualStyle VisualStyle { get; set; }

        public VisualStyle VisualStyleBaseStyle { get; set; }

        public MaskInfo MaskInfo
        {
            get { return maskInfo; }
        }

        public FormatInfo DisplayFormat
        {
            get { return displayFormat; }
        }

        public FormatInfo EditFormat
        {
            get { return editFormat; }
        }

        public string EditMask
        {
            get { return maskInfo.EditMask; }
            set { maskInfo.EditMask = value; }
        }

        /// <summary>
        /// The LCID of the culture used to convert and show Value (127 is the invariant culture).
        /// </summary>
        public int Culture
        {
            get { return culture; }
            set
            {
                culture = value;
                SetupCulture();
            }
        }

        public bool UserCultureOverride
        {
            get { return userCultureOverride; }
            set
            {
                userCultureOverride = value;
                SetupCulture();
            }
        }

        public Type DataType
        {
            get { return dataType; }
            set { dataType = value ?? typeof(string); }
        }

        /// <summary>
        /// The value, converted to DataType by the control's culture. Null, DBNull and blank text
        /// for a non-string type give DBNull; a value that does not convert leaves Value as it was,
        /// so reading Value back gives the last good value.
        /// </summary>
        public object Value
        {
            get { return value; }
            set
            {
                object converted;
                if (!TryConvertValue(value, out converted) || Equals(converted, this.value))
                    return;
                this.value = converted;
                if (!TextDetached)
                    base.Text = FormatValue(converted);
                OnValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>
        /// Called each time the control has built its culture from Culture and UserCultureOverride.
        /// </summary>
        protected virtual void OnCultureInfoSetup(CultureInfoSetupEventArgs e)
        {
        }

        private void SetupCulture()
        {
            try
            {
                cultureInfo = new CultureInfo(culture, userCultureOverride);
            }
            catch (ArgumentException)
            {
                cultureInfo = CultureInfo.CurrentCulture;
            }

            // A handler that sets Culture again only rebuilds the culture.
            if (settingUpCulture)
                return;
            settingUpCulture = true;
            try
            {
                OnCultureInfoSetup(new CultureInfoSetupEventArgs(cultureInfo));
            }
            finally
            {
                settingUpCulture = false;
            }
        }

        private bool TryConvertValue(object newValue, out object converted)
        {
            converted = DBNull.Value;
            if (newValue == null || newValue is DBNull)
                return true;
            converted = newValue;
            if (dataType.IsInstanceOfType(newValue))
                return true;
            if (dataType == typeof(string))
            {
                converted = Convert.ToString(newValue, cultureInfo);
                return true;
            }

            string text = newValue as string;
            if (text != null && text.Trim().Length == 0)
            {
                converted = DBNull.Value;
                return true;
            }
            try
            {
                if (text != null && dataType == typeof(DateTime))
                    converted = DateTime.Parse(text, cultureInfo);
                else
                    converted = Convert.ChangeType(text != null ? (object)text.Trim() : newValue, dataType, cultureInfo);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return false;
            }
        }

        private string FormatValue(object shown)
        {
            if (shown is DBNull)
                return "";
            if (shown is DateTime)
                return ((DateTime)shown).ToString("d", cultureInfo);
            IFormattable formattable = shown as IFormattable;
            return formattable != null ? formattable.ToString(null, cultureInfo) : shown.ToString();
        }

        /// <summary>
        /// Without TextDetached the text typed by the user becomes the Value when the control is
        /// validated.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!TextDetached && !e.Cancel)
                Value = base.Text;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (InitialSelection == InitialSelectionEnum.SelectAll)
                SelectAll();
            else
                Select(0, 0);
        }

        #region Edit mask

        /// <summary>
        /// The placeholder of each text position, or '\0' for a literal. Null when there is no
        /// mask or the text does not line up with it, so the box then edits as a plain TextBox.
        /// </summary>
        private char[] MaskSlots()
        {
            string mask = maskInfo.EditMask;
            if (string.IsNullOrEmpty(mask))
                return null;
            char[] slots = new char[mask.Length];
            int count = 0;
            bool hasPlaceholder = false;
            for (int i = 0; i < mask.Length; i++)
            {
                char c = mask[i];
                if (c == '\\' && i + 1 < mask.Length)
                {
                    slots[count++] = '\0';
                    i++;
                }
                else if ("#09?LAa&C".IndexOf(c) >= 0)
                {
                    slots[count++] = c;
                    hasPlaceholder = true;
                }
                else
                    slots[count++] = '\0';
            }
            if (!hasPlaceholder || count != base.Text.Length)
                return null;
            Array.Resize(ref slots, count);
            return slots;
        }

        private static bool Accepts(char slot, char c)
        {
            switch (slot)
            {
                case '#': return char.IsDigit(c) || c == ' ' || c == '+' || c == '-';
                case '0': return char.IsDigit(c);
                case '9': return char.IsDigit(c) || c == ' ';
                case '?':
                case 'L': return char.IsLetter(c);
                case 'A':
                case 'a': return char.IsLetterOrDigit(c);
                default: return true;
            }
        }

        private void SetMaskedText(char[] text, int caret)
        {
            base.Text = new string(text);
            Select(Math.Min(caret, text.Length), 0);
        }

        private static void ClearSlots(char[] text, char[] slots, int start, int length)
        {
            for (int i = start; i < start + length && i < text.Length; i++)
                if (slots[i] != '\0')
                    text[i] = PromptChar;
        }

        /// <summary>
        /// Typing over a mask: the character goes to the first mask position at or after the caret,
        /// replacing a selection; Backspace blanks the position before the caret.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly)
                return;
            char[] slots = MaskSlots();
            if (slots == null)
                return;
            char c = e.KeyChar;
            if (c != '\b' && char.IsControl(c))
                return;

            e.Handled = true;
            char[] text = base.Text.ToCharArray();
            int start = SelectionStart;
            int length = SelectionLength;

            if (c == '\b')
            {
                if (length > 0)
                {
                    ClearSlots(text, slots, start, length);
                    SetMaskedText(text, start);
                    return;
                }
                int back = start - 1;
                while (back >= 0 && slots[back] == '\0')
                    back--;
                if (back < 0)
                    return;
                text[back] = PromptChar;
                SetMaskedText(text, back);
                return;
            }

            if (CharacterCasing == CharacterCasing.Upper)
                c = char.ToUpper(c, CultureInfo.CurrentCulture);
            else if (CharacterCasing == CharacterCasing.Lower)
                c = char.ToLower(c, CultureInfo.CurrentCulture);

            int pos = start;
            while (pos < slots.Length && slots[pos] == '\0')
                pos++;
            if (pos >= slots.Length || !Accepts(slots[pos], c))
                return;

            ClearSlots(text, slots, start, length);
            text[pos] = c;
            int caret = pos + 1;
            while (caret < slots.Length && slots[caret] == '\0')
                caret++;
            SetMaskedText(text, caret);
        }

        /// <summary>
        /// Delete blanks the selection, or the mask position at the caret.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || e.KeyCode != Keys.Delete)
                return;
            char[] slots = MaskSlots();
            if (slots == null)
                return;

            e.Handled = true;
            e.SuppressKeyPress = true;
            char[] text = base.Text.ToCharArray();
            int start = SelectionStart;
            if (SelectionLength > 0)
                ClearSlots(text, slots, start, SelectionLength);
            else
            {
                int pos = start;
                while (pos < slots.Length && slots[pos] == '\0')
                    pos++;
                if (pos >= slots.Length)
                    return;
                text[pos] = PromptChar;
            }
            SetMaskedText(text, start);
        }

        #endregion

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A Label that shows its Value unless TextDetached is set.
    /// </summary>
    public class C1Label : Label, ISupportInitialize
    {
        private object value;

        public bool TextDetached { get; set; }

        public VisualStyle VisualStyleBaseStyle { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (!TextDetached)
                    Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A plain Button.
    /// </summary>
    public class C1Button : Button
    {
    }
}
