/*
 * Provides a C1TextBox-based input box that edits plain numbers, free text, or angles shown as
 * degrees, minutes and seconds with a sign or hemisphere letter. MaskType picks the mode and,
 * through SetMaskType, builds the edit mask and its blank underscore template from viewPrecision,
 * which FieldPrecision and ConversionFactor keep up to date. Text written through the overriding
 * Text setter is parsed into the base Value. Keystrokes are screened in two steps: OnKeyDown
 * checks the key against the caret position and the current digits and sets illegalKey, then
 * OnKeyPress swallows the character. Enter and leaving the control both run PushEnterKeyEvent and
 * then LeaveEvent, which parse the text into Value and rewrite it in normal form; numeric mode
 * accepts arithmetic expressions evaluated by the JScript engine, and FieldValue scales Value by
 * the conversion factor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

using C1.Win.C1Input;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Text.RegularExpressions;

namespace EvdaNor.Controls
{
    /// <summary>
    /// Value, MaskInfo, EditMask, InitialSelection, Culture and the other format properties used
    /// below come from C1TextBox; the members here replace how text is parsed, displayed, pasted
    /// and typed, and keep Value in step with Text.
    /// </summary>
    public class UniEditBox : C1TextBox
    {
        #region Dispose() - User Code
        /// <summary>
        /// Disposes the container created in InitializeComponent only on an explicit Dispose call
        /// (disposing true), then lets C1TextBox release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion //Dispose()

        #region InitializeComponent() - User Code
        /// <summary>
        /// Created by InitializeComponent and released in Dispose; nothing in this class adds
        /// components to it.
        /// </summary>
        IContainer components = null;
        private void InitializeComponent()
        {
            this.components = new Container();
        }
        #endregion //InitializeComponent()

        #region Constants and Enums
        /// <summary>
        /// The four angle modes use a degree–minute–second mask with underscore placeholders;
        /// numeric and none have no mask. Much of the code tests "neither numeric nor none" to mean
        /// one of the four angle modes, so a new member would fall into that group.
        /// </summary>
        public enum MaskTypeEnum
        {
            angle360,
            angle180,
            longitude,
            latitude,
            numeric,
            none
        }
        #endregion //Constants and Enums
        #region Fields (User Code)
        /// <summary>
        /// Last committed text, taken on '=' in numeric mode, on Enter and on leaving the control;
        /// Ctrl+Z writes it back through the Text setter. It stays null until one of those events
        /// happens.
        /// </summary>
        private string preValue = null;
        /// <summary>
        /// Per-keystroke verdict: cleared at the start of each OnKeyDown, possibly set by the
        /// SetHandled* checks, and read in OnKeyPress, which follows KeyDown for character keys.
        /// </summary>
        private bool illegalKey = false;
        /// <summary>
        /// Derived by CalculateViewPrecision: the number of fractional-second digits in the angle
        /// masks and the rounding digits applied to numeric text. Starts at 4, which matches
        /// basePrecision with a factor of 1.
        /// </summary>
        private int viewPrecision = 4;
        /// <summary>
        /// Backing store of FieldPrecision, the precision requested before the conversion factor is
        /// taken into account.
        /// </summary>
        private int basePrecision = 4;
        /// <summary>
        /// Multiplier from the stored Value to FieldValue; 1 means the two are equal.
        /// </summary>
        private double conversionFactor = 1;
        /// <summary>
        /// Unit abbreviation set by Set and exposed through Abbr; empty until Set receives a unit
        /// row.
        /// </summary>
        private string abbr = "";
        #endregion //Fields (User Code)

        #region Construction (User Code)
        /// <summary>
        /// InitializeComponent runs first so the container exists; the defaults then go through
        /// property setters, which already build a mask and blank text.
        /// </summary>
        public UniEditBox()
        {
            InitializeComponent();
            InitializeDefaultValues();
        }

        private void InitializeDefaultValues()
        {
            this.CharacterCasing = CharacterCasing.Upper;
            this.TextAlign = HorizontalAlignment.Right;
            this.UserCultureOverride = false;
            this.Culture = 127;
            // _maskType still holds its default value, angle360 (the first enum member), so this
            // setter builds an angle360 mask that the MaskType assignment below replaces with the
            // numeric one.
            this.FieldPrecision = 4;
            this.DataType = typeof(double);
            // Runs SetMaskType for numeric mode, leaving no edit mask and the text "0".
            this.MaskType = MaskTypeEnum.numeric;
            this.TextDetached = true;
            this.InitialSelection = InitialSelectionEnum.SelectAll;
            this.AutoSize = false;
        }
        #endregion //Construction (User Code)

        #region Members (User Code)
        /// <summary>
        /// Backing field of MaskType; the paste, template and parsing helpers read it directly.
        /// </summary>
        private MaskTypeEnum _maskType;
        /// <summary>
        /// Every enum member's branch rewrites the edit mask and replaces the text with that mode's
        /// blank template ("0" for numeric, null for none), so a typed value is lost;
        /// CalculateViewPrecision and FieldPrecision reassign this property to get exactly that
        /// rebuild.
        /// </summary>
        [MergableProperty(true), Category("Format"), Browsable(true)]
        public MaskTypeEnum MaskType
        {
            get
            {
                return _maskType;
            }
            set
            {
                _maskType = value;
                CharacterCasing = CharacterCasing.Upper;

                if (_maskType == MaskTypeEnum.angle360)
                {
                    MaskInfo.EditMask = "###°##′##.######″";
                    // With viewPrecision 4 this gives the mask ###°##′##.####″ and the blank text
                    // ___°__′__.____″: three degree digits, two minute digits, two second digits
                    // and the fraction.
                    this.SetMaskType("###°##′##.", "″", "___°__′__.", "″");
                }
                else if (_maskType == MaskTypeEnum.angle180)
                {
                    // One more leading position holds the sign, so the blank text starts with +
                    // and degrees stay three digits, e.g. +___°__′__.____″.
                    this.SetMaskType("####°##′##.", "″", "+___°__′__.", "″");
                }
                else if (_maskType == MaskTypeEnum.longitude)
                {
                    // The trailing ? position takes the hemisphere letter, which the blank text
                    // starts as E.
                    this.SetMaskType("###°##′##.", "″?", "___°__′__.", "″E");
                }
                else if (_maskType == MaskTypeEnum.latitude)
                {
                    // Latitude has only two degree digits, so every later position sits one to the
                    // left of the longitude layout; the hemisphere starts as N.
                    this.SetMaskType("##°##′##.", "″?", "__°__′__.", "″N");
                }
                else if (_maskType == MaskTypeEnum.numeric)
                {
                    // SetMaskType ignores the mask pieces for numeric, so EditMask is cleared and
                    // the text becomes "0", which the Text setter turns into Value 0.
                    this.SetMaskType(null, null, "0", null);
                }
                else if (_maskType == MaskTypeEnum.none)
                {
                    // No mask and a null text; the Text setter's none branch stores null in both
                    // Text and Value.
                    this.SetMaskType(null, null, null, null);
                    // don't mangle user entries (case sensitive)
                    CharacterCasing = CharacterCasing.Normal;
                }
            }
        }
        /// <summary>
        /// Read-only; only Set changes it.
        /// </summary>
        public string Abbr { get { return abbr; } }

        /// <summary>
        /// Configures precision, mask and conversion factor from a unit-of-measure row. Length
        /// units get 0 or 4 decimals; the UOM_DMS angle unit gets the longitude or latitude mask
        /// (chosen by bLongitude) with 1 or 5 fractional-second digits; other angle units stay
        /// numeric with 7 or 11 decimals. A null row resets to factor 1 and numeric mode. Any other
        /// UnitType only updates the factor and abbreviation and keeps the current precision and
        /// mode.
        /// </summary>
        public void Set(CRSDataSet.UnitOfMeasureRow uom, bool shortFormat = false, bool bLongitude = false)
        {
            if (uom != null)
            {
                // The field is written directly rather than through ConversionFactor, and before
                // FieldPrecision is set, so the single recalculation triggered by FieldPrecision
                // already sees the new factor.
                this.conversionFactor = uom.ConversionFactor;
                abbr = NortaNix.Formatters.GetLocalizedAbbreviation(uom.UnitID, uom.Table.DataSet as CRSDataSet);
                if (uom.UnitType == "length")
                {
                    // Each FieldPrecision and MaskType assignment here rebuilds the mask and
                    // resets the text, so a value has to be loaded after Set.
                    this.FieldPrecision = shortFormat ? 0 : 4;
                    this.MaskType = MaskTypeEnum.numeric;
                }
                else if (uom.UnitType == "angle")
                {
                    if (uom.UnitID == "UOM_DMS")
                    {
                        this.FieldPrecision = shortFormat ? 1 : 5;
                        this.MaskType = bLongitude ? MaskTypeEnum.longitude : MaskTypeEnum.latitude;
                    }
                    else
                    {
                        this.FieldPrecision = shortFormat ? 7 : 11;
                        this.MaskType = MaskTypeEnum.numeric;
                    }
                }
            }
            else
            {
                this.conversionFactor = 1;
                this.FieldPrecision = shortFormat ? 0 : 4;
                this.MaskType = MaskTypeEnum.numeric;
            }
        }

        /// <summary>
        /// In numeric mode the view precision grows with the factor's order of magnitude:
        /// ceil(log10(factor) + basePrecision), clamped to 0..12. With basePrecision 4, factor 1
        /// gives 4, factor 1000 gives 7 and factor 0.001 gives 1. Angle modes use basePrecision
        /// unchanged.
        /// </summary>
        private void CalculateViewPrecision()
        {
            if (MaskType == MaskTypeEnum.numeric)
                this.viewPrecision = Math.Min(12, Math.Max(0, Math.Max(0, (int)Math.Ceiling(Math.Log10(this.conversionFactor) + basePrecision))));
            else
                this.viewPrecision = basePrecision;
            // Reassigning MaskType to itself reruns SetMaskType, so the mask and blank text use
            // the new viewPrecision; it also discards the current text.
            MaskType = MaskType;
        }


        /// <summary>
        /// Setting it recalculates viewPrecision and rebuilds the mask, so the current text is
        /// replaced with the blank template.
        /// </summary>
        [Category("Format")]
        public int FieldPrecision
        {
            get { return this.basePrecision; }
            set
            {
                this.basePrecision = value;  
                CalculateViewPrecision();
                MaskType = _maskType;
            }
        }

        /// <summary>
        /// Changing the factor recalculates viewPrecision, which rebuilds the mask and resets the
        /// text; Value itself is not rescaled.
        /// </summary>
        [Category("Data")]
        public double ConversionFactor
        {
            get { return conversionFactor; }
            set 
            { 
                conversionFactor = value;
                CalculateViewPrecision();
            }
        }

        /// <summary>
        /// Value scaled into caller units. In numeric and the angle modes the getter unboxes Value
        /// as a double and multiplies it by the factor, so Value must hold a boxed double there; in
        /// none mode Value is returned as stored.
        /// </summary>
        [Category("Data")]
        public object FieldValue
        {
            get
            {
                if (MaskType != MaskTypeEnum.none)
                    return conversionFactor * ((double)this.Value);
                else
                    return this.Value;
            }
            set
            {
                // Accepts any object whose ToString is a number with a dot or comma decimal,
                // divides it by the factor and stores the result. Example: factor 1000 and "2,5"
                // store 0.0025.
                if (MaskType != MaskTypeEnum.none)
                {
                    this.Value = double.Parse(value.ToString().Replace(",", ".").Trim(), CultureInfo.InvariantCulture) / conversionFactor;
                    if (MaskType != MaskTypeEnum.numeric)
                    {
                        bool bOK = true;
                        string str = this.GetInputString(this.Text, ref bOK);
                        double _value = this.GetInputValue(str);

                        // Value.ToString() has no degree marks, so the Text setter takes its
                        // decimal-degree branch and builds the DMS display; a comma written by the
                        // current culture is turned back into a dot there.
                        this.Text = this.Value.ToString();
                    }
                    else
                    {
                        bool bOK = true;
                        // Evaluates the current text; if it no longer equals Value (compared as
                        // strings), the text is rebuilt from Value. Text failing GetInputNumeric's
                        // character filter shows its message box and counts as 0.
                        object _value = this.GetInputNumeric(this.Text, ref bOK);
                        if (_value.ToString() != this.Value.ToString())
                        this.Text = this.Value.ToString();
                    }
                }
                else
                {
                    // In none mode the object is stored as is, and the text follows its ToString.
                    this.Value = value;
                    if( this.Text != this.Value.ToString() )
                        this.Text = this.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Every text assignment, including those made inside this class, passes through here and
        /// also sets Value. Only FormatException and NullReferenceException are caught; other
        /// exceptions from the parsing helpers reach the caller.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                try
                {
                    if (MaskType != MaskTypeEnum.none && MaskType != MaskTypeEnum.numeric)
                    {
                        bool isUnderBar = value.Contains("_");
                        bool isDegree = value.Contains("°");
                        bool isArcminute = value.Contains("′");
                        bool isArcsecond = value.Contains("″");

                        // An unfinished template such as ___°__′__.____″ is shown as is, and Value
                        // becomes 0.
                        if (isUnderBar && (isDegree || isArcminute || isArcsecond))
                        {
                            base.Text = value.Replace(",", ".");
                            this.Value = 0;
                        }
                        else if (isDegree || isArcminute || isArcsecond)
                        {
                            // A complete DMS string is shown as typed and its value is read back
                            // through GetInputString and GetInputValue; for example, latitude
                            // 35°30′15.2500″S gives about -35.50424.
                            base.Text = value.Replace(",", ".");
                            bool check = true;
							string str = this.GetInputString(value.Replace(",", "."), ref check);
                            this.Value = this.GetInputValue(str);
                        }
                        else
                        {
                            // Text with no marks is taken as decimal degrees: SetOutputText builds
                            // the DMS display and Value is the parsed number. With viewPrecision
                            // 4, 12.5 in angle360 shows 012°30′00.0000″ and stores 12.5.
                            base.Text = this.SetOutputText(value.Replace(",", "."));
                            this.Value = double.Parse(value.Replace(",", "."), CultureInfo.InvariantCulture);
                        }
                    }
                    else if (MaskType == MaskTypeEnum.numeric)
                    {
                        // Numeric text is cut back one character at a time until it parses, so
                        // "12.3abc" yields 12.3 and text that never parses yields 0; the result is
                        // rounded to viewPrecision and written back in invariant form.
                        double val = 0;
                        string v = value.Replace(",", ".").Trim();
                        bool bOK = false;
                        while (v.Length > 0 && !bOK)
                        {
                            try
                            {
                                val = double.Parse(v, CultureInfo.InvariantCulture);
                                bOK = true;
                            }
                            catch
                            {
                                v = v.Substring(0, v.Length - 1);
                            }
                        }
                        val = Math.Round(val, this.viewPrecision);
                        base.Text = val.ToString(CultureInfo.InvariantCulture);
                        this.Value = val;
                    }
                    else if (MaskType == MaskTypeEnum.none)
                    {
                        // Free text is stored unchanged in both Text and Value.
                        base.Text = value;
                        this.Value = value;
                    }
                }
                catch (FormatException)
                {
                    // A parse failure resets the display to the mode's blank template without
                    // touching Value.
                    SetFieldTextException();
                }
                catch (NullReferenceException)
                {
                    // A null assignment in a masked mode only shows a message; the text stays as
                    // it was, since the exception comes before base.Text is written.
                    if (MaskType != MaskTypeEnum.none)
                        MessageBox.Show("Text = null");
                }
            }
        }
        #endregion  //Members (User Code) 

        #region Methods (User Code) 
        #region OnCultureInfoSetup
        /// <summary>
        /// Whenever the base control sets up culture information, the same two settings as
        /// InitializeDefaultValues are applied again; the base handler is not called.
        /// </summary>
        protected override void OnCultureInfoSetup(CultureInfoSetupEventArgs e)
        {
            this.UserCultureOverride = false;
            this.Culture = 127;
        }
        #endregion //OnCultureInfoSetup

        #region OnKeyDown
        /// <summary>
        /// In the angle modes the current text is reduced to its digits and split into the first
        /// digit, the second digit and the rest as one Int64, which go with the caret to the mode's
        /// checker. Example: latitude 35°30′15.2500″S gives 3530152500, so the first is 3, the
        /// second 5 and the rest 30152500. Numeric mode checks the key alone, and base.OnKeyDown
        /// runs afterwards in every mode.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            illegalKey = false;
            if (MaskType != MaskTypeEnum.numeric && MaskType != MaskTypeEnum.none)
            {
                if (this.Text.Length > 0)
                {
                    string str = this.GetCurrentString(this.Text);
                    string rest = null;
                    for (int i = 2; i < str.Length; i++)
                        rest += str[i].ToString();

                    int p0 = int.Parse(str[0].ToString(), CultureInfo.InvariantCulture);
                    int p1 = int.Parse(str[1].ToString(), CultureInfo.InvariantCulture);
                    // Int64.Parse throws if the stripped text is shorter than three characters,
                    // since rest is then null.
                    Int64 p2 = Int64.Parse(rest, CultureInfo.InvariantCulture);
                
                    // The caret index is compared with fixed positions in the mask layout, so the
                    // checks depend on the templates built by SetMaskType.
                    int caret = this.SelectionStart;
                    if (MaskType == MaskTypeEnum.angle360)
                    {
                        // Names shift by one here: p0 arrives as p1, p1 as p2 and p2 as p3 in each
                        // SetHandled* method.
                        this.SetHandledAngle360(caret, p0, p1, p2, e);
                    }
                    else if (MaskType == MaskTypeEnum.angle180)
                    {
                        this.SetHandledAngle180(caret, p0, p1, p2, e);
                    }
                    else if (MaskType == MaskTypeEnum.longitude)
                    {
                        this.SetHandledLongitude(caret, p0, p1, p2, e);
                    }
                    else if (MaskType == MaskTypeEnum.latitude)
                    {
                        this.SetHandledLatitude(caret, p0, p1, p2, e);
                    }
                }
            }
            else if (MaskType == MaskTypeEnum.numeric)
            {
                if (this.Text.Length > 0)
                {
                    string str = this.Text[this.Text.Length - 1].ToString();
                    SetHandledNumeric(str, e);
                }
            }

            base.OnKeyDown(e);
        }
        #endregion //OnKeyDown

        #region OnKeyPress
        /// <summary>
        /// Marking KeyPress handled stops the character from being inserted, which is how a key
        /// rejected in OnKeyDown is blocked; keys that raise no KeyPress, such as the arrows, are
        /// not affected by the flag.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (illegalKey)
                e.Handled = true;

            base.OnKeyPress(e);
        }
        #endregion //OnKeyPress

        #region OnKeyUp
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // KeyUp runs after the '=' has been inserted, so PushEqualKeyEvent drops it and
            // evaluates the rest; the text as it was before evaluation is saved for Ctrl+Z.
            if ((e.KeyCode == Keys.Oemplus) && (e.Modifiers != Keys.Shift) && (MaskType == MaskTypeEnum.numeric))
            {
                preValue = this.Text;

                PushEqualKeyEvent();
            }

            // Enter commits the same way as leaving the control: parse into Value, normalize the
            // text, then save it for Ctrl+Z.
            if (e.KeyCode == Keys.Return)
            {
                PushEnterKeyEvent();

                LeaveEvent();

                preValue = this.Text;
            }

            // Space and Escape clear the field back to the blank template, or to "0" in numeric
            // mode.
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Escape)
            {
                PushSpaceKeyEvent();
            }

            // Restores the last committed text through the Text setter, so Value is parsed from it
            // again.
            if ((e.KeyCode == Keys.Z) && (e.Modifiers == Keys.Control))
            {
                this.Text = preValue;
            }

            // On paste the field is rebuilt from the clipboard text itself, parsed according to
            // the mode.
            if ((e.KeyCode == Keys.V && (e.Modifiers == Keys.Control)) ||
                (e.KeyCode == Keys.Insert && (e.Modifiers == Keys.Shift)))
            {
                // unformat
                string txt = Clipboard.GetText();
                if (_maskType == MaskTypeEnum.angle360 || _maskType == MaskTypeEnum.angle180 ||
	                _maskType == MaskTypeEnum.longitude || _maskType == MaskTypeEnum.latitude)
                {
                    txt = txt.Trim().ToUpper();

                    // Takes an optional leading sign or hemisphere, 1–3 degree digits, and
                    // optional minutes and seconds split by any non-digits, then an optional
                    // trailing hemisphere. Seconds match with or without a decimal part.
                    var regex = new Regex(@"(?<A>[-+WENS]?)(?<D>\d{1,3})(?:\D+(?<M>\d{1,2})(?:\D+(?<S>\d{1,2}(?:\.\d{1,})?))?)?[^\dWENS]*(?<B>[W|E|N|S]?)");
                    // Example: 35°30′15.5″S gives D 35, M 30, S 15.5 and B S, so the value is -(35
                    // + 30/60 + 15.5/3600) ≈ -35.50431. If nothing matches, every group is empty
                    // and the value is 0.
                    Match m = regex.Match(txt);

                    // Signs from the leading and the trailing group multiply, so two negative
                    // markers cancel; +, E and N leave the sign alone.
                    int sign = 1;
                    double value = 0;
                    if (m.Groups["A"].Value.Length > 0)
                        if ("-SW".Contains(m.Groups["A"].Value))
                            sign *= -1;
                    if (m.Groups["B"].Value.Length > 0)
                        if ("-SW".Contains(m.Groups["B"].Value))
                            sign *= -1;
                    if (m.Groups["D"].Value.Length > 0)
                        value += double.Parse(m.Groups["D"].Value, CultureInfo.InvariantCulture);
                    if (m.Groups["M"].Value.Length > 0)
                        value += double.Parse(m.Groups["M"].Value, CultureInfo.InvariantCulture) / 60.0;
                    if (m.Groups["S"].Value.Length > 0)
                        value += double.Parse(m.Groups["S"].Value, CultureInfo.InvariantCulture) / 3600.0;

                    value *= sign;

                    // The decimal-degree string goes through the Text setter, which builds the DMS
                    // display and sets Value.
                    this.Text = value.ToString();    
                }
                else if (_maskType == MaskTypeEnum.numeric)
                {
                    // Comma decimals are accepted by turning them into dots before the invariant
                    // parse; clipboard text that does not parse leaves the field as it is.
                    txt = txt.Replace(",", ".").Trim();

                    try
                    {
                        this.Text = double.Parse(txt, CultureInfo.InvariantCulture).ToString();
                    }
                    catch
                    {
                        try
                        {
                            this.Text = double.Parse(txt, CultureInfo.InvariantCulture).ToString();
                        }
                        catch
                        {
                            // throw away
                        }
                    }
                }
                else if (_maskType == MaskTypeEnum.none)
                {
                    // Free text is pasted as is.
                    this.Text = txt;
                }

            }

            if ((e.KeyCode == Keys.C && (e.Modifiers == Keys.Control)) ||
                (e.KeyCode == Keys.Insert && (e.Modifiers == Keys.Control)))
            {
                // Copies the displayed text, marks and hemisphere letter included, as Unicode
                // text.
                Clipboard.SetText(this.Text, TextDataFormat.UnicodeText);
            }

            base.OnKeyUp(e);
        }
        #endregion //OnKeyUp

        #region OnLeave
        /// <summary>
        /// PushEnterKeyEvent parses the text first, then LeaveEvent normalizes it, as on Enter.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            PushEnterKeyEvent();

            LeaveEvent();

            // Saves the committed text as the Ctrl+Z restore point.
            preValue = this.Text;
            
            // base.OnLeave raises the Leave event last, so its handlers see the normalized text
            // and Value.
            base.OnLeave(e);
        }
        #endregion //OnLeave

        #region OnEnter
        /// <summary>
        /// Numeric and free-text modes put the caret at the start on entry, while angle modes
        /// select the whole text; the setting is made before base.OnEnter runs.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (MaskType == MaskTypeEnum.numeric || MaskType == MaskTypeEnum.none)
            {
                InitialSelection = InitialSelectionEnum.AtBeginning;
            }
            else
            {
                InitialSelection = InitialSelectionEnum.SelectAll;
            }

            base.OnEnter(e);
        }
        #endregion //OnEnter

        #region OnClick
        protected override void OnClick(EventArgs e)
        {
            // A lone "0" is selected on click, so the next typed digit replaces it.
            if (MaskType == MaskTypeEnum.numeric)
            {
                if (this.Text == "0")
                    Select(0, 1);
            }
            base.OnClick(e);
        }
        #endregion //OnClick
        
        #region OnTextChanged
        /// <summary>
        /// Keeps masked modes from being left with empty text. Angle modes get the blank template
        /// rebuilt from EditMask with # and ? turned into underscores, so the longitude mask
        /// ###°##′##.####″? becomes ___°__′__.____″_; that trailing underscore later becomes E or N
        /// in GetInputString and LeaveEvent. Numeric mode gets a selected "0". Setting Text here
        /// raises this handler again, which then finds non-empty text and stops.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (MaskType != MaskTypeEnum.numeric && MaskType != MaskTypeEnum.none)
            {
                if (this.Text.Length == 0)
                {
                    string str = MaskInfo.EditMask;
                    str = str.Replace("#", "_");
                    str = str.Replace("?", "_");
                    this.Text = str;
                }
            }
            
            if (MaskType == MaskTypeEnum.numeric)
            {
                if (this.Text.Length == 0)
                {
                    this.Text = "0";
                    Select(0, 1);
                }
            }

            base.OnTextChanged(e);
        }
        #endregion //OnTextChanged
        #endregion //Methods (User Code) 

        #region Methods(SetHandledAngle360
        /// <summary>
        /// Screens a key for the angle360 layout, where caret positions 0–2 are degree digits, 4–5
        /// minutes and 7–8 seconds; i is the caret, p1 and p2 are the first two degree digits and
        /// p3 is the remaining digits as one number.
        /// </summary>
        private void SetHandledAngle360(int i, int p1, int p2, Int64 p3, KeyEventArgs e)
        {
            if (i == 0)
            {
                // At the hundreds digit: when the tens digit is 6 or more and any later digit is
                // non-zero, only 0–2 may be typed, so a 3 is rejected there for 070°30′; otherwise
                // 0–3 are allowed.
                if ((p2 >= 6) && (p3 > 0))
                {
                    // Keys.D0..D9 and Keys.NumPad0..NumPad9 are contiguous ranges, so each digit
                    // limit is a comparison of the key code against both ranges.
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D2) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad2))
                        illegalKey = true;
                }
                else
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D3) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad3))
                        illegalKey = true;
                }
            }
            else if (i == 1)
            {
                // At the tens digit with a hundreds digit of 3, only 0–6 are allowed.
                if (p1 == 3)
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D6) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad6))
                        illegalKey = true;
                }
                else if ((p1 == 3) && (p3 > 0))
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D5) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad5))
                        illegalKey = true;
                }
                else
                {
                    // Otherwise, at the tens digit only the plus and minus keys are rejected.
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus ||
                           e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add)
                        illegalKey = true;
                }
            }
            else if (i == 4 || i == 7)
            {
                // Tens of minutes (4) and tens of seconds (7): with degrees 36x only 0 is allowed,
                // otherwise 0–5, which keeps minutes and seconds below 60.
                if (p1 == 3 && p2 == 6)
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D5) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad5))
                        illegalKey = true;
                }
            }
            else
            {
                // Any other position: with degrees 36x only 0, otherwise only the sign keys are
                // rejected.
                if (p1 == 3 && p2 == 6)
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus ||
                           e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add)
                        illegalKey = true;
                }
            }
        }
        #endregion //SetHandledAngle360

        #region Methods(SetHandledAngle180)
        /// <summary>
        /// angle180 layout: caret 0 is the sign, 1–3 degree digits, 5–6 minutes and 8–9 seconds.
        /// The sign was stripped before p1..p3 were taken, so p1 is the hundreds digit.
        /// </summary>
        private void SetHandledAngle180(int i, int p1, int p2, Int64 p3, KeyEventArgs e)
        {
            if (i == 0)
            {
                // The sign position accepts only the plus or minus keys.
                if (e.KeyCode != Keys.OemMinus && e.KeyCode != Keys.Oemplus &&
                       e.KeyCode != Keys.Subtract && e.KeyCode != Keys.Add)
                    illegalKey = true;
            }
            else if (i == 1)
            {
                // Hundreds digit: when the tens digit is 8 or more and any later digit is
                // non-zero, only 0; otherwise 0 or 1.
                if ((p2 >= 8) && (p3 > 0))
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D1) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad1))
                        illegalKey = true;
                }
            }
            else if (i == 2)
            {
                // Tens digit with a hundreds digit of 1: only 0–8.
                if (p1 == 1)
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D8) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad8))
                        illegalKey = true;
                }
                else if ((p1 == 1) && (p3 > 0))
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D7) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad7))
                        illegalKey = true;
                }
                else
                {
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus ||
                           e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add)
                        illegalKey = true;
                }
            }
            else if (i == 5 || i == 8)
            {
                // Tens of minutes and seconds: with degrees 18x only 0, otherwise 0–5.
                if (p1 == 1 && p2 == 8)
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D5) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad5))
                        illegalKey = true;
                }
            }
            else
            {
                // Any other position: with degrees 18x only 0, otherwise only the sign keys are
                // rejected.
                if (p1 == 1 && p2 == 8)
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus ||
                           e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add)
                        illegalKey = true;
                }
            }
        }
        #endregion //SetHandledAngle180

        #region Methods(SetHandledLongitude)
        /// <summary>
        /// Longitude uses the angle360 positions (degrees 0–2, minutes 4–5, seconds 7–8) plus a
        /// hemisphere letter in the last mask position, and limits degrees with 1 and 8 in place of
        /// 3 and 6.
        /// </summary>
        private void SetHandledLongitude(int i, int p1, int p2, Int64 p3, KeyEventArgs e)
        {
            if (i == 0)
            {
                // Hundreds digit: tens of 8 or more with a non-zero rest allows only 0, else 0 or
                // 1.
                if ((p2 >= 8) && (p3 > 0))
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D1) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad1))
                        illegalKey = true;
                }
            }
            else if (i == 1)
            {
                if (p1 == 1)
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D8) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad8))
                        illegalKey = true;
                }
                else if ((p1 == 1) && (p3 > 0))
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D7) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad7))
                        illegalKey = true;
                }
                else
                {
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus ||
                           e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add)
                        illegalKey = true;
                }
            }
            else if (i == 4 || i == 7)
            {
                if (p1 == 1 && p2 == 8)
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D5) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad5))
                        illegalKey = true;
                }
            }
            else if (i == this.EditMask.Length - 1)
            {
                // The last mask position takes only E or W.
                if (e.KeyCode != Keys.E && e.KeyCode != Keys.W)
                    illegalKey = true;
            }
            else
            {
                if (p1 == 1 && p2 == 8)
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus ||
                           e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add)
                        illegalKey = true;
                }
            }
        }
        #endregion //SetHandledLongitude

        #region Methods(SetHandledLatitude)
        /// <summary>
        /// Latitude sits one position to the left: caret 0–1 are degree digits, 3–4 minutes, 6–7
        /// seconds, and the last mask position is the hemisphere letter.
        /// </summary>
        private void SetHandledLatitude(int i, int p1, int p2, Int64 p3, KeyEventArgs e)
        {
            if (i == 0)
            {
                // Tens digit: when the units digit and the rest are both non-zero, 0–8 are
                // allowed; otherwise only the sign keys are rejected.
                if (p2 > 0 && p3 > 0)
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D8) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad8))
                        illegalKey = true;
                }
                else
                {
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus ||
                           e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add)
                        illegalKey = true;
                }
            }
            else if (i == 1)
            {
                // With a tens digit of 9, the units digit accepts only 0, and so do the tens of
                // minutes and seconds and every other digit below.
                if (p1 == 9)
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus ||
                           e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add)
                        illegalKey = true;
                }
            }
            else if (i == 3 || i == 6)
            {
                if (p1 == 9)
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D5) &&
                           ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad5))
                        illegalKey = true;
                }
            }
            else if (i == this.EditMask.Length - 1)
            {
                // The last mask position takes only N or S.
                if (e.KeyCode != Keys.N && e.KeyCode != Keys.S)
                    illegalKey = true;
            }
            else
            {
                if (p1 == 9)
                {
                    if (e.KeyCode != Keys.D0 && e.KeyCode != Keys.NumPad0)
                        illegalKey = true;
                }
                else
                {
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus ||
                           e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add)
                        illegalKey = true;
                }
            }
        }
        #endregion //SetHandledLatitude

        #region Methods(SetHandledNumeric)
        /// <summary>
        /// Each caseN is true when the key is not one accepted kind; a key is rejected when it is
        /// none of them, or when it is Shift with 1–7 on the top row (case3). Accepted: top-row and
        /// keypad digits, the keypad operators and decimal key, the unshifted '/', '-' and '.'
        /// keys, the '=' key in either shift state, Backspace, Delete and E.
        /// </summary>
        private void SetHandledNumeric(string str, KeyEventArgs e)
        {
            bool case1 = (int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D9;
            bool case2 = (int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad9;
            bool case3 = (int)e.KeyCode > (int)Keys.D0 && (int)e.KeyCode <= (int)Keys.D7 && e.Modifiers == Keys.Shift;
            bool case4 = e.KeyCode != Keys.Multiply;
            bool case5 = e.KeyCode != Keys.OemQuestion || e.Modifiers == Keys.Shift;
            bool case6 = e.KeyCode != Keys.Divide;
            bool case7 = e.KeyCode != Keys.Oemplus;
            bool case8 = e.KeyCode != Keys.Add;
            bool case9 = e.KeyCode != Keys.OemMinus || e.Modifiers == Keys.Shift;
            bool case10 = e.KeyCode != Keys.Subtract;
            bool case11 = e.KeyCode != Keys.OemPeriod || e.Modifiers == Keys.Shift;
            bool case12 = e.KeyCode != Keys.Decimal;
            bool case13 = e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete;
            bool case14 = e.KeyCode != Keys.E;

            if ((case1 && case2 && case4 && case5 && case6 && case7 &&
                case8 && case9 && case10 && case11 && case12 && case13 && case14)
                || case3)
                illegalKey = true;
        }
        #endregion //SetHandledNumeric

        #region Methods(SetMaskType
        /// <summary>
        /// Builds the mask from mb, precision placeholders and me, and the blank text from tb,
        /// placeholders and te. Only the angle modes add viewPrecision '#' and '_' plus the end
        /// parts; numeric and none take mb and tb alone. Example, latitude with viewPrecision 4:
        /// ##°##′##.####″? and __°__′__.____″N.
        /// </summary>
        private void SetMaskType(string mb, string me, string tb, string te)
        {
            string strMask = mb;
            string strText = tb;

            if (MaskType != MaskTypeEnum.numeric && MaskType != MaskTypeEnum.none)
            {
                strMask += string.Empty.PadRight(viewPrecision, '#');
                strText += string.Empty.PadRight(viewPrecision, '_');

                strMask += me;
                strText += te;
            }

            MaskInfo.EditMask = strMask;
            // Assigning through the Text override sets Value too: 0 for a blank angle template or
            // for "0", null for none.
            this.Text = strText;
        }
        #endregion //SetMaskType(

        #region GetCurrentString
        /// <summary>
        /// Reduces the displayed angle to digits for the key checks: underscores count as 0, and
        /// marks, signs and the decimal point are removed. For longitude and latitude a trailing
        /// non-digit, the hemisphere letter, is dropped too. Example: 35°30′15.2500″S becomes
        /// 3530152500.
        /// </summary>
        private string GetCurrentString(string str)
        {
            str = str.Replace("_", "0");
            str = str.Replace("°", "");
            str = str.Replace("+", "");
            str = str.Replace("-", "");
            str = str.Replace("′", "");
            str = str.Replace("″", "");
            str = str.Replace(".", "");

            int last = str.Length - 1;
            if (last >= 0 && (_maskType == MaskTypeEnum.longitude || _maskType == MaskTypeEnum.latitude))
            {
                string s = str[last].ToString();
                bool endsWithHemisphereLetter = (s != "1" && s != "2" && s != "3" && s != "4" && s != "5" &&
                    s != "6" && s != "7" && s != "8" && s != "9" && s != "0" &&
                    s != "+" && s != "-");
                if (endsWithHemisphereLetter)
                    str = str.Remove(last);
            }

            return str;
        }
        #endregion //GetCurrentString

        #region GetInputString
        /// <summary>
        /// Turns the display into the fixed layout GetInputValue reads: a sign, three degree
        /// digits, two minute digits, then the seconds with their decimal point. check turns false
        /// only for longitude or latitude text whose last character is not a hemisphere letter once
        /// a trailing underscore has defaulted to E or N; that text gets no sign. Example:
        /// 35°30′15.2500″S becomes -0353015.2500.
        /// </summary>
        private string GetInputString(string str, ref bool check)
        {
            if (_maskType == MaskTypeEnum.angle360)
            {
                str = "+" + str;
                check = true;
            }
            else if (_maskType == MaskTypeEnum.angle180)
            {
                // For angle180 a leading underscore, an unset sign, becomes +; a typed sign is
                // kept.
                string s = str[0].ToString();
                if (s == "_")
                {
                    s = s.Replace("_", "+");
                    str = str.Remove(0, 1);
                    str = s + str;
                }
                check = true;
            }
            else if (_maskType == MaskTypeEnum.longitude || _maskType == MaskTypeEnum.latitude)
            {
                int index = str.Length - 1;
                string s = str[index].ToString();
                if (s == "_")
                {
                    if (MaskType == MaskTypeEnum.longitude)
                    {
                        s = s.Replace("_", "E");
                    }
                    else if (MaskType == MaskTypeEnum.latitude)
                    {
                        s = s.Replace("_", "N");
                    }
                }

                str = str.Remove(index);

                // Latitude degrees have two digits, so a leading 0 brings them to the three
                // GetInputValue expects.
                if (MaskType == MaskTypeEnum.latitude)
                    str = "0" + str;

                // Upper- or lower-case E and N give a + sign, W and S a - sign.
                if (s == "E" || s == "N" || s == "e" || s == "n")
                {
                    str = "+" + str;
                    check = true;
                }
                else if (s == "W" || s == "S" || s == "w" || s == "s")
                {
                    str = "-" + str;
                    check = true;
                }
                else
                {
                    check = false;
                }
            }

            // Remaining underscores become zeros, so a partly typed field reads as if the gaps
            // were 0.
            str = str.Replace("_", "0");
            str = str.Replace("°", "");
            str = str.Replace("′", "");
            str = str.Replace("″", "");
            str = str.Replace(",", ".");

            return str;
        }
        #endregion //GetInputString

        #region GetInputValue
        /// <summary>
        /// Reads the fixed layout from GetInputString: character 0 is the sign, 1–3 degrees, 4–5
        /// minutes and everything from 6 on the seconds. Example: -0353015.2500 gives -1 × (35 +
        /// 30/60 + 15.25/3600) ≈ -35.50424. A string shorter than seven characters, or with a
        /// non-digit in those places, throws.
        /// </summary>
        private double GetInputValue(string str)
        {
            string secondsText = null;
            int i;
            for (i = 6; i < str.Length; i++)
                secondsText += str[i].ToString();

            // Appending "1" to the sign character turns + into 1 and - into -1.
            int sign = int.Parse(str[0].ToString() + "1", CultureInfo.InvariantCulture);
            int degree = int.Parse(str[1].ToString() + str[2].ToString() + str[3].ToString(), CultureInfo.InvariantCulture);
            int minute = int.Parse(str[4].ToString() + str[5].ToString(), CultureInfo.InvariantCulture);
            double second = double.Parse(secondsText, CultureInfo.InvariantCulture);

            return sign * (degree + minute / 60.0 + second / 3600);
        }
        #endregion //GetInputValue

        #region GetInputNumeric
        /// <summary>
        /// Evaluates numeric text as an arithmetic expression. The text may hold only digits, + - *
        /// /, dot, comma, parentheses, E or e and whitespace; anything else, or null, shows a
        /// message, sets check false and returns 0. Otherwise the JScript engine evaluates it, so
        /// 2*(3+4) gives 14; a JScriptException also shows the message and returns 0 with check
        /// false.
        /// </summary>
        private double GetInputNumeric(string str, ref bool check)
        {
            double val = 0;
            if (str == null || !Regex.IsMatch(str, @"^[0-9+\-*/.,()Ee\s]*$"))
            {
                MessageBox.Show("Input string was not in a correct format.");
                check = false;
                return val;
            }
            try
            {
                VsaEngine engine = VsaEngine.CreateEngine();
                object result = null;
                result = Eval.JScriptEvaluate(str, engine);
                if (result != null)
                {
                    // The result's string form is normalized to a dot decimal before the invariant
                    // parse.
                    val = double.Parse(result.ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                }
                else
                    val = 0;
                check = true;
            }
            catch (JScriptException)
            {
                MessageBox.Show("Input string was not in a correct format.");
                check = false;
            }

            return val;
        }
        #endregion //GetInputNumeric

        #region PushEnterKeyEvent
        /// <summary>
        /// Commits the text to Value by mode. Angle text goes through GetInputString and
        /// GetInputValue; a longitude or latitude text without a hemisphere letter shows a message
        /// and leaves Value unchanged. Numeric text is evaluated as an expression, and on failure
        /// Value is likewise kept. Free text is stored as the string.
        /// </summary>
        private void PushEnterKeyEvent()
        {
            bool bOk;
            if (MaskType != MaskTypeEnum.numeric && MaskType != MaskTypeEnum.none)
            {
                bOk = true;
                string str = this.GetInputString(this.Text, ref bOk);

                if (bOk)
                {
                    this.Value = this.GetInputValue(str);
                }
                else
                    MessageBox.Show("Input string was not in a correct format.");
            }
            else if (MaskType == MaskTypeEnum.numeric)
            {
                bOk = true;
                double val = this.GetInputNumeric(this.Text, ref bOk);

                if (bOk)
                {
                    this.Value = val;
                }
            }
            else
            {
                this.Value = this.Text;
            }
        }
        #endregion //PushEnterKeyEvent

        #region PushSpaceKeyEvent
        /// <summary>
        /// Resets the field to the current mode's blank template with the caret at the start, or to
        /// a selected "0" in numeric mode; the Text setter then sets Value to 0. Nothing happens in
        /// none mode.
        /// </summary>
        private void PushSpaceKeyEvent()
        {
            string strPrecision = string.Empty.PadRight(viewPrecision, '_');

            if (_maskType == MaskTypeEnum.angle360)
            {
                this.Text = "___°__′__." + strPrecision + "″";

                this.Select(0, 0);
            }
            else if (_maskType == MaskTypeEnum.angle180)
            {
                this.Text = "+___°__′__." + strPrecision + "″";

                this.Select(0, 0);
            }
            else if (_maskType == MaskTypeEnum.longitude)
            {
                this.Text = "___°__′__." + strPrecision + "″E";

                this.Select(0, 0);
            }
            else if (_maskType == MaskTypeEnum.latitude)
            {
                this.Text = "__°__′__." + strPrecision + "″N";
                this.Select(0, 0);
            }
            else if (_maskType == MaskTypeEnum.numeric)
            {
                this.Text = "0";
                this.Select(0, 1);
            }
        }
        #endregion //PushSpaceKeyEvent

        #region PushEqualKeyEvent
        /// <summary>
        /// Evaluates everything before the final character, the '=' just typed. Example: 1.5*4=
        /// gives 6, written in invariant form with the caret at the end. The Text setter stores the
        /// value rounded to viewPrecision, and the assignment after it replaces that with the
        /// unrounded result. On failure the text keeps its '='.
        /// </summary>
        private void PushEqualKeyEvent()
        {
            string str = this.Text.Remove(this.Text.Length - 1, 1);
            bool bOk = true;
            double val = this.GetInputNumeric(str, ref bOk);

            if (bOk)
            {
                this.Text = val.ToString(CultureInfo.InvariantCulture);
                this.Select(this.Text.Length, 0);
                this.Value = val;
            }
        }
        #endregion //PushEqualKeyEvent

        #region LeaveEvent
        /// <summary>
        /// Normalizes the text after PushEnterKeyEvent has parsed it. Longitude and latitude
        /// replace a trailing underscore with E or N, and angle180 a leading one with +; every
        /// remaining underscore then becomes 0 and the result goes back through the Text setter,
        /// e.g. longitude 12_°3_′__.____″_ becomes 120°30′00.0000″E.
        /// </summary>
        private void LeaveEvent()
        {
            string str = this.Text;
            if (MaskType == MaskTypeEnum.longitude || MaskType == MaskTypeEnum.latitude)
            {
                int index = str.Length - 1;
                string s = str[index].ToString();
                if (s == "_")
                {
                    if (MaskType == MaskTypeEnum.longitude)
                    {
                        s = s.Replace("_", "E");
                    }
                    else if (MaskType == MaskTypeEnum.latitude)
                    {
                        s = s.Replace("_", "N");
                    }
                }
                str = str.Remove(index);
                str += s;
            }
            else if (MaskType == MaskTypeEnum.angle180)
            {
                string s = str[0].ToString();
                if (s == "_")
                {
                    s = s.Replace("_", "+");
                }
                str = str.Remove(0, 1);
                str = s + str;
            }
            else if (MaskType == MaskTypeEnum.numeric)
            {
                // In numeric mode the text is rebuilt from the evaluated Value, so the Text
                // setter normalizes it.
                this.Text = this.Value.ToString();
            }

            if (MaskType != MaskTypeEnum.numeric && MaskType != MaskTypeEnum.none)
            {
                str = str.Replace("_", "0");
                this.Text = str;
            }
        }
        #endregion //LeaveEvent

        #region SetOutputText
        /// <summary>
        /// Picks the decimal-degree formatter for the angle mode. The Text setter calls it only in
        /// an angle mode; numeric and none would get null.
        /// </summary>
        private string SetOutputText(string str)
        {
            string ret = null;
            if (MaskType == MaskTypeEnum.angle360)
            {
                ret = this.GetOutputString360(str);
            }
            else if (MaskType == MaskTypeEnum.angle180)
            {
                ret = this.GetOutputString180(str);
            }
            else if (MaskType == MaskTypeEnum.longitude)
            {
                ret = this.GetOutputStringLongitude(str);
            }
            else if (MaskType == MaskTypeEnum.latitude)
            {
                ret = this.GetOutputStringLatitude(str);
            }
            
            return ret;
        }
        #endregion //SetOutputText

        #region SetOutputValue
        /// <summary>
        /// Converts a decimal-degree string, whose sign the 180, longitude and latitude callers
        /// strip first, into D°MM′SS.fraction″; limit is the degree range and pad the degree width.
        /// Degrees, minutes and seconds are truncated from the value, and the rest of the seconds
        /// is scaled by 10^viewPrecision and rounded.
        /// </summary>
        private string SetOutputValue(string str, int limit, int pad)
        {
            long fractionScale = 1;
            for (int i = 0; i < viewPrecision; i++)
                fractionScale *= 10;
 
            double decimalDegrees = double.Parse(str, CultureInfo.InvariantCulture);
            int deg = (int)decimalDegrees;
            // Example with viewPrecision 4: 12.5 gives 12 degrees, 30 minutes, 0 seconds and a
            // fraction of 0.
            int min = (int)((decimalDegrees - deg) * 60);
			int sec = (int)((decimalDegrees - deg - min / 60.0) * 3600);
			// The fraction of a second is rounded, not truncated, so it can reach exactly fractionScale
			// (10^viewPrecision); the carries below push that overflow up into seconds, minutes
			// and degrees.
			long secFraction = (long)Math.Round((((decimalDegrees - deg - min / 60.0) * 3600) - sec) * fractionScale);
            // Example: 0.99999999 gives 0°59′59 and a fraction of about 9999.76, which rounds to
            // 10000; the carries turn this into 001°00′00.0000″.
            if (secFraction > fractionScale - 1)
            {
                secFraction -= fractionScale;
                sec += 1;
            }
            if (sec > 59)
            {
                sec -= 60;
                min += 1;
            }
            if (min > 59)
            {
                min -= 60;
                deg += 1;
            }
            // Degrees above limit wrap by whole multiples, so 370 with limit 360 becomes 10. A
            // degree count equal to limit wraps to 0 only when minutes, seconds and fraction are
            // all non-zero, so 360°00′00.0000″ stays as is.
            if (deg > limit || (deg == limit && min != 0 && sec != 0 && secFraction != 0))
            {
                int a = deg / limit;
                deg -= a * limit;
            }
            
            // Degrees pad to pad digits, minutes and seconds to two and the fraction to
            // viewPrecision digits, matching the mask widths.
            string v0 = deg.ToString().PadLeft(pad, '0');
            string v1 = min.ToString().PadLeft(2, '0');
            string v2 = sec.ToString().PadLeft(2, '0');
            string v3 = secFraction.ToString().PadLeft(viewPrecision, '0');
            
            return v0 + "°" + v1 + "′" + v2 + "." + v3 + "″";
        }
        #endregion //SetOutputValue

        #region GetOutputString360
        /// <summary>
        /// Three degree digits with a limit of 360; no sign is added.
        /// </summary>
        private string GetOutputString360(string str)
        {
            return this.SetOutputValue(str, 360, 3);
        }
        #endregion //GetOutputString360

        #region GetOutputString180
        /// <summary>
        /// A leading minus is stripped and shown as -, anything else gets +, before the magnitude
        /// is formatted with limit 180.
        /// </summary>
        private string GetOutputString180(string str)
        {
            string sign = null;
            if (str[0].ToString() == "-")
            {
                sign = "-";
                str = str.Remove(0, 1);
            }
            else
                sign = "+";

            return sign + this.SetOutputValue(str, 180, 3);
        }
        #endregion //GetOutputString180

        #region GetOutputStringLongitude
        /// <summary>
        /// Negative values get a trailing W and others E; degrees have three digits and a limit of
        /// 180.
        /// </summary>
        private string GetOutputStringLongitude(string str)
        {
            string sign = null;
            if (str[0].ToString() == "-")
            {
                sign = "W";// 西
                str = str.Remove(0, 1);
            }
            else
                sign = "E";// 東

            return this.SetOutputValue(str, 180, 3) + sign;
        }
        #endregion //GetOutputStringLongitude

        #region GetOutputStringLatitude
        /// <summary>
        /// Negative values get a trailing S and others N; degrees have two digits and a limit of
        /// 90.
        /// </summary>
        private string GetOutputStringLatitude(string str)
        {
            string sign = null;
            if (str[0].ToString() == "-")
            {
                sign = "S";
                str = str.Remove(0, 1);
            }
            else
                sign = "N";

            return this.SetOutputValue(str, 90, 2) + sign;
        }
        #endregion //GetOutputStringLatitude

        #region SetFieldTextException
        /// <summary>
        /// Writes the blank template straight to base.Text, skipping the Text override so the parse
        /// that just failed does not run again and Value keeps its previous content; none mode is
        /// left untouched.
        /// </summary>
        private void SetFieldTextException()
        {
            string strPrecision = string.Empty.PadRight(viewPrecision, '_');

            if (MaskType == MaskTypeEnum.angle360)
            {
                base.Text = "___°__′__." + strPrecision + "″";
                this.Select(0, 0);
            }
            else if (MaskType == MaskTypeEnum.angle180)
            {
                base.Text = "+___°__′__." + strPrecision + "″";
                this.Select(0, 0);
            }
            else if (MaskType == MaskTypeEnum.longitude)
            {
                base.Text = "___°__′__." + strPrecision + "″E";
                this.Select(0, 0);
            }
            else if (MaskType == MaskTypeEnum.latitude)
            {
                base.Text = "__°__′__." + strPrecision + "″N";
                this.Select(0, 0);
            }
            else if (MaskType == MaskTypeEnum.numeric)
            {
                base.Text = "0";
                this.Select(0, 1);
            }
        }
        #endregion //SetFieldTextException
    }
}
