using System;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    ///  键盘类型
    /// </summary>
    public enum KeyboardTypeEnum
    {
        /// <summary>
        /// 输入带小数点的
        /// </summary>
        Decimal = 0,
        /// <summary>
        /// 输入数字
        /// </summary>
        Number = 1,
        /// <summary>
        ///  负2位小数
        /// </summary>
        MinusDecimal = 2,
        /// <summary>
        /// 负整数
        /// </summary>
        MinusNumber = 3,

        // Other names callers use for the same keyboards.
        NumericKeyboard = Number, Numbers = Number, Num = Number, OriKeyboard = Decimal, 数字 = Decimal
    }

    /// <summary>
    /// 公共库控件属性
    /// </summary>
    public interface  InputControlCommonProperty
    {
        /// <summary>
        /// 每条数据的边距
        /// </summary>
        int Spac { get;  }  
 
    }

}
