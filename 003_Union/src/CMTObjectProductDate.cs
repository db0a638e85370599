namespace Union
{
    /// <summary>
    /// The product date part of a PLU master record (CMTObjectPluMaster.cMTObjectDate).
    /// </summary>
    public class CMTObjectProductDate
    {
    }
}
