/*
 * Holds the LocationConfig table row for one interface layout setting, plus small holder classes
 * for layout values such as row and column counts, fonts, grid columns, points, strings, type
 * values, selection and sizes. LocationConfigEntity keeps its payload as text in DataJson under a
 * ConfigType and Key, and it compares rows by content. The holder classes only carry values,
 * including System.Drawing Font, Color and Point, and have no behaviour of their own.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Drawing;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 界面布局配置
    /// </summary>
    [Serializable]
    [Table("LocationConfig")]
    public class LocationConfigEntity : BaseEntity, IEquatable<LocationConfigEntity>
    {
        /// <summary>
        /// Sort is left out of Equals, as are the base Id, GUID and time fields, so two rows that
        /// differ only in those compare equal.
        /// </summary>
        public int Sort { get; set; }
        public ConfigTypeEnum ConfigType { get; set; }
        public string Key { get; set; }
        public string DataJson { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Checks ConfigType, Key, DataJson and Remark in that order and returns false at the first
        /// difference. The static string.Equals is ordinal and treats two nulls as equal, so a Key
        /// that is null on both sides passes. Only IEquatable is implemented, so generic lookups
        /// such as List.Contains use this method, while == still compares references.
        /// </summary>
        public bool Equals(LocationConfigEntity other)
        {
            if (other == null)
            {
                return false;
            }
            if (this.ConfigType != other.ConfigType)
            {
                return false;
            }
            if (!string.Equals(this.Key, other.Key))
            {
                return false;
            }
            if (!string.Equals(this.DataJson, other.DataJson))
            {
                return false;
            }
            if (!string.Equals(this.Remark, other.Remark))
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// 控件行列数
    /// </summary>
    public class LocationCountConfig
    {
        /// <summary>
        /// Plain counts with no range check; zero or negative values are stored as given.
        /// </summary>
        public int Rows { get; set; }
        public int Columns { get; set; }

    }
    /// <summary>
    /// 控件字体
    /// </summary>
    public class LocationFontConfig
    {
        public string GroupName { get; set; }

        public int Sort { get;set;}

        public bool IsActive { get; set; }

        public string ShowContent { get; set; }
        /// <summary>
        /// Font properties start null and Color properties start as Color.Empty until assigned.
        /// </summary>
        public Font DefaultFont { get; set; }

        public Font Font { get; set; }

        /// <summary>
        /// 能否被关闭，必须显示的东西
        /// </summary>
        public bool MustDisplay { get; set; } = true;

        public Color DefaultForeColor { get; set; }
        public Color ForeColor { get; set; }

        public object Tag { get; set; }

        public string Remark { get; set; }
    }
    /// <summary>
    /// 控件属性
    /// </summary>

    public class LocationGridConfig
    {
        /// <summary>
        /// 所属的组名
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 这个属性只可以设置为less
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// 能否显示编辑按钮
        /// </summary>
        public bool ShowEdit { get; set; } = true;

        /// <summary>
        /// 能否被关闭
        /// </summary>
        public bool AllowVisible { get; set; } = true;

        /// <summary>
        /// 是否可见
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// 字体
        /// </summary>
        public Font Font { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public Color Color { get; set; }

        public string Remark { get; set; }
    }

    /// <summary>
    /// 控件位置
    /// </summary>
    public class LocationPointConfig
    {
        public bool IsSelected { get; set; }

        public Point Point { get; set; }
    }
    public class LocationStringConfig
    {
        public string DefaultValue { get; set; }

        public string Value { get; set; }
    }
    public class LocationTypeConfig
    {
        public int TypeValue { get; set; }
    }
    /// <summary>
    /// 控件选择
    /// </summary>
    public class LocationSelectConfig
    {
        public bool IsSelected { get; set; }
    }
    /// <summary>
    /// 控件尺寸
    /// </summary>
    public class LocationSizeConfig
    {
        /// <summary>
        /// 默认宽度
        /// </summary>
        public int DefaultWidth { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// 默认高度
        /// </summary>
        public int DefaultHeight { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public int Height { get; set; }
    }
}
