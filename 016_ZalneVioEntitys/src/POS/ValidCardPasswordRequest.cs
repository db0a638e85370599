namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 验证卡密码请求类
    /// </summary>
    public class ValidCardPasswordRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 卡实时密码
        /// </summary>
        public string CardPassword { get; set; }
    }
}
