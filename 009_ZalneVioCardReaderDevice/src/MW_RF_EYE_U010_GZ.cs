/*
 * Drives a contactless reader through mwrf32.dll over a serial port; a USB setting is refused.
 * InitCardReader opens the port and loads a key for the sector holding the configured block.
 * GetCardData and SetCardData each first find the card and authenticate that sector with CheckCard
 * before reading or writing the block. Values are written padded to 32 characters with '#' and cut
 * back at the first '#' when read. Unlike the other methods, GetCardData rethrows its errors to
 * the caller.
 */
using ZalneVio.CommonLibrary;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ZalneVio.CardReaderDevice
{
    public class MW_RF_EYE_U010_GZ : BaseCardReader
    {
        /// <summary>
        /// Handle from rf_init; it stays IntPtr.Zero until InitCardReader succeeds, and a value of
        /// 0 or below is treated as failure.
        /// </summary>
        IntPtr _icdev = IntPtr.Zero;

        #region 非托管程式

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr rf_init(Int16 port, int baud); //串口初始化

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_load_key(IntPtr icdev, byte mode, byte secnr, byte[] keybuff);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_beep(IntPtr icdev, Int32 msec);//令蜂鸣器发一声

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_card(IntPtr icdev, byte mode, byte[] snr);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_authentication(IntPtr icdev, byte mode, byte secnr);//验证卡片密码

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_read(IntPtr icdev, Int32 pieceIdx, byte[] datas);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_write(IntPtr icdev, byte blocknr, byte[] data);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_exit(IntPtr icdev);//断开读卡器

        #endregion 非托管程式

        /// <summary>
        /// 寻卡
        /// </summary>
        /// <returns></returns>
        private bool CheckCard()
        {
            byte[] _snr = new byte[5];
            // _snr is filled by the search but not used afterwards; a nonzero result means the
            // search failed.
            var r = rf_card(_icdev, 1, _snr);
            if (r != 0)
            {
                throw new Exception(string.Format("寻卡失败，错误代码：{0}", r));
            }

            // Authenticates the configured block's sector using the key loaded at init.
            r = rf_authentication(_icdev, 0, Convert.ToByte(this.CardReaderConfig.Block / 4));
            if (r != 0)
            {
                throw new Exception(string.Format("验卡失败，错误代码：{0}", r));
            }
            // CheckCard either returns true or throws, so callers see its failures as exceptions.
            return true;
        }

        /// <summary>
        /// 初始化读卡器
        /// </summary>
        /// <returns></returns>
        public override bool InitCardReader(params object[] args)
        {
            try
            {
                Directory.SetCurrentDirectory(Path.Combine(_mainPath, "M&W"));
                if (this.CardReaderConfig.PointNumber.ToUpper().Equals("USB"))
                {
                    // USB is not supported by this reader type, so initialization fails without
                    // logging.
                    return false;
                }
                short port;
                if (!short.TryParse(this.CardReaderConfig.PointNumber.ToUpper().Replace("COM", ""), out port))
                {
                    LogLibrary.ErrorLoggerWrite("端口号转换失败", new Exception("端口号转换失败，当前数值：" + this.CardReaderConfig.PointNumber.ToUpper().Replace("COM", "")));
                    return false;
                }
                // Serial ports are passed zero-based: "COM1" becomes 0.
                port--;
                _icdev = rf_init(port, this.CardReaderConfig.BaudRate);
                if (_icdev.ToInt32() <= 0)
                {
                    LogLibrary.ErrorLoggerWrite("初始化读卡器错误", new Exception(string.Format("初始化读卡器错误，错误代码{0}", _icdev.ToInt32())));
                    return false;
                }

                // The key is loaded for sector Block / 4, so block 9 gives sector 2, matching the
                // sector that CheckCard authenticates with the same mode 0.
                var ret = rf_load_key(_icdev, 0, Convert.ToByte(this.CardReaderConfig.Block / 4), new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff });
                if (ret != 0)
                {
                    LogLibrary.ErrorLoggerWrite("初始化密码错误", new Exception(string.Format("初始化读卡器密码错误，错误代码{0}", _icdev.ToInt32())));
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("初始化设备时出现异常", ex);
                return false;
            }
            finally
            {
                Directory.SetCurrentDirectory(GlobalField.AppPath);
            }
        }

        /// <summary>
        /// 读取卡号
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public override string GetCardData(params object[] args)
        {
            try
            {
                Directory.SetCurrentDirectory(Path.Combine(_mainPath, "M&W"));
                if (!CheckCard())
                {
                    return string.Empty;
                }
                byte[] i = new byte[32];
                // rf_read is given the block number itself, while authentication used its sector.
                var r = rf_read(_icdev, this.CardReaderConfig.Block, i);
                if (r != 0)
                {
                    throw new Exception(string.Format("读数据时出现异常，错误代码：{0}", r));
                }
                rf_beep(_icdev, 30);
                string s = Encoding.Default.GetString(i);
                // A full 32-character value with no '#', unless all zero bytes, is returned whole,
                // because SetCardData pads only shorter data.
                if (s.Length == 32 && s.IndexOf('#') == -1 && s.Trim('\0').Length > 0)
                {
                    return s;
                }
                // A value written as "A123" is stored as "A123" followed by 28 '#', and this
                // returns "A123". An all-zero block falls through the check above and fails here.
                if (string.IsNullOrWhiteSpace(s) || s.IndexOf('#') == -1)
                {
                    throw new Exception("卡片未写数据，请写卡后重试");
                }
                return s.Substring(0, s.IndexOf('#'));
            }
            catch (Exception ex)
            {
                rf_beep(_icdev, 15);
                rf_beep(_icdev, 15);
                // Errors are rethrown after two short beeps, so CardReaderManager.GetCardData
                // passes them on instead of returning an empty string.
                throw ex;
            }
            finally
            {
                Directory.SetCurrentDirectory(GlobalField.AppPath);
            }
        }

        /// <summary>
        /// 写数据到卡里
        /// </summary>
        /// <param name="args">需要写卡的数据</param>
        /// <returns></returns>
        public override bool SetCardData(params object[] args)
        {
            try
            {
                Directory.SetCurrentDirectory(Path.Combine(_mainPath, "M&W"));
                if (!CheckCard())
                {
                    return false;
                }
                // PadRight leaves a value of 32 or more characters unchanged and without a '#'.
                var data = args[0].ToString().PadRight(32, '#');
                byte[] wData = Encoding.Default.GetBytes(data);
                // Convert.ToByte throws for a Block outside the byte range; that, like a write
                // error, is logged and reported as false.
                var r = rf_write(_icdev, Convert.ToByte(this.CardReaderConfig.Block), wData);
                if (r != 0)
                {
                    throw new Exception(string.Format("写入数据错误，错误代码：{0}", r));
                }
                rf_beep(_icdev, 30);
                return true;
            }
            catch (Exception ex)
            {
                rf_beep(_icdev, 15);
                rf_beep(_icdev, 15);
                // Unlike GetCardData, write failures are logged and returned as false, never
                // thrown.
                LogLibrary.ErrorLoggerWrite("写卡数据时出现异常", ex);
                return false;
            }
            finally
            {
                Directory.SetCurrentDirectory(GlobalField.AppPath);
            }
        }

        /// <summary>
        /// 退出读卡器
        /// </summary>
        /// <returns></returns>
        public override bool ExitCard()
        {
            try
            {
                Directory.SetCurrentDirectory(Path.Combine(_mainPath, "M&W"));
                // The rf_exit result is ignored; true means only that no exception occurred.
                rf_exit(_icdev);
                return true;
            }
            catch (Exception ex)
            {
                rf_beep(_icdev, 15);
                rf_beep(_icdev, 15);
                LogLibrary.ErrorLoggerWrite("释放连接时出现异常", ex);
                return false;
            }
            finally
            {
                Directory.SetCurrentDirectory(GlobalField.AppPath);
            }
        }
    }
}
