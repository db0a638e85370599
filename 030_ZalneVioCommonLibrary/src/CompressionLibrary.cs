namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 压缩选项（ExtensionLibrary.CompressionZip 使用）
    /// </summary>
    public static class CompressionLibrary
    {
        /// <summary>
        /// 压缩级别（Deflate 0-9）
        /// </summary>
        public enum ZipCompressionLevel
        {
            /// <summary>
            /// 只存储不压缩
            /// </summary>
            Store = 0,
            /// <summary>
            /// 最快
            /// </summary>
            Fastest = 1,
            /// <summary>
            /// 普通
            /// </summary>
            Normal = 6,
            /// <summary>
            /// 最大压缩
            /// </summary>
            Maximum = 9
        }

        /// <summary>
        /// 加密算法（WinZip AES）
        /// </summary>
        public enum EncryptionAlgorithm
        {
            /// <summary>
            /// 不加密
            /// </summary>
            None = 0,
            /// <summary>
            /// AES 128 位
            /// </summary>
            AES128 = 128,
            /// <summary>
            /// AES 256 位
            /// </summary>
            AES256 = 256
        }
    }
}
