namespace Union
{
    /// <summary>
    /// The description part of a PLU master record (CMTObjectPluMaster.cMTObjectDiscription).
    /// </summary>
    public class CMTObjectDiscription
    {
    }
}
