/*
 * Named configuration holding recording flags, three optional keys, a script value and a list of
 * ScriptItem entries, all as plain setters.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace AutoPlus.Model
{
    public class MouseKeyCustomConfigJson
    {
        public string Name
        {
            get; set;
        }

        public bool IsRecordKey
        {
            get; set;
        }

        public bool IsRecordMouse
        {
            get; set;
        }

        /// <summary>
        /// These three Key? properties default to null, which differs from Key.None, so an absent
        /// key can be told apart from a stored one.
        /// </summary>
        public Key? RecordKey
        {
            get; set;
        }

        public Key? StartKey
        {
            get; set;
        }

        public Key? MouseKey
        {
            get; set;
        }

        public bool IsScriptV
        {
            get; set;
        }

        /// <summary>
        /// Kept independently of IsScriptV; nothing here ties the two together.
        /// </summary>
        public decimal ScriptV
        {
            get; set;
        }

        public List<ScriptItem> ModelList
        {
            get; set;
        }
    }
}
