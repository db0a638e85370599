namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 有序 GUID 的时间戳位置（按数据库排序方式选择）
    /// </summary>
    public enum SequentialGuidType
    {
        /// <summary>
        /// 时间戳在前，按字符串排序有序
        /// </summary>
        SequentialAsString,
        /// <summary>
        /// 时间戳在前，按字节排序有序
        /// </summary>
        SequentialAsBinary,
        /// <summary>
        /// 时间戳在后（SQL Server uniqueidentifier 的排序方式）
        /// </summary>
        SequentialAtEnd
    }
}
