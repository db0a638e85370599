namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 提示消息类型
    /// </summary>
    public enum MessageTypeEnum
    {
        /// <summary>
        /// 消息
        /// </summary>
        Message = 0,
        /// <summary>
        /// 警告
        /// </summary>
        Warning = 1,
        /// <summary>
        ///  错误
        /// </summary>
        Error = 2,
        /// <summary>
        /// 询问
        /// </summary>
        Question = 3,

        // Other name for Message (a tip with an OK button), as LoginForm (026) uses it.
        OK = Message,

        // Other names, as the member (020) and more (021) plugins use them.
        Ok = Message,
        OKOnly = Message,
        OnlyOK = Message,
        ShowTip = Message,
        正确 = Message,
        ERROR = Error,
        ErrorMessage = Error,
        ShowError = Error,
        失败 = Error,
        WarningConfirm = Question
    }
}
