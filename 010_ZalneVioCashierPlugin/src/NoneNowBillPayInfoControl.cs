/*
 * Supplies no members of its own; every behavior comes from BaseNowBillPayInfoControl.
 */
namespace ZalneVio.CashierPlugin
{
    public class NoneNowBillPayInfoControl : BaseNowBillPayInfoControl
    {
    }
}
