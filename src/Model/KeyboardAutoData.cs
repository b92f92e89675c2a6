/*
 * Mutable record for one entry of a KeyboardKeyMulConfigJson.ModelList. No property checks its
 * value, so ranges for DelayTime and LongTime are left to the code that fills it.
 */
using System.Windows.Input;

namespace AutoPlus.Model
{
    public class KeyboardAutoData
    {
        public bool IsOpen
        {
            get; set;
        }

        public decimal DelayTime
        {
            get; set;
        }

        public bool IsCtrl
        {
            get; set;
        }

        public bool IsAlt
        {
            get; set;
        }

        public bool IsShift
        {
            get; set;
        }

        /// <summary>
        /// Unset, PressKey is Key.None and Remark is null.
        /// </summary>
        public Key PressKey
        {
            get; set;
        }

        public bool IsLongPress
        {
            get; set;
        }

        public decimal LongTime
        {
            get; set;
        }

        public string Remark
        {
            get; set;
        }
    }
}
