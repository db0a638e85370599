using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    public class DoubleUIImageEntity
    {
        /// <summary>
        /// Type value that marks the logo entry, as opposed to the default advertisement type "广告".
        /// </summary>
        public static readonly string LogoText = "副屏Logo";

        /// <summary>
        /// 序号
        /// </summary>
        public long RowIndex { get; set; }

        /// <summary>
        /// 图片名字
        /// </summary>
        public string ImageName { get; set; }

        /// <summary>
        /// 图片地址
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; } = "广告";
    }
}
