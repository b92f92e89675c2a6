namespace AutoPlus.Model
{
    /// <summary>
    /// The script action of a mouse step, kept in MouseAutoData.ScriptAction.
    /// </summary>
    public class ScriptTextItem
    {
    }
}
