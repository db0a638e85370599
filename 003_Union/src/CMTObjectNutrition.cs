namespace Union
{
    /// <summary>
    /// The nutrition part of a PLU master record (CMTObjectPluMaster.cMTObjectNutrition).
    /// </summary>
    public class CMTObjectNutrition
    {
    }
}
