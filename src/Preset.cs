/*
 * Holds preset values apart from the device. Each PresetParameter subclass fills a control from a
 * stored string and copies user edits back into value without any serial traffic. The checkbox and
 * combo versions update value on every change. The text versions parse and range-check on
 * Validating, roll back to the text captured on Enter when the entry is rejected, and store the
 * normalized result. Preset is a plain pair of number and value.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Globalization;

namespace SelveNo
{
    class Preset
    {
        public string N;
        public string V;
        public Preset(string number, string value)
        {
            N = number;
            V = value;
        }
    }
    /// <summary>
    /// Base holding a parameter number and its preset value. The control argument is not kept;
    /// subclasses use it only to fill the control and wire its events.
    /// </summary>
    class PresetParameter
    {
        protected string number;
        protected string value;
        public string Number
        {
            get { return number; }
        }

        public string Value
        {
            get { return value; }
        }

        public PresetParameter(string Number, string Value, Control cntrl)
        {
            number = Number;
            value = Value;
        }
    }


    class PresetParameterCb : PresetParameter
    {
        /// <summary>
        /// A control that is not a CheckBox makes the cast throw, and its number is then shown in a
        /// message box.
        /// </summary>
        public PresetParameterCb(string Number, string Value, Control cntrl) : base(Number, Value, cntrl)
        {
            try
            {
                ((CheckBox)cntrl).Checked = Helper.getValueBool(Value);
                ((CheckBox)cntrl).CheckedChanged += new System.EventHandler(cb_CheckedChanged);
            }
            catch
            {
                MessageBox.Show(number);
            }
        }

        void cb_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the checked state in the form Helper.getValueInt gives.
            value = Helper.getValueInt(((CheckBox) sender).Checked);
        }
    }

    class PresetParameterCbo : PresetParameter
    {

        /// <summary>
        /// The handler is attached only after the data binding and initial selection, so setup
        /// changes do not reach it. The stored value must be an integer text matching a dictionary
        /// key.
        /// </summary>
        public PresetParameterCbo(string Number, string Value, Control cntrl, System.Collections.Generic.Dictionary<int, string> Dictionary)
            : base(Number, Value, cntrl)
        {
            ((ComboBox)cntrl).DataSource = new BindingSource(Dictionary, null);
            ((ComboBox)cntrl).ValueMember = "Key";
            ((ComboBox)cntrl).DisplayMember = "Value";
            ((ComboBox)cntrl).DropDownStyle = ComboBoxStyle.DropDownList;
            ((ComboBox)cntrl).SelectedValue = Convert.ToInt32(Value);
            ((ComboBox)cntrl).SelectedIndexChanged += new System.EventHandler(cbo_SelectedIndexChanged);
        }

        void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            KeyValuePair<int, string> item = (KeyValuePair<int, string>)((ComboBox)sender).SelectedItem;
            // Stores the key of the bound KeyValuePair as text.
            value = item.Key.ToString();
        }
    }


    class PresetParameterTb : PresetParameter
    {
        /// <summary>
        /// With the default range of 0 to 0, only a zero entry passes validation.
        /// </summary>
        double min = 0;
        double max = 0;

        bool isDecimal;
        /// <summary>
        /// Text captured on Enter that is restored when an entry is rejected.
        /// </summary>
        protected string enteredText;

        public PresetParameterTb(string Number, string Value, Control control, double Min = 0, double Max = 0, bool IsDecimal = false) : base(Number, Value, control)
        {
            if (control is TextBox)
            {
                control.Validating += new System.ComponentModel.CancelEventHandler(control_Validating);
                control.TextChanged += new System.EventHandler(this.replaceCommaWithDot);
                control.Leave += new System.EventHandler(this.control_Leave);
                control.Enter += new System.EventHandler(this.control_Enter);
                control.Text = Value;
            }
            isDecimal = IsDecimal;
            min = Min;
            max = Max;
        }

        public virtual void replaceCommaWithDot(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Contains(","))
            {
                ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(",", ".");
                TextBox tb = (TextBox)sender;
                tb.SelectionStart = ((TextBox)sender).Text.Length;
            }
        }

        /// <summary>
        /// Unlike ParameterTb, this runs on every validation, even when the text is unchanged. With
        /// min 1 and max 10, "12" is rejected, and "3.7" in integer mode is stored and shown as
        /// "4".
        /// </summary>
        protected virtual void control_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string toWrite = this.getCurrentWritableValue(((TextBox)sender).Text);
                double lessCurrent = double.Parse(toWrite, CultureInfo.InvariantCulture);
                // A valid entry updates the stored preset value; invalid ones put back the text the
                // box showed when it was entered, and are reported.
                if (lessCurrent >= this.min && lessCurrent <= this.max)
                {
                    this.value = toWrite;
                    ((TextBox)sender).Text = toWrite;
                }
                else
                {
                    ((TextBox)sender).Text = enteredText;
                    MessageBox.Show(strings.wrongValue);
                }
            }
            catch
            {
                ((TextBox)sender).Text = enteredText;
                MessageBox.Show(strings.wrongValue);
            }
        }

        /// <summary>
        /// Same rounding as ParameterTb: "2.36" gives "2.4" in decimal mode, and a decimal entry of
        /// 0 is replaced by min.
        /// </summary>
        public virtual string getCurrentWritableValue(string text)
        {
            string toWrite = "";
            if (isDecimal)
            {

                toWrite = double.Parse(text, CultureInfo.InvariantCulture).ToString("0.#").Replace(",", ".");
                if (double.Parse(text, CultureInfo.InvariantCulture) == 0)
                    toWrite = min.ToString("0.#").Replace(",", ".");
            }
            else
                toWrite = double.Parse(text, CultureInfo.InvariantCulture).ToString("0");
            return toWrite;
        }

        public virtual void control_Enter(object sender, EventArgs e)
        {
            enteredText = ((TextBox)sender).Text;
        }

        public virtual void control_Leave(object sender, EventArgs e)
        {
            // A trailing dot is dropped, so "1.5." becomes "1.5".
            if (((TextBox)sender).Text.Length > 0 && ((TextBox)sender).Text.Substring(((TextBox)sender).Text.Length - 1, 1) == ".")
                ((TextBox)sender).Text = ((TextBox)sender).Text.TrimEnd('.');
        }
    }

    /// <summary>
    /// Time version of the preset text box; it stores total minutes.
    /// </summary>
    class PresetParameterTbTime : PresetParameterTb
    {
        bool isOnTimer;

        /// <summary>
        /// The base constructor first puts the raw value into the box, which is then replaced by
        /// the formatted time. The base range of 0 to 0 is not used, because validation is
        /// overridden.
        /// </summary>
        public PresetParameterTbTime(string Number, string Value, Control cntrl, bool IsOnTimer = false) : base(Number, Value, cntrl)
        {
            isOnTimer = IsOnTimer;
            ((TextBox)cntrl).Text = Helper.toTimeString(Value, isOnTimer);
        }

        /// <summary>
        /// "0:45" gives "45", and a plain "2" gives "2", or "120" in timer mode. Text that is not
        /// an integer falls back to 0.
        /// </summary>
        public override string getCurrentWritableValue(string text)
        {
            string toWrite = "";
            Regex pattern = new Regex(@"(^[0-9]|0[0-9]|1[0-9]|2[0-4]):[0-5][0-9]$");
            int timeIndex;
            int.TryParse(text, out timeIndex);
            if (pattern.Match(text).Success)
            {
                // TimeSpan.Parse refuses "24:00", which is stored as 1440 minutes.
                TimeSpan time = text == "24:00" ? TimeSpan.FromHours(24) : TimeSpan.Parse(text);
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
        /// Formats the stored minutes back to the displayed time.
        /// </summary>
        protected string getDisplayedValue()
        {
            return Helper.toTimeString(value, isOnTimer);
        }

        /// <summary>
        /// Accepts h:mm up to 24:59, a whole number of minutes from 0 to 59, or in timer mode a
        /// whole number of hours from 0 to 24. It stores the converted minutes and redisplays them,
        /// and otherwise rolls back with a warning.
        /// </summary>
        protected override void control_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Regex pattern = new Regex(@"(^[0-9]|0[0-9]|1[0-9]|2[0-4]):[0-5][0-9]$");
            bool fail = false;
            try
            {
                int timeIndex;
                bool check = int.TryParse(((TextBox)sender).Text, out timeIndex);
                if (pattern.Match(((TextBox)sender).Text).Success || 
                    (check && (((!isOnTimer) && (timeIndex >= 0) && (timeIndex <= 59)) || ((isOnTimer) && (timeIndex >= 0) && (timeIndex <= 24)))))
                {
                    value = this.getCurrentWritableValue(((TextBox)sender).Text);
                    ((TextBox)sender).Text = this.getDisplayedValue();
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
                if (fail)
                {
                    ((TextBox)sender).Text = enteredText;
                    MessageBox.Show(strings.wrongValue);
                }
            }
        }
    }
}
