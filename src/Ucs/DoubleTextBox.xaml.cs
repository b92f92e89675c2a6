using System.Collections.Generic;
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

        public DoubleTextBox()
        {
        }

        private void DoubleTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void DoubleTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void DoubleTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
        }

        public static void ValPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
