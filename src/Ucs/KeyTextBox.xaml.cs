using System.Windows.Controls;
using System.Windows.Input;

namespace AutoPlus.Ucs
{
    /// <summary>
    /// Text box that holds one key plus Ctrl, Shift and Alt flags for entering hotkeys.
    /// </summary>
    public class KeyTextBox : TextBox
    {
        private bool _isCtrl;
        private bool _isShift;
        private bool _isAlt;
        /// <summary>
        /// Key.None is the starting value, before any key has been set.
        /// </summary>
        private Key _curKey = Key.None;

        public KeyTextBox()
        {
        }

        /// <summary>
        /// Plain auto-property with no backing logic, so reading it gives only what was last
        /// assigned.
        /// </summary>
        public bool CanSystemKey
        {
            get; set;
        }

        private void KeyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void KeyTextBox_SelectionChanged(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        private void KeyTextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }
       

        private void SetSystemControl(ModifierKeys modifierKeys)
        {
        }

        private bool IsSystemControl(Key key)
        {
            return true;
        }

        private void KeyTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
        }

        private void SetKey(KeyEventArgs e)
        {
        }

        /// <summary>
        /// The modifier flags are passed separately from the key, so a key and its modifiers can be
        /// set together from saved data.
        /// </summary>
        public void SetKey(Key key, bool isCtrl, bool isShfit, bool isAlt)
        {
        }

        public void ClearVKey()
        {
        }

        public Key GetVKey()
        {
            return Key.None;
        }

        /// <summary>
        /// The modifier getters return the stored fields directly.
        /// </summary>
        public bool IsCtrl()
        {
            return _isCtrl;
        }

        public bool IsAlt()
        {
            return _isAlt;
        }

        public bool IsShift()
        {
            return _isShift;
        }
    }
}
