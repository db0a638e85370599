using System.Data.SQLite;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// SQLite自定义比较排序规则
    /// </summary>
    [SQLiteFunction(FuncType = FunctionType.Collation, Name = "PinYinAsc")]
    public class SQLiteFunction_Collation_PinYinAsc : SQLiteFunction
    {
        /// <summary>
        /// 创建数据库表时，对应这个字符串列就使用这个排序规则
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public override int Compare(string x, string y)
        {
            // Plain culture-sensitive string comparison; it is used wherever a column or query
            // names PinYinAsc.
            return string.Compare(x,y);
        }
    }
}
