/*
 * Serializable second-screen settings: whether the screen is shown and kept on top, the images it
 * plays, and a playback interval that defaults to 15 seconds.
 */
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    public class DoubleUIEntity
    {
        /// <summary>
        /// 间隔播放时间/秒
        /// </summary>
        public int DurationTime { get; set; } = 15;


        /// <summary>
        /// 是否开启双屏
        /// </summary>
        public bool IsShowDoubleUI { get; set; }

        /// <summary>
        /// 是否基于扩展器主屏置顶
        /// </summary>
        public bool TopMost { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new instance has no images but is never null unless null
        /// is assigned.
        /// </summary>
        public List<DoubleUIImageEntity> Images { get; set; } = new List<DoubleUIImageEntity>();
    }
}
