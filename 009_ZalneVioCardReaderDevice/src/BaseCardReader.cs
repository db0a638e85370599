/*
 * Base for the card reader drivers. The constructor loads the reader settings for each new
 * instance. The four virtual operations return failure values (false or an empty string) until a
 * subclass overrides them. CardReaderManager creates one subclass by name and calls these methods.
 * _mainPath is the folder that subclasses join with "M&W" and switch the current directory to
 * before their native calls.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System.IO;

namespace ZalneVio.CardReaderDevice
{
    public class BaseCardReader
    {
        protected string _mainPath = System.IO.Path.Combine(GlobalField.AppPath, "SeldaVio", "RendaVik");

        /// <summary>
        /// 读卡器配置
        /// </summary>
        public CardReaderEntity CardReaderConfig { get; set; }

        public BaseCardReader()
        {
            // Null when the config file is missing or names the None device; CardReaderManager
            // refuses a reader whose config is null.
            this.CardReaderConfig = ZalneVio.CardReaderDevice.CardReaderConfig.GetCardReaderConfig();
        }
        /// <summary>
        /// 初始化读卡器
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual bool InitCardReader(params object[] args)
        {
            return false;
        }

        /// <summary>
        /// 读取卡信息
        /// </summary>
        /// <returns></returns>
        public virtual string GetCardData(params object[] args)
        {
            return string.Empty;
        }

        /// <summary>
        /// 写数据到卡里
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual bool SetCardData(params object[] args)
        {
            return false;
        }

        /// <summary>
        /// 退出读卡器
        /// </summary>
        /// <returns></returns>
        public virtual bool ExitCard()
        {
            return false;
        }
    }
}
