namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Each value is explicit, so renumbering changes the meaning of any stored number.
    /// </summary>
    public enum GotRidOfTypeEnum
    {
        None = 0,
        Dime = 1,
        Yuan = 2,
        DimeRounding = 3,
        YuanRounding = 4
    }
}
