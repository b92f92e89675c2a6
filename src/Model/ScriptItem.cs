namespace AutoPlus.Model
{
    /// <summary>
    /// One step of a recorded mouse-and-key script, kept in MouseKeyCustomConfigJson.ModelList.
    /// </summary>
    public class ScriptItem
    {
    }
}
