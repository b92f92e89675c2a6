/*
 * Mutable record holding integer MouseX and MouseY values, a delay, a ScriptTextItem and a remark,
 * with no validation.
 */
namespace AutoPlus.Model
{
    public class MouseAutoData
    {
        public bool IsOpen
        {
            get; set;
        }

        public int MouseX
        {
            get; set;
        }

        public int MouseY
        {
            get; set;
        }

        public decimal DelayTime
        {
            get; set;
        }

        public ScriptTextItem ScriptAction
        {
            get; set;
        }

        /// <summary>
        /// Remark is null until assigned.
        /// </summary>
        public string Remark
        {
            get; set;
        }
    }
}
