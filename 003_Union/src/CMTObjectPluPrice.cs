namespace Union
{
    /// <summary>
    /// The price part of a PLU master record (CMTObjectPluMaster.cMTObjectPrice).
    /// </summary>
    public class CMTObjectPluPrice
    {
    }
}
