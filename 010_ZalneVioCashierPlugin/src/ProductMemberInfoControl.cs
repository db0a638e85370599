/*
 * Member info panel that adds nothing to BaseMemberInfoControl, so its behaviour comes entirely
 * from that base class.
 */
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System.Drawing.Drawing2D;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;

namespace ZalneVio.CashierPlugin
{
    public class ProductMemberInfoControl : BaseMemberInfoControl
    {
        public ProductMemberInfoControl()
        {
        }
    }
}
