/*
 * A TextBox that captures a hotkey instead of text. PreviewKeyDown swallows every key and records
 * it, with the held modifiers only when CanSystemKey is set. PreviewTextInput rejects all typing.
 * The value lives in four fields, and ShowKey rebuilds Text from them after each change. Callers
 * write the value through SetKey or ClearVKey and read it back through GetVKey, IsCtrl, IsShift
 * and IsAlt.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;

namespace AutoPlus.Ucs
{
    public class KeyTextBox : TextBox
    {
        /// <summary>
        /// Together with _curKey, these flags are the control's value; Text is only their rendering
        /// by ShowKey.
        /// </summary>
        private bool _isCtrl;
        private bool _isShift;
        private bool _isAlt;
        private Key _curKey = Key.None;

        public KeyTextBox()
        {
            PreviewKeyDown += KeyTextBox_PreviewKeyDown;
            PreviewTextInput += KeyTextBox_PreviewTextInput;
            SelectionChanged += KeyTextBox_SelectionChanged;
        }

        /// <summary>
        /// When false, which is the default, modifiers held during a key press are not recorded, so
        /// only the bare key is captured.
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
            CaretIndex = Text.Length;
        }

        /// <summary>
        /// Takes every key before the TextBox does, so nothing is typed and focus does not move.
        /// </summary>
        private void KeyTextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            SetKey(e);
            e.Handled = true;
        }
       

        private void SetSystemControl(ModifierKeys modifierKeys)
        {
            // Each flag tests one bit of the ModifierKeys mask; the Windows bit is not kept.
            _isCtrl = (modifierKeys & ModifierKeys.Control) != 0;
            _isShift = (modifierKeys & ModifierKeys.Shift) != 0;
            _isAlt = (modifierKeys & ModifierKeys.Alt) != 0;
        }

        private bool IsSystemControl(Key key)
        {
            // The Windows keys are not in this list, so they are stored as the main key.
            return key == Key.LeftCtrl || key == Key.RightCtrl || key == Key.LeftShift || key == Key.RightShift
                || key == Key.LeftAlt || key == Key.RightAlt;
        }

        private void KeyTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Rejects every character, so Text changes only through ShowKey.
            e.Handled = true;
        }

        private void SetKey(KeyEventArgs e)
        {
            // An Alt combination comes as Key.System, with the real key in SystemKey.
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;
            // With CanSystemKey false, all three flags are cleared, so modifiers set earlier are
            // dropped on the next key press.
            SetSystemControl(CanSystemKey ? Keyboard.Modifiers : ModifierKeys.None);
            // A modifier pressed alone stores Key.None, so Text shows only whichever modifier
            // flags are set.
            _curKey = IsSystemControl(key) ? Key.None : key;
            ShowKey();
        }

        /// <summary>
        /// Sets the value directly, without the key handler's modifier filtering or CanSystemKey
        /// check; a modifier key passed as key is kept and shown.
        /// </summary>
        public void SetKey(Key key, bool isCtrl, bool isShift, bool isAlt)
        {
            _curKey = key;
            _isCtrl = isCtrl;
            _isShift = isShift;
            _isAlt = isAlt;
            ShowKey();
        }

        public void ClearVKey()
        {
            // Leaves Text empty, since ShowKey then joins no parts.
            SetKey(Key.None, false, false, false);
        }

        /// <summary>
        /// Returns only the main key; the modifiers are read through IsCtrl, IsShift and IsAlt.
        /// </summary>
        public Key GetVKey()
        {
            return _curKey;
        }

        /// <summary>
        /// Shows the hotkey, modifiers first, as in "Ctrl + Alt + F5".
        /// </summary>
        private void ShowKey()
        {
            List<string> parts = new List<string>();
            if (_isCtrl)
            {
                parts.Add("Ctrl");
            }
            if (_isShift)
            {
                parts.Add("Shift");
            }
            if (_isAlt)
            {
                parts.Add("Alt");
            }
            if (_curKey != Key.None)
            {
                // Uses the enum name, so the 1 key shows as D1 and the keypad 1 as NumPad1.
                parts.Add(_curKey.ToString());
            }
            Text = string.Join(" + ", parts);
        }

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
