/*
 * Base class for the scale transmitters, with TransmitData as the common entry point and
 * subclasses supplying ExportData and ExecuteTransmit. TransmitData keeps only reachable, unique
 * device entries of the first entry's device type via GetTransmitIPs. It points the current
 * directory and the DLL search path at the subclass's work directory, runs ExecuteTransmit, and
 * always restores both to the application path. Failures come back as false with the text in msg.
 */
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using System.Runtime.InteropServices;

namespace ZalneVio.TransmitLibrary
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using CommonData;
    using CommonLibrary;

    /// <summary>
    /// 传秤数据操作基类
    /// </summary>
    public class BaseTransmit
    {
        /// <summary>
        /// Win32 call that adds a directory to the native DLL search path, letting libraries placed
        /// in the work directory be found while a transmit runs.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool SetDllDirectory(string searchPath);

        /// <summary>
        /// Set by each subclass constructor; TransmitData switches into it before ExecuteTransmit.
        /// </summary>
        protected string _workDirectory = string.Empty;
        /// <summary>
        /// Read from the server config once, when the instance is created. A value of 1 makes
        /// subclasses take the barcode from the product code instead of the first barcode.
        /// </summary>
        protected int _barCodeType = CommonBasicData.ServerConfig.TransmitBarCodeType;

        public BaseTransmit()
        {

        }

        /// <summary>
        /// 执行数据传送流程
        /// </summary>
        /// <param name="standards"></param>
        /// <param name="transmitConfig"></param>
        /// <returns></returns>
        protected virtual bool ExecuteTransmit(List<TransmitEntity> standards, List<TransmitConfigEntity> transmitConfig)
        {
            return false;
        }

        /// <summary>
        /// 获取特殊处理过的售价
        /// </summary>
        /// <param name="category"></param>
        /// <param name="product"></param>
        /// <param name="standard"></param>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public virtual decimal GetStandardSpecial(ProductCategoryEntity category, ProductEntity product, ProductStandardEntity standard, ProductStandardBarCodeEntity barCode)
        {
            return BusinessDataCalculate.GetStandardSpecial(category, product, standard, barCode);
        }

        /// <summary>
        /// 导出商品数据
        /// </summary>
        /// <param name="standards"></param>
        /// <param name="isExport"></param>
        /// <returns></returns>
        public virtual bool ExportData(List<TransmitEntity> standards, bool isExport = true)
        {
            return false;
        }

        /// <summary>
        /// 传送商品数据
        /// </summary>
        /// <param name="standards"></param>
        /// <param name="transmitConfig"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public virtual bool TransmitData(List<TransmitEntity> standards, List<TransmitConfigEntity> transmitConfig, ref string msg)
        {
            // A null or empty config returns false without touching msg or the directories.
            if (transmitConfig == null || transmitConfig.Count <= 0)
            {
                return false;
            }

            try
            {
                // The first entry's device type decides which entries are kept; entries of any
                // other type are dropped without a message.
                var transmitConfigTemp = GetTransmitIPs(transmitConfig, transmitConfig[0].DeviceType, ref msg);
                if (transmitConfigTemp.Count <= 0)
                {
                    return false;
                }

                // Set just before ExecuteTransmit so relative paths and native DLLs resolve in the
                // work directory. The finally block restores both on every exit from the try,
                // including exceptions.
                Directory.SetCurrentDirectory(_workDirectory);
                SetDllDirectory(_workDirectory);
                return ExecuteTransmit(standards, transmitConfigTemp);
            }
            catch (Exception ex)
            {
                // Every exception, including those subclasses throw for unsupported barcode types,
                // becomes msg and is written to the error log.
                msg = ex.Message;
                LogLibrary.ErrorLoggerWrite($"{this}传秤时出现异常，请稍后重试", ex);
                return false;
            }
            finally
            {
                Directory.SetCurrentDirectory(GlobalField.AppPath);
                SetDllDirectory(GlobalField.AppPath);
            }
        }

        #region 方法

        /// <summary>
        /// 过滤正确的传秤IP
        /// </summary>
        /// <param name="transmitConfig">配置ip</param>
        /// <param name="transmitType">传秤类型</param>
        /// <param name="msg"></param>
        /// <param name="notPingDevice"></param>
        /// <returns></returns>
        public List<TransmitConfigEntity> GetTransmitIPs(List<TransmitConfigEntity> transmitConfig, TransmitTypeEnum transmitType, ref string msg, bool notPingDevice = false)
        {
            // Keeps the first entry per DeviceIP (exact string match) that has the requested type
            // and answers a ping, unless notPingDevice skips the ping. A repeated IP or a failed
            // ping appends "name(ip)：设备无法连接；" to msg, with a newline except after the last list
            // index. An exception on an entry skips it silently.
            List<TransmitConfigEntity> transmitConfigTemp = new List<TransmitConfigEntity>();
            if (transmitConfig != null && transmitConfig.Count > 0)
            {
                for (int i = 0; i < transmitConfig.Count; i++)
                {
                    try
                    {
                        if (transmitType != transmitConfig[i].DeviceType)
                        {
                            continue;
                        }

                        string tempIp = transmitConfig[i].DeviceIP;
                        if (!transmitConfigTemp.Any(ip => ip.DeviceIP.Equals(tempIp)))
                        {
                            // A non-null reply from GetPingReply counts as reachable.
                            if (notPingDevice || tempIp.GetPingReply(false) != null)
                            {
                                transmitConfigTemp.Add(transmitConfig[i]);
                                continue;
                            }
                        }

                        msg += $"{transmitConfig[i].DeviceName}({tempIp})：设备无法连接；";
                        if (i < transmitConfig.Count - 1)
                        {
                            msg += Environment.NewLine;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return transmitConfigTemp;
        }

        #endregion

    }
}
