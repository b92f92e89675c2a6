/*
 * Plain settings holder with no validation; an unset RunKey defaults to Key.None, the enum's zero.
 */
using System.Windows.Input;

namespace AutoPlus.Model
{
    public class AutoClickData
    {
        public int ClickType
        {
            get; set;
        }

        public decimal ClickInterval
        {
            get; set;
        }

        public Key RunKey
        {
            get; set;
        }
    }
}
