namespace Union
{
    /// <summary>
    /// The label part of a PLU master record (CMTObjectPluMaster.cMTObjectLabel).
    /// </summary>
    public class CMTObjectPluLabel
    {
    }
}
