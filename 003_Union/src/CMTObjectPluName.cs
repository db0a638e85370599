namespace Union
{
    /// <summary>
    /// The name part of a PLU master record (CMTObjectPluMaster.cMTObjectPLUName).
    /// </summary>
    public class CMTObjectPluName
    {
    }
}
