using System;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 扩展方法库：语音播报（由 AudioPlayManager 播放）
    /// </summary>
    public static partial class ExtensionLibrary
    {
        /// <summary>
        /// 播报一个语音类型 playCount 次，见 AudioPlayManager.PlayAudio
        /// </summary>
        /// <param name="audioType">语音类型（PlayAudioTypeEnum 成员）</param>
        /// <param name="playCount">播放次数</param>
        public static void PlayAudio(Enum audioType, int playCount = 1)
        {
            AudioPlayManager.PlayAudio(audioType, playCount);
        }

        /// <summary>
        /// 播报金额，见 AudioPlayManager.PlayAudio
        /// </summary>
        /// <param name="audioName">前导语音名称</param>
        /// <param name="amount">金额</param>
        /// <param name="useAudioFile">true 用音频文件，false 用系统语音合成</param>
        public static void PlayAudio(string audioName, decimal amount, bool useAudioFile)
        {
            AudioPlayManager.PlayAudio(audioName, amount, useAudioFile);
        }
    }
}
