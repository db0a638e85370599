/*
 * Drives a contact reader for 4442 cards through the native Mwic_32.dll. Each public method sets
 * the process current directory to the M&W folder under _mainPath before its native calls, and
 * resets it to GlobalField.AppPath in finally, whatever it was before. InitCardReader stores the
 * device handle in _icdev, which every later call passes to the library. The card value is kept as
 * text ending in '#' from offset 32: SetCardData writes it and GetCardData cuts it back at the
 * '#'.
 */
using ZalneVio.CommonLibrary;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ZalneVio.CardReaderDevice
{
    public class MW_Q3_U100 : BaseCardReader
    {
        /// <summary>
        /// Handle from ic_init or ic_usbinit; InitCardReader treats only a positive value as an
        /// open device.
        /// </summary>
        int _icdev;
        /// <summary>
        /// Set only while SetCardData runs its single retry, so a nested attempt that fails throws
        /// instead of retrying again.
        /// </summary>
        bool _writeRetrying;
        /// <summary>
        /// Passed through asc_hex into a 4-byte buffer, of which the first three bytes are sent for
        /// verification.
        /// </summary>
        const string _pwd = "000000";

        #region 非托管程式
        [DllImport("Mwic_32.dll")]
        public static extern int ic_init(short port, int baud);//串口初始化

        [DllImport("Mwic_32.dll")]
        public static extern int ic_usbinit();//USB初始化

        [DllImport("Mwic_32.dll")]
        public static extern short srd_ver(int icdev, int len, byte[] ver);//读取设备驱动程序版本信息

        [DllImport("Mwic_32.dll")]
        public static extern short chk_card(int icdev);//将东软S102系列软钱包表头擦除后投入使用

        [DllImport("Mwic_32.dll")]
        public static extern short rsct_4442(int icdev, ref short counter);//读取4442卡的剩余校验次数

        [DllImport("Mwic_32.dll")]
        public static extern short dv_beep(int icdev, int msec);//令蜂鸣器发一声

        [DllImport("Mwic_32.dll")]
        public static extern short asc_hex(byte[] asc, byte[] hex, int length);

        [DllImport("Mwic_32.dll")]
        public static extern short csc_4442(int icdev, short len, byte[] p_string);//卡片校验

        [DllImport("Mwic_32.dll")]
        public static extern short wsc_4442(int icdev, short len, byte[] p_string);//选择区域

        [DllImport("Mwic_32.dll")]
        public static extern short swr_4442(int icdev, short offset, short len, byte[] w_string);//将数据写入指定区域

        [DllImport("Mwic_32.dll")]
        public static extern short srd_4442(int icdev, short offset, short len, byte[] r_string);//读取指定区域数据

        [DllImport("Mwic_32.dll")]
        public static extern short ic_exit(int icdev);//断开读卡器

        #endregion 非托管程式

        /// <summary>
        /// 初始化读卡器
        /// </summary>
        /// <returns></returns>
        public override bool InitCardReader(params object[] args)
        {
            try
            {
                Directory.SetCurrentDirectory(Path.Combine(_mainPath, "M&W"));
                // Any value other than USB, compared case-insensitively, is read as a serial port
                // name: "COM3" gives 3, and the decrement below passes 2 to ic_init, so COM1
                // becomes 0.
                if (!this.CardReaderConfig.PointNumber.ToUpper().Equals("USB"))
                {
                    short port;
                    if (!short.TryParse(this.CardReaderConfig.PointNumber.ToUpper().Replace("COM", ""), out port))
                    {
                        LogLibrary.ErrorLoggerWrite("端口号转换失败", new Exception("端口号转换失败，当前数值：" + this.CardReaderConfig.PointNumber.ToUpper().Replace("COM", "")));
                        return false;
                    }
                    port--;
                    _icdev = ic_init(port, this.CardReaderConfig.BaudRate);
                }
                else
                {
                    _icdev = ic_usbinit();
                }
                int code = _icdev;
                if (code > 0)
                {
                    // The version read only checks that the device answers; the bytes are not used
                    // afterwards.
                    byte[] i = new byte[20];
                    code = srd_ver(_icdev, 18, i);
                    if (code == 0)
                    {
                        byte[] ps = new byte[4];
                        byte[] pass = Encoding.Default.GetBytes(_pwd);
                        asc_hex(pass, ps, pass.Length);
                        code = wsc_4442(_icdev, 3, ps);
                        // A result of 134 in either sign is also accepted. SetCardData reports
                        // that value as no card inserted, so the reader opens even with the slot
                        // empty.
                        if (code == 0 || Math.Abs(code) == 134)
                        {
                            return true;
                        }
                    }
                }
                // code holds the step that failed: the handle from opening, or the result of
                // srd_ver or wsc_4442.
                LogLibrary.ErrorLoggerWrite("初始化读卡器错误", new Exception(string.Format("初始化读卡器错误，错误代码{0}", code)));
                return false;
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
                byte[] i = new byte[256];
                // Reads 33 bytes from offset 32 into a larger zeroed buffer, enough for a
                // 32-character value plus its '#' terminator.
                var r = srd_4442(_icdev, 32, 33, i);
                if (r != 0)
                {
                    throw new Exception(string.Format("读数据时出现异常，错误代码：{0}", r));
                }
                dv_beep(_icdev, 30);
                // The whole 256-byte buffer is decoded, so the unread bytes become '\0'
                // characters. These are not white space, which leaves the '#' test to catch data
                // without a terminator. For "A123#" on the card the result is "A123".
                string s = Encoding.Default.GetString(i);
                if (string.IsNullOrWhiteSpace(s) || s.IndexOf('#') == -1)
                {
                    throw new Exception("卡片未写数据，请写卡后重试");
                }
                return s.Substring(0, s.IndexOf('#'));
            }
            catch (Exception ex)
            {
                dv_beep(_icdev, 15);
                dv_beep(_icdev, 15);
                LogLibrary.ErrorLoggerWrite("读取卡信息时出现异常", ex);
                return string.Empty;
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
                short Read_Time = -1;
                // Read_Time receives the card's remaining verification count; a count of 0 on a
                // successful call means the card is locked and no write is attempted.
                int i = rsct_4442(_icdev, ref Read_Time);
                if (Math.Abs(i) == 134)
                {
                    throw new Exception("未插入卡器，请插入后重试");
                }
                if (i == 0 && Read_Time == 0)
                {
                    throw new Exception("写入数据错误，卡片已经被锁定，无法写卡");
                }
                byte[] ps = new byte[4];
                byte[] pass = Encoding.Default.GetBytes(_pwd);
                asc_hex(pass, ps, pass.Length);
                csc_4442(_icdev, 3, ps);
                // The value is stored as its text plus '#': "A123" becomes the five bytes "A123#"
                // at offset 32. GetCardData reads only 33 bytes, so a value longer than 32 bytes
                // puts the '#' beyond its reach.
                var data = string.Format("{0}#", args[0]);
                byte[] wData = Encoding.Default.GetBytes(data);
                var r = swr_4442(_icdev, 32, (short)wData.Length, wData);
                if (r != 0)
                {
                    // On failure the device is reopened and the write retried once.
                    if (_writeRetrying)
                    {
                        throw new Exception(string.Format("写入数据错误，错误代码：{0}", r));
                    }
                    // Retry path: close and reopen the device, then call SetCardData again with
                    // the flag raised.
                    ExitCard();
                    this.InitCardReader();
                    bool rr;
                    _writeRetrying = true;
                    try
                    {
                        // The nested call catches its own exceptions and returns false, so a
                        // failed retry is logged there and again here, with two beep pairs.
                        rr = this.SetCardData(args);
                    }
                    finally
                    {
                        _writeRetrying = false;
                    }
                    if (!rr)
                    {
                        // r is still the code from the first failed write.
                        throw new Exception(string.Format("写入数据错误，错误代码：{0}", r));
                    }
                    else
                    {
                        return true;
                    }
                }
                dv_beep(_icdev, 30);
                return true;
            }
            catch (Exception ex)
            {
                dv_beep(_icdev, 15);
                dv_beep(_icdev, 15);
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
                // The ic_exit result is not inspected; true means only that no exception occurred.
                ic_exit(_icdev);
                return true;
            }
            catch (Exception ex)
            {
                dv_beep(_icdev, 15);
                dv_beep(_icdev, 15);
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
