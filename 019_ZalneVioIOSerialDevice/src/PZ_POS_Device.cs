/*
 * Drives a card payment terminal over the serial port with fixed 11-byte binary frames whose last
 * byte is the checksum from GetCheckBCC. A consume frame carries the amount in bytes 3-6 and a
 * 16-bit value in bytes 7-8; that value is kept in _paySerialNumberBytes and placed in the cancel
 * frame later. Consume throws unless the reply equals the four bytes in _completeBytes, while
 * cancel only logs a mismatch. Polling sends a fixed query and turns the reply's status byte into
 * text, and an empty text resets the kept bytes and the cached reply. Init is not overridden, so
 * the base opens the port.
 */
using ZalneVio.CommonLibrary;
using System;
using System.IO.Ports;
using System.Threading;

namespace ZalneVio.IOSerialDevice
{
    /// <summary>
    /// 普兆POS机 - 电子卡  RS-232串口通讯
    /// </summary>
    public class PZ_POS_Device : BaseIOSerialDevice
    {
        //上次返回验证消息
        private byte[] _oldCheckPayResult = null;
        //上次返回验证消息
        private string _oldCheckPayString;
        //完成返回
        private byte[] _completeBytes = new byte[] { 0x07, 0x00, 0x00, 0x07 };
        //交易流水号
        private byte[] _paySerialNumberBytes = new byte[] { 0x00, 0x00 };
        //等待时间
        private int _delayTime = 100;
        /// <summary>
        /// 发送统一指令
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="args"></param>
        /// <returns></returns>
        public override T WriteDatas<T>(params object[] args)
        {
            //接收参数
            //赋值
            try
            {
                // args[0] must unbox to POSDeviveOperationTypeEnum. There is no Init case here, so
                // Init falls to default and returns default(T).
                var postOperationType = (POSDeviveOperationTypeEnum)args[0];
                switch (postOperationType)
                {
                    case POSDeviveOperationTypeEnum.POSConsume:
                        return (T)SetPayMoney(args);
                    case POSDeviveOperationTypeEnum.ReadeCardNumber:
                        // T must be string, since CheckPayDetail returns text and ToString is
                        // called on the result.
                        var reMsg = (T)CheckPayDetail();
                        // An empty text clears the consume state, so a later cancel sends zeros in
                        // bytes 3-4 and the next poll reply is logged afresh.
                        if (string.IsNullOrEmpty(reMsg.ToString()))
                        {
                            //重置消费序号
                            _paySerialNumberBytes = new byte[] { 0x00, 0x00 };
                            _oldCheckPayResult = null;
                        }
                        return reMsg;
                    case POSDeviveOperationTypeEnum.CancelRecive:
                        RefundPayInfo();
                        // Cancel returns default(T).
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                //最后刷新下缓冲区
                SerialPort.DiscardOutBuffer();
            }
            return default(T);
        }
        /// <summary>
        /// 获取校检位
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private byte GetCheckBCC(byte[] bytes)
        {
            //16进制密文
            int sendData = 0;
            // Adds every byte except the last, which is the checksum slot, and keeps the low byte
            // of the sum. For example, a sum of 0x1F3 gives hex '1f3' and byte 0xF3, while a sum
            // of 5 is padded to '05'.
            for (int i = 0; i < bytes.Length - 1; i++)
            {
                sendData += bytes[i];
            }
            //转换成16进制字符串
            string _CheckHex = Convert.ToString(sendData, 16);
            if (_CheckHex.Length <= 1)
            {
                _CheckHex = _CheckHex.PadLeft(2, '0');
            }

            return Convert.ToByte(_CheckHex.Substring(_CheckHex.Length - 2), 16);
        }
        /// <summary>
        /// 扣款
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private object SetPayMoney(params object[] args)
        {
            var payMoney = Convert.ToInt64(args[1]);
            var timeout = Convert.ToInt32(args[2]);
            var _Today = DateTime.Now.Day;
            //定义报文数组
            //贷方交易发送9位，低位在前，BCC分4位，第二位是否终端确认成功
            byte[] sendMessageArray = new byte[] { 0x07, 0xC2, 0x0C, 0x00, 0x00, 0x00, 0x00, 0x01, 0x00, 0x02, 0x3C };
            //进行转换
            byte[] backBytes;
            // The hex of the amount is padded to an even length, then taken two digits at a time
            // from the right into byte 3 upward, low byte first. For example, 1250 is '4e2',
            // padded to '04e2', which gives byte 3 = 0xE2 and byte 4 = 0x04, with bytes 5-6 left
            // at zero. The amount must fit in four bytes to stay within bytes 3-6.
            string price = Convert.ToString(payMoney, 16);
            //判断奇偶数
            if (price.Length % 2 != 0)
            {
                //满4个字节
                price = price.PadLeft(price.Length + 1, '0');
            }
            int index = 3;
            for (int i = price.Length - 1; i >= 0; i -= 2)
            {
                string _price = string.Format("{0}{1}", price[i - 1], price[i]);
                sendMessageArray[index] = Convert.ToByte(_price, 16);
                index++;
            }
            // Bytes 7-8 hold the value low byte first, like the amount, e.g. 60 gives 3C 00 and
            // 0x123 gives 23 01.
            string devId = Convert.ToString(timeout, 16).PadLeft(4, '0');
            // Expects a value from 0 to 0xFFFF, so the padded hex has exactly four digits. The
            // same two bytes are copied into _paySerialNumberBytes for a later cancel.
            devId = devId.Substring(2) + devId.Substring(0, 2);
            index = 7;
            for (int i = 0; i < devId.Length; i += 2)
            {
                string _adress = string.Format("{0}{1}", devId[i], devId[i + 1]);
                sendMessageArray[index] = Convert.ToByte(_adress, 16);
                _paySerialNumberBytes[index - 7] = Convert.ToByte(_adress, 16);
                index++;
            }
            //数据对应BCC效验
            sendMessageArray[9] = Convert.ToByte(Convert.ToString(_Today, 16).PadLeft(2, '0'), 16);
            // Computed last, after byte 9 received the day of month (the 25th gives 0x19), because
            // the checksum covers bytes 0-9.
            sendMessageArray[10] = GetCheckBCC(sendMessageArray);
            //输出日志
            LogLibrary.DebugLoggerWrite("一卡通扣款指令", string.Join("-", sendMessageArray));
            //发送二进制流
            SerialPort.Write(sendMessageArray, 0, sendMessageArray.Length);
            // Waits 100 ms before a single read. There is no retry, so a slow reply counts as
            // empty and throws.
            Thread.Sleep(_delayTime);
            //查看返回情况 - 9位
            backBytes = (byte[])ReadDatas();
            if (backBytes == null || backBytes.Length == 0)
            {
                throw new Exception("扣款指令返回空，请检查设备是否正常连接");
            }
            //获取返回,是否匹配成功
            if (backBytes.Length == _completeBytes.Length)
            {
                for (int i = 0; i < backBytes.Length; i++)
                {
                    if (backBytes[i] != _completeBytes[i])
                    {
                        throw new Exception("扣款指令返回异常，" + string.Join("-", backBytes));
                    }
                }
            }
            else
            {
                throw new Exception("扣款指令返回异常，" + string.Join("-", backBytes));
            }
            return true;
        }
        /// <summary>
        /// 一卡通返回结果
        /// </summary>
        /// <returns></returns>
        private object CheckPayDetail()
        {
            //读取查询一卡通返回的数据
            byte[] sendMessageArray = new byte[] { 0x07, 0xC4, 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0xE7 };
            // The query frame is sent as is. Its last byte already equals the low byte of the sum
            // of the first ten bytes (231 = 0xE7).
            SerialPort.Write(sendMessageArray, 0, sendMessageArray.Length);
            Thread.Sleep(_delayTime);
            var backBytes = (byte[])ReadDatas();
            if (backBytes == null || backBytes.Length == 0)
            {
                // Only the first empty reply in a row is logged: _oldCheckPayString marks that it
                // was, and a later non-empty reply clears the mark. The caller gets error text
                // rather than an exception.
                if (string.IsNullOrWhiteSpace(_oldCheckPayString))
                {
                    _oldCheckPayString = "1";
                    LogLibrary.DebugLoggerWrite("返回查询指令数据错误", "查询指令返回数据为空，请检查设备是否正常连接");
                }
                return "查询指令返回数据为空，请检查设备是否正常连接";
            }
            _oldCheckPayString = null;
            // Replies under five bytes return error text; past this point, index 3 and the last
            // byte are read.
            if (backBytes.Length < 5)
            {
                LogLibrary.DebugLoggerWrite("查询指令返回数据错误", "返回结果，" + string.Join("-", backBytes));
                return "查询指令返回数据错误，返回结果，" + string.Join("-", backBytes);
            }
            //先限制验证消息
            if (_oldCheckPayResult == null || _oldCheckPayResult.Length != backBytes.Length)
            {
                _oldCheckPayResult = backBytes;
                LogLibrary.DebugLoggerWrite("返回查询指令数据结果", "查询指令返回数据，" + string.Join("-", backBytes));
            }
            else
            {
                var oldBCC = GetCheckBCC(_oldCheckPayResult);
                var newBCC = GetCheckBCC(backBytes);
                if (oldBCC != newBCC)
                {
                    _oldCheckPayResult = backBytes;
                    LogLibrary.DebugLoggerWrite("返回查询指令数据结果", "查询指令返回数据，" + string.Join("-", backBytes));
                }
            }
            // If the last byte is not the checksum of the bytes before it, the reply is walked as
            // a series of frames, each byte[2] + 4 bytes long.
            if (GetCheckBCC(backBytes) != backBytes[backBytes.Length - 1])
            {

                // A status byte of 1 returns an empty text, which makes WriteDatas reset the
                // consume state.
                if (backBytes[3] == 1)
                {
                    return string.Empty;
                }
                string _oldCardNo = string.Empty;
                int index = 1;
                int srcUsed = 0;
                // Walks frames while a whole frame fits. For example, 10 bytes holding two frames
                // with length byte 1 are read as bytes 0-4, then 5-9, then the walk stops, and the
                // text of the last frame is returned.
                int size = backBytes[2] + 4;
                while (srcUsed + size <= backBytes.Length)
                {
                    byte[] backdata2 = new byte[size];
                    Array.Copy(backBytes, srcUsed, backdata2, 0, size);
                    LogLibrary.DebugLoggerWrite("返回查询指令数据结果", $"({index})查询指令返回数据，{string.Join("-", backdata2)}");
                    // A frame longer than five bytes ends the walk with an empty text.
                    if (backdata2.Length > 5)
                    {
                        return string.Empty;
                    }
                    _oldCardNo = GetCardCodeString(backdata2[3]);
                    srcUsed = srcUsed + size;
                    // Reads the next length byte at srcUsed+2, the start of the next frame.
                    if (srcUsed + 2 >= backBytes.Length)
                    {
                        break;
                    }
                    size = backBytes[srcUsed + 2] + 4;
                    index++;
                }
                return _oldCardNo;
            }
            else
            {
                // A single frame longer than five bytes gives an empty text. Otherwise byte 3 is
                // mapped, and codes outside 2-13, including 1, give the unknown-error text.
                if (backBytes.Length > 5)
                {
                    return string.Empty;
                }
                return GetCardCodeString(backBytes[3]);
            }
        }
        /// <summary>
        /// 获取错误码文本
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private string GetCardCodeString(int code)
        {
            // Unknown codes return a non-empty unknown-error text, so WriteDatas does not reset
            // state for them.
            switch (code)
            {
                case 2:
                    return "非本系统有效用户卡";
                case 3:
                    return "余额不足";
                case 4:
                    return "无卡";
                case 5:
                    return "扣费失败";
                case 6:
                    return "卡上数据错";
                case 7:
                    return "卡余额过大";
                case 8:
                    return "卡过有效期";
                case 9:
                    return "卡类错误";
                case 10:
                    return "重新放卡";
                case 11:
                    return "黑名单卡";
                case 12:
                    return "时钟停止、禁止消费";
                case 13:
                    return "限额超额";
                default:
                    return "未知错误";
            }
        }
        /// <summary>
        /// 退款
        /// </summary>
        private void RefundPayInfo()
        {
            try
            {
                //贷方交易发送9位，低位在前，BCC分4位，第二位是否终端确认成功
                byte[] sendMessageArray = new byte[] { 0x07, 0xC3, 0x02, _paySerialNumberBytes[0], _paySerialNumberBytes[1], 0x03, 0x04, 0x05, 0x06, 0x07, 0xE7 };
                //效验
                int checkBCC = 0;
                // The same checksum as GetCheckBCC, computed inline over bytes 0-9.
                for (int i = 0; i < sendMessageArray.Length - 1; i++)
                {
                    checkBCC += sendMessageArray[i];
                }
                string checkBCCHex = Convert.ToString(checkBCC, 16);
                if (checkBCCHex.Length <= 1)
                {
                    checkBCCHex = checkBCCHex.PadLeft(2, '0');
                }
                sendMessageArray[10] = Convert.ToByte(checkBCCHex.Substring(checkBCCHex.Length - 2), 16);
                SerialPort.Write(sendMessageArray, 0, sendMessageArray.Length);
                Thread.Sleep(_delayTime);
                var backBytes = (byte[])ReadDatas();
                // Reply problems are only logged here; a missing or unexpected reply does not
                // throw.
                if (backBytes == null || backBytes.Length == 0)
                {
                    LogLibrary.DebugLoggerWrite("取消扣款指令内容异常", "设备无内容返回，检查设备连接是否正常");
                    return;
                }
                if (backBytes.Length == _completeBytes.Length)
                {
                    for (int i = 0; i < backBytes.Length; i++)
                    {
                        // One log line is written for each differing byte.
                        if (backBytes[i] != _completeBytes[i])
                        {
                            LogLibrary.DebugLoggerWrite("取消扣款指令内容异常", "返回内容：" + string.Join("-", backBytes));
                        }
                    }
                }
                else
                {
                    LogLibrary.DebugLoggerWrite("取消扣款指令内容异常", "返回内容：" + string.Join("-", backBytes));
                    return;
                }
            }
            finally
            {
                // Runs whether the cancel succeeded, failed or threw, so the kept bytes and the
                // cached poll reply are cleared every time.
                _paySerialNumberBytes = new byte[] { 0x00, 0x00 };
                _oldCheckPayResult = null;
            }
        }
    }
}
