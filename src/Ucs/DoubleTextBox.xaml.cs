using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AutoPlus.Ucs
{
    /// <summary>
    /// Numeric input box whose value is a decimal held in Val, with Min, Max and DotNum set as
    /// dependency properties.
    /// </summary>
    public class DoubleTextBox : TextBox
    {

        /// <summary>
        /// Min has no explicit default, so it starts at 0 and negative values fall below the range
        /// unless Min is set.
        /// </summary>
        public static readonly DependencyProperty MinProperty = DependencyProperty.Register("Min", typeof(decimal), typeof(DoubleTextBox), new PropertyMetadata());
        /// <summary>
        /// Max defaults to decimal.MaxValue, leaving the upper bound open until a caller sets it.
        /// </summary>
        public static readonly DependencyProperty MaxProperty = DependencyProperty.Register("Max", typeof(decimal), typeof(DoubleTextBox), new PropertyMetadata(decimal.MaxValue));
        /// <summary>
        /// Val is registered as a decimal with a change callback, so every assignment to Val goes
        /// through ValPropertyChangedCallback.
        /// </summary>
        public static readonly DependencyProperty ValProperty = DependencyProperty.Register("Val", typeof(decimal), typeof(DoubleTextBox), new PropertyMetadata(new PropertyChangedCallback(ValPropertyChangedCallback)));
        /// <summary>
        /// DotNum defaults to 3 digits.
        /// </summary>
        public static readonly DependencyProperty DotNumProperty = DependencyProperty.Register("DotNum", typeof(int), typeof(DoubleTextBox), new PropertyMetadata(3));
        private List<string> checkList;

        public decimal Min
        {
            get { return (decimal)GetValue(MinProperty); }
            set { SetValue(MinProperty, value); }
        }

        public decimal Max
        {
            get { return (decimal)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }

        public decimal Val
        {
            get { return (decimal)GetValue(ValProperty); }
            set { SetValue(ValProperty, value); }
        }

        public int DotNum
        {
            get { return (int)GetValue(DotNumProperty); }
            set { SetValue(DotNumProperty, value); }
        }

        public DoubleTextBox()
        {
            checkList = new List<string> { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", ".", "-" };
            TextChanged += DoubleTextBox_TextChanged;
            PreviewKeyDown += DoubleTextBox_PreviewKeyDown;
            PreviewTextInput += DoubleTextBox_PreviewTextInput;
        }

        private void DoubleTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            decimal value;
            if (!TryReadText(out value))
            {
                // Not a number (pasted): the text goes back to Val.
                ShowValue(Val);
            }
            else if (value > Max)
            {
                // Changes the text again, and so sets Val to Max.
                ShowValue(Max);
            }
            else
            {
                // Below Min, Val holds Min and the text stays as typed, so that the user can finish it.
                Val = Math.Max(value, Min);
            }
        }

        private void DoubleTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is typed without a PreviewTextInput.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void DoubleTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.Text);
            int dot = text.IndexOf('.');
            e.Handled = !checkList.Contains(e.Text)
                || text.LastIndexOf('-') > 0
                || (dot >= 0 && (DotNum == 0 || text.IndexOf('.', dot + 1) >= 0 || text.Length - dot - 1 > DotNum));
        }

        public static void ValPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DoubleTextBox box = (DoubleTextBox)d;
            decimal value;
            // A text that already stands for Val (as it does while the user types) is left as it is.
            if (!box.TryReadText(out value) || Math.Max(value, box.Min) != (decimal)e.NewValue)
            {
                box.ShowValue((decimal)e.NewValue);
            }
        }

        /// <summary>
        /// Reads the number in the text; an empty text, or a sign or point alone, reads as Min.
        /// </summary>
        private bool TryReadText(out decimal value)
        {
            value = Min;
            return Regex.IsMatch(Text, @"^-?\.?$")
                || decimal.TryParse(Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value);
        }

        private void ShowValue(decimal value)
        {
            Text = value.ToString("0." + new string('#', DotNum), CultureInfo.InvariantCulture);
        }
    }
}
