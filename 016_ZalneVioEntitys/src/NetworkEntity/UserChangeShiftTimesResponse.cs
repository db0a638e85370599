/*
 * Holds one shift's key with its begin and end times.
 */
using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    public class UserChangeShiftTimesResponse
    {
        /// <summary>
        /// 班次
        /// </summary>
        public string ShiftKey { get; set; }

        /// <summary>
        /// Stays DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime BeginTime { get; set; }

        public DateTime EndTime { get; set; }
    }
}
