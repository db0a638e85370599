/*
 * Base for the client's table entities: every new instance gets a fresh GUID and creation and
 * update time strings, and the shared static CurrentDateTimeProvider supplies the clock for all of
 * them.
 */
using Dapper.Contrib.Extensions;
using ZalneVio.CommonLibrary;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 对应的数据库实体基类
    /// </summary>
    [Serializable]
    public class BaseEntity
    {
        /// <summary>
        /// 当前时间的提供者
        /// </summary>
        public static Func<DateTime> CurrentDateTimeProvider { get; set; } = () => DateTime.Now;

        private Guid _guid = Guid.Empty;
        /// <summary>
        /// 主键
        /// </summary>
        [ExplicitKey]
        public long Id { get; set; }

        /// <summary>
        /// Fires only when GUID actually changes, with null event args; the constructor makes its
        /// first assignment before anyone can subscribe.
        /// </summary>
        public event EventHandler GuidChanged;
        /// <summary>
        /// 对应服务器记录的GUID
        /// </summary>
        public Guid GUID
        {
            get
            {
                return _guid;
            }
            set
            {
                if (_guid != value)
                {
                    _guid = value;
                    GuidChanged?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDatetime { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public string LastUpdateDatetime { get; set; }

        /// <summary>
        /// Both times use yyyy-MM-dd HH:mm:ss, so string order matches time order; each field calls
        /// the provider separately.
        /// </summary>
        public BaseEntity()
        {
            SetGUID();
            CreateDatetime = CurrentDateTimeProvider().ToString("yyyy-MM-dd HH:mm:ss");
            LastUpdateDatetime = CurrentDateTimeProvider().ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Assigns through the GUID setter, so a later call notifies GuidChanged subscribers.
        /// </summary>
        public void SetGUID()
        {
            GUID = ZalneVio.CommonLibrary.ExtensionLibrary.NewSequentialGuid(default(Guid), SequentialGuidType.SequentialAtEnd);
        }
    }
}
