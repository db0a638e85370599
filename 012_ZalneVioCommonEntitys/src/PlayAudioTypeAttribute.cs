namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 播放音频类型特性
    /// </summary>
    public class PlayAudioTypeAttribute : System.Attribute
    {
        /// <summary>
        /// 播放语音名称
        /// </summary>
        public string PlayAudioName { get; set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="pAudio"></param>
        public PlayAudioTypeAttribute(string pAudio)
        {
            // Unlike the other attributes here, PlayAudioName has a public setter, so it can also
            // be set by a named argument.
            this.PlayAudioName = pAudio;
        }
    }
}
