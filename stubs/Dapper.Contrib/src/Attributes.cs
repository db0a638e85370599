// Stand-in for Dapper.Contrib, written for this project (Dapper.Contrib is not served here).
// Holds the mapping attributes the entities put on their classes and properties.
using System;

namespace Dapper.Contrib.Extensions
{
    /// <summary>
    /// 实体对应的数据库表名
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        /// <summary>
        /// 表名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Names the table the entity is stored in.
        /// </summary>
        /// <param name="tableName">表名</param>
        public TableAttribute(string tableName)
        {
            Name = tableName;
        }
    }

    /// <summary>
    /// 主键, its value is given by the database (auto increment); Insert leaves it out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }

    /// <summary>
    /// 主键, its value is set by the program and written by Insert.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExplicitKeyAttribute : Attribute
    {
    }
}
