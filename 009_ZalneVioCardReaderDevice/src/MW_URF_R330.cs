/*
 * Drives a contactless reader through mwrf32.dll. It uses the same serial-port setup, sector
 * authentication and '#'-padded 32-character format as MW_RF_EYE_U010_GZ, and adds recovery and
 * options. CheckCard reopens the device up to three times when the card search fails.
 * InitCardReader loads the sector key only on the first success for an instance. GetCardData reads
 * with rf_HL_read, using the buffer filled by CheckCard, and its first argument may ask for
 * silence on errors or for the card serial number instead of the stored value.
 */
using ZalneVio.CommonLibrary;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ZalneVio.CardReaderDevice
{
    public class MW_URF_R330 : BaseCardReader
    {
        IntPtr _icdev = IntPtr.Zero;
        /// <summary>
        /// Set after the first successful rf_load_key, so reinitializations triggered by CheckCard
        /// skip reloading the key.
        /// </summary>
        private bool _load_key_complated;
        /// <summary>
        /// Filled by rf_card in CheckCard and passed on to rf_HL_read, so CheckCard must run before
        /// each read.
        /// </summary>
        private byte[] snr;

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
        public static extern Int16 rf_read(IntPtr icdev, Int32 adr, byte[] datas);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_HL_read(IntPtr icdev, byte mode, Int32 adr, byte[] snr, byte[] data, ref UInt64 nsnr);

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
            snr = new byte[5];
            var r = rf_card(_icdev, 1, snr);
            if (r != 0)
            {
                // Result 42 returns false at once, without the reinitialization retries used for
                // every other error.
                if (r == 42)
                {
                    return false;
                }
                // Each retry reinitializes the device and searches for the card again.
                for (int i = 0; i < 3; i++)
                {
                    try
                    {
                        LogLibrary.ErrorLoggerWrite(string.Format("寻卡失败，错误代码：{0}，重新初始化设备{1}次。", r, i + 1));
                        // The conditions short-circuit: the search is repeated only after both
                        // exit and init succeed, and r keeps the last search result for the check
                        // after the loop.
                        if (this.ExitCard() && this.InitCardReader() && (r = rf_card(_icdev, 1, snr)) == 0)
                        {
                            break;
                        }

                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite("重新初始化设备时出现错误", ex);
                        // The pause applies only when exit, init or search throws; a plain false
                        // result moves to the next attempt at once.
                        Thread.Sleep(500);
                    }
                }
                // After three failed attempts CheckCard returns false, so GetCardData returns an
                // empty string and SetCardData returns false, neither raising an error.
                if (r != 0)
                {
                    return false;
                }
            }

            // Unlike a failed search, a failed authentication throws.
            r = rf_authentication(_icdev, 0, Convert.ToByte(this.CardReaderConfig.Block / 4));
            if (r != 0)
            {
                throw new Exception(string.Format("验卡失败，错误代码：{0}", r));
            }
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
                    return false;
                }
                short port;
                if (!short.TryParse(this.CardReaderConfig.PointNumber.ToUpper().Replace("COM", ""), out port))
                {
                    LogLibrary.ErrorLoggerWrite("端口号转换失败", new Exception("端口号转换失败，当前数值：" + this.CardReaderConfig.PointNumber.ToUpper().Replace("COM", "")));
                    return false;
                }
                // Serial ports are passed zero-based: "COM2" becomes 1.
                port--;
                _icdev = rf_init(port, this.CardReaderConfig.BaudRate);
                if (_icdev.ToInt32() <= 0)
                {
                    LogLibrary.ErrorLoggerWrite("初始化读卡器错误", new Exception(string.Format("初始化读卡器错误，错误代码{0}", _icdev.ToInt32())));
                    return false;
                }
                if (!_load_key_complated)
                {
                    // The key for sector Block / 4 (block 9 gives sector 2) is loaded only once
                    // per instance; a failed load leaves the flag false, so the next init tries
                    // again.
                    var ret = rf_load_key(_icdev, 0, Convert.ToByte(this.CardReaderConfig.Block / 4), new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff });
                    if (ret != 0)
                    {
                        LogLibrary.ErrorLoggerWrite("初始化密码错误", new Exception(string.Format("初始化读卡器密码错误，错误代码{0}", _icdev.ToInt32())));
                        return false;
                    }
                    _load_key_complated = true;
                    return true;
                }
                _load_key_complated = true;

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
            // Options come from an optional Dictionary<string, object> passed as the first
            // argument. "mute" set to true suppresses the error beeps, and "optype" equal to
            // "getSnr" returns the card serial number instead of the block text. Any other
            // argument type is ignored.
            bool r2mute = false;
            string optype = "def";

            if (args.Length > 0)
            {
                var dicArgs = (args[0] as System.Collections.Generic.Dictionary<string, object>);
                if (dicArgs != null)
                {
                    if (dicArgs.ContainsKey("mute"))
                    {
                        r2mute = Convert.ToBoolean(dicArgs["mute"]);
                    }
                    if (dicArgs.ContainsKey("optype"))
                    {
                        optype = dicArgs["optype"].ToString();
                    }
                }
            }

            try
            {
                Directory.SetCurrentDirectory(Path.Combine(_mainPath, "M&W"));
                if (!CheckCard())
                {
                    return string.Empty;
                }
                byte[] i = new byte[32];
                UInt64 _nsnr = 0;
                // Mode 1 read of the configured block, using the serial buffer from CheckCard;
                // _nsnr receives the value that getSnr returns as decimal text.
                var r = rf_HL_read(_icdev, 1, this.CardReaderConfig.Block, snr, i, ref _nsnr);
                if (r != 0)
                {
                    // Code 18 gets a message asking to present the card again; other codes are
                    // reported as they are.
                    if (r == 18)
                    {
                        throw new Exception(string.Format("读卡异常，请重新放卡片后重试。{0}：读失败", r));
                    }
                    throw new Exception(string.Format("读数据异常，错误代码：{0}", r));
                }
                rf_beep(_icdev, 30);
                if (optype == "getSnr")
                {
                    // This return happens after the success beep and ignores the block data.
                    return _nsnr.ToString();
                }

                string s = Encoding.Default.GetString(i);
                // A full 32-character block with no terminator, unless all zero bytes, is returned as it is.
                if (s.Length == 32 && s.IndexOf('#') == -1 && s.Trim('\0').Length > 0)
                {
                    return s;
                }
                // For a stored "A123" padded with 28 '#', the result is "A123"; an all-zero block
                // fails here with the not-written message.
                if (string.IsNullOrWhiteSpace(s) || s.IndexOf('#') == -1)
                {
                    throw new Exception("卡片未写数据，请写卡后重试");
                }
                return s.Substring(0, s.IndexOf('#'));
            }
            catch (Exception ex)
            {
                // mute only silences the beeps; the exception still reaches the caller.
                if (!r2mute)
                {
                    rf_beep(_icdev, 15);
                    rf_beep(_icdev, 15);
                }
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
                // Same format that GetCardData expects: padded with '#' to 32 characters, with
                // longer values left unchanged.
                var data = args[0].ToString().PadRight(32, '#');
                byte[] wData = Encoding.Default.GetBytes(data);
                // Convert.ToByte throws for a Block outside the byte range; that, like a write
                // error, is logged and returned as false.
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
                // Also called by the CheckCard retries; the rf_exit result is ignored, so true
                // means only that no exception occurred.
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
