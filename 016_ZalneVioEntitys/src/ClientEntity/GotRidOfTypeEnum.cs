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
        YuanRounding = 4,

        // Other names, as the settle-accounts form (010) uses them: drop the fen / the jiao and fen,
        // or round half up to the jiao / the yuan.
        DropFenRemains = Dime,
        DropJiaoRemains = Yuan,
        DropFenBy4ComeOn6 = DimeRounding,
        DropJiaoBy4ComeOn6 = YuanRounding
    }
}
