/*
 * Attribute describing the header layout of a print entity: table type, model type, grid count,
 * optional grid titles and a mapped name. The constructors chain, each delegating to a shorter one
 * and adding one value, so every longer form also sets the earlier ones.
 */
using System;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 打印实体类表头数据属性声明
    /// </summary>
    public class PrintModelAttribute : Attribute
    {
        /// <summary>
        /// 返回设置的树类型
        /// </summary>
        public TableTypeEnum PrintTableType { get; private set; }
        /// <summary>
        /// 返回设置的模型类型
        /// </summary>
        public ModelTypeEnum ModelType { get; private set; }
        public string[] GridTitles { get; private set; }
        public int GridCount { get; private set; }

        public string MappedName { get; private set; } = string.Empty;

        /// <summary>
        /// With no arguments both enums keep their default of 0, GridCount is 0, GridTitles is null
        /// and MappedName stays empty.
        /// </summary>
        public PrintModelAttribute() { }

        public PrintModelAttribute(TableTypeEnum printTableType)
        {
            this.PrintTableType = printTableType;
        }

        public PrintModelAttribute(TableTypeEnum printTableType, int gridCount) : this(printTableType)
        {
            this.GridCount = gridCount;
        }

        /// <summary>
        /// Chains with gridCount 1, so giving only table and model type yields GridCount 1, whereas
        /// the table-type-only constructor leaves it at 0.
        /// </summary>
        public PrintModelAttribute(TableTypeEnum printTableType, ModelTypeEnum modelType) : this(printTableType, 1)
        {
            this.ModelType = modelType;
        }

        public PrintModelAttribute(TableTypeEnum printTableType, ModelTypeEnum modelType, int gridCount) : this(printTableType, gridCount)
        {
            this.ModelType = modelType;
        }

        public PrintModelAttribute(TableTypeEnum printTableType, ModelTypeEnum modelType, string[] gridTitles, int gridCount) : this(printTableType, modelType, gridCount)
        {
            this.GridTitles = gridTitles;
        }
        /// <summary>
        /// The only constructor that sets MappedName; every other one keeps it as the empty string.
        /// </summary>
        public PrintModelAttribute(TableTypeEnum printTableType, ModelTypeEnum modelType, int gridCount, string mappedName) : this(printTableType, modelType, gridCount)
        {
            this.MappedName = mappedName;

        }
    }
}
