/*
 * Groups a named list of KeyboardAutoData entries with a start key and repeat settings, all as
 * plain setters.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace AutoPlus.Model
{
    public class KeyboardKeyMulConfigJson
    {
        public string Name
        {
            get; set;
        }

        /// <summary>
        /// Null, not Key.None, means no start key was stored.
        /// </summary>
        public Key? StartKey
        {
            get; set;
        }

        public bool IsLoop
        {
            get; set;
        }

        public int PerformTimes
        {
            get; set;
        }

        /// <summary>
        /// Null until assigned, since nothing here creates the list.
        /// </summary>
        public List<KeyboardAutoData> ModelList
        {
            get; set;
        }
    }
}
