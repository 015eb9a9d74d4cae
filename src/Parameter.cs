/*
 * Binds numbered device parameters to WinForms controls. Each Parameter asks the SerialHandler for
 * its value, shows it in its control, and sends user edits back through Write. Read sets
 * isReading, requests the value, then passes the value field to the subclass's
 * UpdateDisplayedValue; updateValue is the method that stores a received value and clears
 * isUpdating. Subclasses differ in how they display a value and in which control events turn edits
 * into writes. Their handlers check isReading so that a display refresh is not sent back as a
 * write. A parameter whose required firmware version is above Program.CurrentFirmwareVersion is
 * greyed out, and its Read and Write do nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CircularProgressBar;

namespace SelveNo
{
    /// <summary>
    /// Base for the parameter bindings. It holds the number passed to the SerialHandler, the last
    /// stored value, and the flags that tell event handlers whether a change came from a read or
    /// from the user.
    /// </summary>
    class Parameter : IParameter
    {
        public Logger Logger = Program.Logger;
        protected string number;
        protected string version;
        protected string value;
        public Control control;
        /// <summary>
        /// Starts true so edit handlers write nothing before the first Read finishes; Read sets it
        /// again and clears it in its finally block.
        /// </summary>
        protected bool isReading = true;
        /// <summary>
        /// Set by Read and Write, and cleared again only when updateValue stores a value.
        /// </summary>
        protected bool isUpdating;
        protected bool readOnly;
        protected SerialHandler serialHandler;

        public Parameter(SerialHandler SerialHandler, string Number, string Version, Control cntrl = null, double Min = 0, 
            double Max = 0, bool Readonly = false, Dictionary<int, string> Dictionary = null)
        {
            serialHandler = SerialHandler;
            number = Number;
            control = cntrl;
            readOnly = Readonly;
            version = Version;
            // Compares the versions as 16-bit integers: with Version "12" and firmware "11" the
            // parameter is unsupported. Both strings must parse, otherwise the constructor throws.
            isSupported = short.Parse(version) <= short.Parse(Program.CurrentFirmwareVersion);
            if ((control != null) && !isSupported)
            {
                // Text boxes and labels are changed through Invoke. They show "-" in gray, and
                // text boxes also become read-only; any other control is just disabled.
                if ((control is TextBox) || (control is Label))
                    control.Invoke(new MethodInvoker(() =>
                    {
                        if (control is TextBox)
                        {
                            TextBox tb = (TextBox)control;
                            tb.ReadOnly = true;
                        }
                        control.Text = "-";
                        cntrl.Update();
                        control.ForeColor = Color.Gray;
                    }));
                else
                    control.Enabled = false;
                // The balloon tooltip tells the user which firmware version the control needs.
                var tt = new ToolTip
                {
                    AutoPopDelay = 5000,
                    InitialDelay = 0,
                    ReshowDelay = 100,
                    ShowAlways = true,
                    IsBalloon = true,
                };
                tt.SetToolTip(control, string.Format(strings.firmwareVersionRequired, version));
            }
            
        }

        public bool Status { get; }

        /// <summary>
        /// Reads lazily: the first get calls Read, and later gets return the cached value until
        /// updateValue replaces it. For an unsupported parameter Read returns null, so every get
        /// calls Read again and still gets null.
        /// </summary>
        public string Value
        {
            get
            {
                if (value == null)
                    value = Read();
                return value;
            }
        }

        public bool IsReading
        {
            get
            {
                return isReading;
            }
        }

        public bool IsUpdating
        {
            get
            {
                return isUpdating;
            }
        }

        public string Version
        {
            get
            {
                return version;
            }
        }

        public bool isSupported { get; }

        /// <summary>
        /// Unlike Value, calls Read on every get.
        /// </summary>
        public string NewValue
        {
            get
            {
                return Read();
            }
        }

        public string Number
        {
            get { return number; }
        }

        /// <summary>
        /// Requests the value and refreshes the control, keeping isReading raised meanwhile so that
        /// the control events fired by the refresh don't write the value back.
        /// </summary>
        public virtual string Read()
        {
            if (isSupported)
            {
                isReading = true;
                isUpdating = true;
                // This only sends the request; UpdateDisplayedValue below receives whatever the
                // value field holds at this point.
                serialHandler.getValue(number);
                try
                {
                    // Display failures, such as text that a numeric subclass can't parse, are
                    // logged and not rethrown.
                    UpdateDisplayedValue(value);
                }
                catch(Exception e)
                {
                    this.Logger.Error("Update of the parameter " + Number + " for value:_" + value + "_failed with exception: " + e.Message);
                }
                finally
                {
                    // Cleared in finally so the edit handlers work again even when the display
                    // failed.
                    isReading = false;
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// The default display copies the text into text boxes and labels only; other control types
        /// are left unchanged unless a subclass overrides this.
        /// </summary>
        protected virtual void UpdateDisplayedValue(string value)
        {
            if ((control is TextBox) || (control is Label))
                control.Invoke(new MethodInvoker(() =>
                {
                    control.Text = value;
                    control.Update();
                }));
        }

        /// <summary>
        /// Stores a received value and marks the pending request as done; it does not refresh the
        /// control.
        /// </summary>
        public void updateValue(string updatedValue)
        {
            value = updatedValue;
            isUpdating = false;
        }

        /// <summary>
        /// Does nothing for unsupported parameters. The value field is not changed here, so Value
        /// keeps the old text until updateValue is called.
        /// </summary>
        public void Write(string setValue)
        {
            if (isSupported)
            {
                isUpdating = true;
                serialHandler.setValue(number, setValue);
            }
        }
    }

    /// <summary>
    /// Binds a parameter to a CheckBox, where the device value maps to the checked state.
    /// </summary>
    internal class ParameterCb : Parameter
    {
        public ParameterCb(SerialHandler SerialHandler, string Number, string version, Control cntrl) : base(SerialHandler, Number, version, cntrl)
        {
            // If the control is not a CheckBox, the cast throws, the parameter number is shown in
            // a message box, and no handler is attached.
            try
            {
                ((CheckBox)control).CheckedChanged += new System.EventHandler(cb_CheckedChanged);
            }
            catch
            {
                MessageBox.Show(number);                
            }
        }

        protected override void UpdateDisplayedValue(string value)
        {
            if (control is CheckBox)
            {
                var cb = (CheckBox)control;
                cb.Checked = Helper.getValueBool(value);
            }
        }

        void cb_CheckedChanged(object sender, EventArgs e)
        {
            // Only user toggles are written, as the value Helper.getValueInt gives for the checked
            // state; toggles caused by Read are not sent.
            if (!isReading)
            {
                Write(Helper.getValueInt(((CheckBox)control).Checked));
            }
            // Unlike in ParameterCbo, the bio-res flag is raised even for changes made during
            // Read.
            if (control.Name.ToLower().Contains("biores"))
            {
                wfSelveNo.isBioResToRecalculate = true;
            }
        }
    }



    /// <summary>
    /// Binds a parameter to a ComboBox whose items come from a key-to-text dictionary; the key is
    /// the device value.
    /// </summary>
    class ParameterCbo : Parameter
    {
        private Dictionary<int, string> dictionary;

        public Dictionary<int, string> Dictionary
        {
            get { return dictionary; }
        }

        public ParameterCbo(SerialHandler SerialHandler, string Number, string version, Control cntrl, Dictionary<int, string> Dictionary)
            : base(SerialHandler, Number, version, cntrl)
        {
            // A BindingSource over the dictionary lists KeyValuePair items, so Key becomes the
            // selected value and Value the shown text. DropDownList prevents typed entries.
            dictionary = Dictionary;

            ((ComboBox)control).DataSource = new BindingSource(Dictionary, null);
            ((ComboBox)control).ValueMember = "Key";
            ((ComboBox)control).DisplayMember = "Value";
            ((ComboBox)control).DropDownStyle = ComboBoxStyle.DropDownList;
            ((ComboBox)control).SelectedIndexChanged += new System.EventHandler(cbo_SelectedIndexChanged);
        }

        /// <summary>
        /// The received text goes through Convert.ToInt16 and is boxed as int to match the int
        /// keys, so "3" selects the item with key 3. Text that is not a 16-bit integer throws,
        /// which Read logs.
        /// </summary>
        protected override void UpdateDisplayedValue(string value)
        {
            ((ComboBox)control).SelectedValue = (int)Convert.ToInt16(value);
        }

        void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isReading)
            {
                // SelectedItem is a KeyValuePair from the bound dictionary, and its key is written
                // as text, so key 3 sends "3".
                int key = ((KeyValuePair<int, string>)((ComboBox)control).SelectedItem).Key;
                Write(key.ToString());
                if (control.Name.ToLower().Contains("biores"))
                {
                    wfSelveNo.isBioResToRecalculate = true;
                }
            }
        }
    }



    /// <summary>
    /// Display-only binding that turns a numeric code into text and, optionally, a picture.
    /// </summary>
    class ParameterCd : Parameter
    {
        private Dictionary<int, string> dict;
        private List<Image> images;
        private Control secondaryControl;

        public ParameterCd(SerialHandler SerialHandler, string Number, string version, Control cntrl, Dictionary<int, string> Dict, Control SecondaryControl = null, List<Image> Images = null) : base(SerialHandler, Number, version, cntrl)
        {
            dict = Dict;
            secondaryControl = SecondaryControl;
            images = Images;
        }

        protected override void UpdateDisplayedValue(string value)
        {
            // The value serves both as a key into dict and as an index into images, so "2" shows
            // dict[2] and images[2]. A missing key or an index out of range throws, which Read
            // logs.
            control.Text = dict[Convert.ToInt16(value)];
            if ((secondaryControl != null) && (images != null))
                ((PictureBox)secondaryControl).Image = images[Convert.ToInt16(value)];
        }
    }

    /// <summary>
    /// Display-only numeric label with an optional threshold and surrounding text.
    /// </summary>
    class ParameterLb : Parameter
    {
        int? minBorder;
        bool isDecimal;
        string message;
        string messageAfter;
        public ParameterLb(SerialHandler SerialHandler, string Number, string version, Control cntrl, bool IsDecimal = false, int? MinBorder = null, string Message = "", string MessageAfter = null) : base(SerialHandler, Number, version, cntrl)
        {
            isDecimal = IsDecimal;
            minBorder = MinBorder;
            message = Message;
            messageAfter = MessageAfter;
        }

        protected override void UpdateDisplayedValue(string value)
        {
            double temp = double.Parse(value, CultureInfo.InvariantCulture);
            string toDisplay;
            // With minBorder 0, a value of "0" shows only message. A value of "12.34" shows "12.3"
            // when isDecimal is set and "12" otherwise. The number is wrapped as message, number,
            // messageAfter only when message is not empty and messageAfter is set.
            if (!minBorder.HasValue || (minBorder) < temp)
            {
                // The comma is replaced because ToString uses the current culture's decimal
                // separator.
                if (!isDecimal)
                    toDisplay = temp.ToString("0");
                else
                    toDisplay = temp.ToString("0.#").Replace(",", ".");
                if (message != "" && messageAfter != null)
                    toDisplay = message + toDisplay + messageAfter;
            }
            else
                toDisplay = message;
            control.Text = toDisplay;
        }
    }

    /// <summary>
    /// Editable numeric TextBox. Typing marks the box red, Enter or leaving the box triggers
    /// validation, and a value within min and max is written and the box turns green.
    /// </summary>
    class ParameterTb : Parameter
    {
        public double min;
        public double max;
        public bool isDecimal;
        protected Control lbl;

        /// <summary>
        /// Set by typing and cleared on Enter; the Enter key uses it to decide whether to show the
        /// text green.
        /// </summary>
        protected bool isTbChanged;
        /// <summary>
        /// The text to restore when an entry is rejected; it is captured on Enter and overwritten
        /// by every display refresh.
        /// </summary>
        protected string initialValue;

        /// <summary>
        /// The last text shown from the device; typing back to it restores the normal color.
        /// </summary>
        protected string toDisplay;
        /// <summary>
        /// Raised while UpdateDisplayedValue sets the text, so replaceCommaWithDot does not treat
        /// that as typing.
        /// </summary>
        protected bool isInternalChange;

        public ParameterTb(SerialHandler SerialHandler, string Number, string version, Control cntrl, double Min = 0, double Max = 0, bool IsDecimal = false, Control Lbl = null) : base (SerialHandler, Number, version, cntrl)
        {
            if (control is TextBox)
            {
                control.Validating += new System.ComponentModel.CancelEventHandler(control_Validating);
                control.TextChanged += new System.EventHandler(this.replaceCommaWithDot);
                control.Enter += new System.EventHandler(this.control_Enter);
                control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyDown);
                control.Leave += new System.EventHandler(this.control_Leave);
            }
            isDecimal = IsDecimal;
            min = Min;
            max = Max;

            lbl = Lbl;
        }

        /// <summary>
        /// The label, when given, mirrors the same formatted text.
        /// </summary>
        protected override void UpdateDisplayedValue(string value)
        {
            initialValue = value;
            toDisplay = getDisplayedValue();
            isInternalChange = true;
            control.Text = toDisplay;
            isInternalChange = false;
            if (lbl != null)
                lbl.Text = toDisplay;
        }

        protected virtual string getDisplayedValue()
        {
            // Formats the stored value field rather than the argument of UpdateDisplayedValue;
            // ParameterTbTime overrides this to show a time.
            return Helper.toNumberString(value, isDecimal);
        }

        /// <summary>
        /// Parses the box text with the invariant culture and rounds it: "2.36" becomes "2.4" in
        /// decimal mode, and "7.6" becomes "8" otherwise. In decimal mode, an entered 0 is replaced
        /// by min, so with min 0.5 an entry of "0" writes "0.5". Text that is not a number throws
        /// FormatException, which the validating handler catches.
        /// </summary>
        public virtual string getCurrentWritableValue()
        {
            string toWrite = "";
            if (isDecimal)
            {

                toWrite = double.Parse(control.Text, CultureInfo.InvariantCulture).ToString("0.#").Replace(",", ".");
                if (double.Parse(control.Text, CultureInfo.InvariantCulture) == 0)
                    toWrite = min.ToString("0.#").Replace(",", ".");
            }
            else
                toWrite = double.Parse(control.Text, CultureInfo.InvariantCulture).ToString("0");
            return toWrite;
        }

        /// <summary>
        /// Acts only on user edits whose text differs from the text captured at entry. Values from
        /// min to max inclusive are written and shown green, and anything else is rolled back with
        /// a warning.
        /// </summary>
        protected virtual void control_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!isReading) 
                if (control.Text != initialValue)
                {
                    try
                    {
                        string toWrite = this.getCurrentWritableValue();
                        double lessCurrent = double.Parse(toWrite, CultureInfo.InvariantCulture);
                        // Out-of-range or unparsable entries get the text back that the field had
                        // when entered, and are reported; nothing is sent.
                        if (lessCurrent >= this.min && lessCurrent <= this.max)
                        {
                            if (control.Text != this.initialValue)
                            {
                                this.Write(toWrite);
                                // The box then shows the normalized text, so "3.0" in decimal mode
                                // becomes "3".
                                control.Text = toWrite;
                            }
                            control.ForeColor = Color.ForestGreen;
                        }
                        else
                        {
                            control.Text = initialValue;
                            MessageBox.Show(strings.wrongValue);
                        }
                    }
                    catch
                    {
                        control.Text = initialValue;
                        MessageBox.Show(strings.wrongValue);
                    }
                }             
        }

        /// <summary>
        /// Any user edit turns the text red to mark it unsaved, and a comma is turned into a dot.
        /// The caret is moved to the end because assigning Text resets it. The normal color returns
        /// if the text matches the last displayed value again.
        /// </summary>
        public virtual void replaceCommaWithDot(object sender, EventArgs e)
        {
            if (!isInternalChange)
            {
                isTbChanged = true;
                control.ForeColor = Color.Red;
                if (control.Text.Contains(","))
                {
                    control.Text = control.Text.Replace(",", ".");
                    TextBox tb = (TextBox) control;
                    tb.SelectionStart = control.Text.Length;
                }
                if (control.Text == toDisplay)
                {
                    control.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
                }
            }
        }

        /// <summary>
        /// Snapshots the text for rollback.
        /// </summary>
        public virtual void control_Enter(object sender, EventArgs e)
        {
            isTbChanged = false;
            initialValue = control.Text;
        }

        /// <summary>
        /// Enter drops a trailing dot and moves focus with TAB, which raises Leave and Validating,
        /// where the write happens.
        /// </summary>
        public virtual void control_KeyDown(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (control.Text.Length > 0 && control.Text.Substring(control.Text.Length - 1, 1) == ".")
                    control.Text = control.Text.TrimEnd('.');
                SendKeys.Send("{TAB}");
                if ((control.Text == value) && (isTbChanged == true))
                {
                    control.ForeColor = Color.ForestGreen;
                }
                // Marks the key as handled so the box does not process Enter itself.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only a changed text gets its trailing dot dropped and turns green; this happens before
        /// validation decides whether the entry is kept.
        /// </summary>
        public virtual void control_Leave(object sender, EventArgs e)
        {
            if (control.Text != toDisplay)
            {
                if (control.Text.Length > 0 && control.Text.Substring(control.Text.Length - 1, 1) == ".")
                    control.Text = control.Text.TrimEnd('.');
                control.ForeColor = Color.ForestGreen;
            }
        }

    }

    /// <summary>
    /// Shows a value as text in the same way as ParameterLb, while a separate TrackBar writes its
    /// position.
    /// </summary>
    class ParameterTbr : Parameter
    {
        bool isDecimal;
        int? minBorder;
        string message;
        string messageAfter;
        /// <summary>
        /// A trackBar is required despite its null default, because subscribing to events on null
        /// throws.
        /// </summary>
        public ParameterTbr(SerialHandler SerialHandler, string Number, string version, Control cntrl, Control trackBar = null, bool IsDecimal = false, 
            int? MinBorder = null, string Message = "", string MessageAfter = null) : base(SerialHandler, Number, version, cntrl)
        {
            isDecimal = IsDecimal;
            minBorder = MinBorder;
            message = Message;
            messageAfter = MessageAfter;
            ((TrackBar)trackBar).Scroll += new System.EventHandler(this.trackBar_Scroll);
            ((TrackBar)trackBar).Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
        }

        /// <summary>
        /// Writes every position as the slider moves, so position 5 sends "5"; the text changes
        /// only on a later Read.
        /// </summary>
        private void trackBar_Scroll(object sender, EventArgs e)
        {
            Write(((TrackBar)sender).Value.ToString());
        }

        protected void control_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Same formatting as ParameterLb: with minBorder 0, "0" shows only message, and "4.25" in
        /// decimal mode shows "4.2".
        /// </summary>
        protected override void UpdateDisplayedValue(string value)
        {
            double temp = double.Parse(value, CultureInfo.InvariantCulture);
            string toDisplay;
            if (!minBorder.HasValue || (minBorder) < temp)
            {
                if (!isDecimal)
                    toDisplay = temp.ToString("0");
                else
                    toDisplay = temp.ToString("0.#").Replace(",", ".");
                if (message != "" && messageAfter != null)
                    toDisplay = message + toDisplay + messageAfter;
            }
            else
                toDisplay = message;
            control.Text = toDisplay;
        }
    }

    /// <summary>
    /// TextBox that shows and edits a value as time: minutes alone, or hours and minutes in timer
    /// mode, as formatted by Helper.toTimeString.
    /// </summary>
    class ParameterTbTime : ParameterTb
    {
        public bool isOnTimer;

        /// <summary>
        /// The base defaults are min 0, max 0 and integer mode; they do not matter here because
        /// both getCurrentWritableValue and control_Validating are overridden.
        /// </summary>
        public ParameterTbTime(SerialHandler SerialHandler, string Number, string version, Control cntrl, bool IsOnTimer = false, Control Lbl = null) : base(SerialHandler, Number, version, cntrl)
        {
            isOnTimer = IsOnTimer;
            lbl = Lbl;
        }

        protected override string getDisplayedValue()
        {
            return Helper.toTimeString(value, isOnTimer);
        }

        /// <summary>
        /// Converts the entry to total minutes: "1:30" gives "90" and "24:00" gives "1440". A plain
        /// integer is taken as minutes, or as hours in timer mode, so "5" gives "5" or "300". Text
        /// that is not an integer falls back to 0.
        /// </summary>
        public override string getCurrentWritableValue()
        {
            string toWrite = "";
            Regex pattern = new Regex(@"(^[0-9]|0[0-9]|1[0-9]|2[0-4]):[0-5][0-9]$");
            int timeIndex;
            int.TryParse(control.Text, out timeIndex);
            if (pattern.Match(control.Text).Success)
            {
                // TimeSpan.Parse refuses "24:00", which is written as 1440 minutes.
                TimeSpan time = control.Text == "24:00" ? TimeSpan.FromHours(24) : TimeSpan.Parse(control.Text);
                toWrite = Convert.ToInt32(time.TotalMinutes).ToString();
            }
            else
            {
                if (!isOnTimer)
                    toWrite = timeIndex.ToString();
                else
                    toWrite = (timeIndex * 60).ToString();
            }
            return toWrite;
        }

        /// <summary>
        /// Acts only when the text differs from the last displayed time. It accepts h:mm up to
        /// 24:59 by the pattern, a whole number of minutes from 0 to 59, or in timer mode a whole
        /// number of hours from 0 to 24.
        /// </summary>
        protected override void control_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!isReading)
                if (control.Text != this.toDisplay) 
            {
                Regex pattern = new Regex(@"(^[0-9]|0[0-9]|1[0-9]|2[0-4]):[0-5][0-9]$");
                bool fail = false;
                try
                {
                    int timeIndex;
                    bool check = int.TryParse(control.Text, out timeIndex);
                    if (pattern.Match(control.Text).Success ||
                        (check && (((!isOnTimer) && (timeIndex >= 0) && (timeIndex <= 59)) || ((isOnTimer) && (timeIndex >= 0) && (timeIndex <= 24)))))
                    {
                        string toWrite = getCurrentWritableValue();
                        Write(toWrite);
                        // Redisplays from the stored value field, which this Write does not
                        // change.
                        control.Text = getDisplayedValue();
                        control.ForeColor = System.Drawing.Color.ForestGreen;
                    }
                    else
                    {
                        fail = true;
                    }
                }
                catch
                {
                    fail = true;
                }
                finally
                {
                    // A rejected entry, or one that throws while converting, goes back to the text
                    // captured on Enter.
                    if (fail)
                    {
                        control.Text = initialValue;
                        MessageBox.Show(strings.wrongValue);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows a countdown in seconds on a circular progress bar, together with the share of the full
    /// duration that has passed.
    /// </summary>
    class ParameterTimer : Parameter
    {
        int timerInt;
        int timerIntOld;
        /// <summary>
        /// Starts at 1 so the first percentage calculation cannot divide by zero.
        /// </summary>
        int timerTotal = 1;
        int hours;
        TimeSpan timer;
        public int statusCode;

        public ParameterTimer(SerialHandler SerialHandler, string Number, string version, Control cntrl) : base(SerialHandler, Number, version, cntrl)
        { 
        }

        protected override void UpdateDisplayedValue(string value)
        {
            timerInt = Convert.ToInt32(value);
            // The largest count seen is taken as the full duration, and the total restarts when
            // the count falls by more than one from the previous reading. With a previous reading
            // of 300, a new value of 100 sets the total to 100, while 299 keeps it.
            if ((timerInt > this.timerTotal) || (this.timerIntOld > timerInt + 1))
                this.timerTotal = timerInt;
            this.timerIntOld = timerInt;
            // From one hour upward the bar shows hours with minutes; below that it shows minutes
            // with seconds.
            hours = timerInt / 3600;
            timer = TimeSpan.FromSeconds(timerInt);
            if (hours >= 1)
            {
                ((CircularProgressBar.CircularProgressBar)control).Text = timer.ToString("hh");
                ((CircularProgressBar.CircularProgressBar)control).SuperscriptText = timer.ToString("mm") + strings.minute;
                // The hour word is chosen by count: one for 1, another for 2 to 4, and a third for
                // 5 or more.
                if (hours == 1)
                    ((CircularProgressBar.CircularProgressBar)control).SubscriptText = strings.hour;
                else if ( ( 1 < hours) && (hours < 5))
                    ((CircularProgressBar.CircularProgressBar)control).SubscriptText = strings.hours;
                else
                    ((CircularProgressBar.CircularProgressBar)control).SubscriptText = strings.hours5;
            }
            else
            {
                ((CircularProgressBar.CircularProgressBar)control).Text = timer.ToString("mm");
                ((CircularProgressBar.CircularProgressBar)control).SuperscriptText = timer.ToString("ss") + strings.second;
                ((CircularProgressBar.CircularProgressBar)control).SubscriptText = strings.minute;
            }
            // Shows the elapsed share: with a total of 600 and 150 seconds left, Value is 100 − 25
            // = 75. At zero the bar is full when statusCode is 0 and empty otherwise.
            if (timerInt != 0)
                ((CircularProgressBar.CircularProgressBar)control).Value = 100 - Convert.ToInt16(((decimal)timerInt / timerTotal) * 100);
            else if (this.statusCode == 0)
                ((CircularProgressBar.CircularProgressBar)control).Value = 100;
            else
                ((CircularProgressBar.CircularProgressBar)control).Value = 0;
            ((CircularProgressBar.CircularProgressBar)control).Update();
        }

        /// <summary>
        /// Normalizes the text through an int, so "042" writes "42". Text that is not an integer is
        /// logged, and nothing is sent.
        /// </summary>
        public virtual void setTimer(string timerValue)
        {
            try
            {
                this.Write(Convert.ToInt32(timerValue).ToString());
            }
            catch
            {
                this.Logger.Error("Timer could not be set. Value submited: " + timerValue);
            }
        }

    }

}
