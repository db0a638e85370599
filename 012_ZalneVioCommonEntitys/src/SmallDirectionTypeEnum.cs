namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 按钮上的小箭头指向方向枚举
    /// </summary>
    public enum SmallDirectionTypeEnum
    {
        /// <summary>
        /// 小箭头朝上
        /// </summary>
        Up,
        /// <summary>
        /// 小箭头朝右
        /// </summary>
        Right,
        /// <summary>
        /// 小箭头朝下
        /// </summary>
        Down,
        /// <summary>
        /// 小箭头朝左
        /// </summary>
        Left,

        // Other names, as the ERP plugin (017) uses them.
        Top = Up,
        Under = Down
    }
}
