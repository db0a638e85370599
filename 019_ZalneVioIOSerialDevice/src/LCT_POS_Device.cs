/*
 * Drives a payment terminal over the serial port with ASCII commands of the form
 * ':S:0:<op>:<args>', each sent with an 8-hex-digit MD5 prefix and a trailing newline. WriteDatas
 * dispatches on the operation in args[0]: Init sends a status check, POSConsume sends an amount
 * and timeout, ReadeCardNumber polls the payment state and CancelRecive cancels. After each
 * command is written there is a 200 ms wait, and the reply is then fetched through
 * CheckResultBytes, which retries empty reads. Replies are split on ':' and the fourth field is a
 * result code; codes listed in GetOrderCodeString become exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ZalneVio.CommonLibrary;
using System.Threading;

namespace ZalneVio.IOSerialDevice
{
    /// <summary>
    /// 鹭城通POS机，RS232调用协议
    /// </summary>
    public class LCT_POS_Device : BaseIOSerialDevice
    {
        /// <summary>
        /// Milliseconds to wait after each write and between read retries in CheckResultBytes.
        /// </summary>
        private int _delayTime = 200;
        public override bool InitSerialPortDevice()
        {
            try
            {
                // The base class opens the port first, and the status check then confirms the
                // terminal answers. ExecuteOrder returns true or throws, so false comes back only
                // when the base left the port closed.
                if (base.InitSerialPortDevice())
                {
                    if (WriteDatas<bool>(POSDeviveOperationTypeEnum.Init) == true)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in opening or in the status check closes and releases the port before
                // the exception goes on to the caller.
                ExitIOSerialPortDevice();
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// 发送统一指令
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="args"></param>
        /// <returns></returns>
        public override T WriteDatas<T>(params object[] args)
        {
            // args[0] must be a POSDeviveOperationTypeEnum; POSConsume also needs amount and timeout
            // in args[1] and args[2].
            try
            {
                // args[0] must unbox to POSDeviveOperationTypeEnum, otherwise the cast throws
                // InvalidCastException. The result object is then cast to T, so T must be bool for
                // Init and POSConsume and string for ReadeCardNumber.
                switch ((POSDeviveOperationTypeEnum)args[0])
                {
                    case POSDeviveOperationTypeEnum.Init:
                        return (T)InitDeviceCheckState();
                    case POSDeviveOperationTypeEnum.POSConsume:
                        return (T)SetPayMoney(args);
                    case POSDeviveOperationTypeEnum.ReadeCardNumber:
                        return (T)CheckPayDetail();
                    case POSDeviveOperationTypeEnum.CancelRecive:
                        // Cancel has no result, so the caller gets default(T).
                        RefundPayInfo();
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                // Runs after every operation, including ones that throw, so bytes still waiting in
                // the output buffer are dropped before the next command.
                SerialPort.DiscardOutBuffer();
            }
            return default(T);
        }
        /// <summary>
        /// 检查状态指令
        /// </summary>
        /// <returns></returns>
        private object InitDeviceCheckState()
        {
            // Passes writeResult so the raw reply bytes and text of the status check go to the
            // debug log.
            return ExecuteOrder(":S:0:ST:1", null, true);
        }
        /// <summary>
        /// 通知设备扣款
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private object SetPayMoney(params object[] args)
        {
            // args[1] and args[2] must convert to long and int; e.g. 1250 and 30 give the command
            // ':S:0:KR:1250,30'.
            var payMoney = Convert.ToInt64(args[1]);
            var timeout = Convert.ToInt32(args[2]);
            var order = $":S:0:KR:{payMoney},{timeout}";
            return ExecuteOrder(order);
        }
        /// <summary>
        /// 检查返回结果
        /// </summary>
        /// <returns></returns>
        private object CheckPayDetail()
        {
            // This command does not go through ExecuteOrder, which returns only a bool, because
            // the state in the fifth colon field is read here.
            string order = ":S:0:QP:1";
            var sendOrderString = GetSendOrderString(order);
            SerialPort.Write(sendOrderString);
            Thread.Sleep(_delayTime);
            var checkBytes = CheckResultBytes(order);
            string checkData = Encoding.ASCII.GetString(checkBytes);
            string[] messageArray = checkData.Split(':');
            if (messageArray.Length >= 4)
            {
                // A non-numeric fourth field makes Convert.ToInt32 throw FormatException. A code
                // outside the error table yields an empty string and counts as no error.
                int getorderCode = Convert.ToInt32(messageArray[3]);
                string resultStr = GetOrderCodeString(getorderCode);
                if (!string.IsNullOrWhiteSpace(resultStr))
                {
                    throw new Exception("下发指令错误。" + resultStr);
                }
                if (string.IsNullOrEmpty(resultStr))
                {
                    // The fifth colon field holds comma-separated values, and the first one is the
                    // state: 0 cancelled, 1 recognising, 2 awaiting confirmation, 3 finished.
                    string[] strs = messageArray[4].Split(',');
                    if (strs != null)
                    {
                        if (strs.Length < 1)
                        {
                            return "";
                        }
                        int status;
                        // A non-numeric state returns an empty string, the same result as an
                        // unknown state after the switch.
                        if (!int.TryParse(strs[0], out status))
                        {
                            return "";
                        }
                        switch (status)
                        {
                            case 0:
                                return "被取消";
                            case 1:
                                return "正在识别";
                            case 2:
                                return "等待确认";
                            case 3://完成
                                // A finished state with fewer than five comma values returns an
                                // empty string. Otherwise the fifth value is looked up:
                                // '3,a,b,c,10' gives the insufficient-balance text, while a code
                                // outside the table, such as 0, gives an empty string.
                                if (strs.Length < 5)
                                {
                                    return "";
                                }
                                else
                                {
                                    return GetCardCodeString(Convert.ToInt32(strs[4]));
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            else
            {
                // Replies with fewer than four colon fields are reported with both the raw byte
                // values and their ASCII text.
                throw new Exception("无法甄别的异常情况。bytes：" + string.Join(" ", checkBytes) + "，text：" + checkData);
            }
            return string.Empty;
        }
        /// <summary>
        /// 撤销本次交易
        /// </summary>
        private void RefundPayInfo()
        {
            // Cancel goes through ExecuteOrder, so a listed result code throws here just as it
            // does for the other commands.
            ExecuteOrder(":S:0:CA");
        }
        /// <summary>
        /// 组合密文数据
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        private string GetSendOrderString(string order)
        {
            var md5 = new MD5CryptoServiceProvider();
            // The prefix is the first 8 uppercase hex digits of the MD5 of the command bytes in
            // Encoding.Default. Only the bare command is hashed, and the result is prefix +
            // command + '\n'.
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(order))).Replace("-", "").Substring(0, 8) + order + "\n";
        }
        /// <summary>
        /// Maps result codes -1 to -6 to error texts. Any other code, including 0, returns an empty
        /// string, which callers treat as no error.
        /// </summary>
        private string GetOrderCodeString(int code)
        {
            Dictionary<int, string> cardInfo = new Dictionary<int, string>
            {
                { -1,"未知错误" },
                { -2,"不支持的指令" },
                { -3,"消费模式不正确" },
                { -4,"参数不正确" },
                { -5,"无法交易,如:设置了不允许0元,设置了不允许离线等" },
                { -6,"正在交易" }
            };
            return cardInfo.ContainsKey(code) ? cardInfo[code] : "";
        }
        /// <summary>
        /// Maps card and account codes to texts. Unknown codes return an empty string, which
        /// CheckPayDetail hands back unchanged.
        /// </summary>
        private string GetCardCodeString(int code)
        {
            Dictionary<int, string> cardInfo = new Dictionary<int, string>
            {
                { -1,"未知错误" },
                { -1001,"找不到人员" },
                { -1002,"白名单禁止离线消费" },
                { -1003,"未找到账户信息" },
                { -1004,"网络超时" },
                { -1005,"记账超额" },
                { -1006,"记账超次" },
                { -1007,"撤销人员错误" },
                { -1008,"重复识别" },
                { -1009,"未联机" },
                { -1010,"当前无交易金额" },
                { -1011,"无法处理的指令" },
                { 1,"设备号异常" },
                { 2,"账户未启用" },
                { 3,"账户不在有效期" },
                { 4,"账户已注销" },
                { 5,"卡已挂失" },
                { 6,"无此卡号" },
                { 7,"无此人员" },
                { 8,"密码错误" },
                { 9,"密码未启用" },
                { 10,"账户余额不足" },
                { 11,"份数不足" },
                { 12,"非有效时段" },
                { 13,"超单次限额" },
                { 14,"超时段限次" },
                { 15,"超时段限额" },
                { 16,"超日限次" },
                { 17,"超日限额" },
                { 18,"超单次限额，密码启用，可输入密钥验证继续消费" },
                { 19,"超时段限次，密码启用，可输入密钥验证继续消费" },
                { 20,"超时段限额，密码启用，可输入密钥验证继续消费" },
                { 21,"超日限次，密码启用，可输入密钥验证继续消费" },
                { 22,"超日限额，密码启用，可输入密钥验证继续消费" },
                { 23,"认证密码错误" },
                { 24,"无此设备或设备未注册" },
                { 25,"时段内禁止消费" },
                { 26,"无消费或查询权限（人员未指定到该设备）" },
                { 29,"无法撤销" },
                { 101,"未认证管理员充值权限或已超时效自动注销" },
                { 102,"非充值机设备或该设备在平台中未定义为充值机" },
                { 103,"超过允许的单笔最大充值金额" },
                { 104,"超该设备日累计充值次数" },
                { 105,"超该设备日累计充值金额" },
                { 106,"非充值授权人员（认证的人员无充值权限）" },
            };
            return cardInfo.ContainsKey(code) ? cardInfo[code] : "";
        }
        /// <summary>
        /// 检查结果拿回
        /// </summary>
        /// <param name="order"></param>
        /// <param name="tip"></param>
        /// <returns></returns>
        private byte[] CheckResultBytes(string order, string tip = null)
        {
            // The first read happens right after the caller's 200 ms wait. If it is empty, up to
            // ten more reads follow, and each failed one is followed by another 200 ms sleep, so
            // the wait for a reply runs to about 2.2 s before this throws.
            var reDatas = (byte[])ReadDatas();
            if (reDatas == null || reDatas.Length == 0)
            {
                LogLibrary.DebugLoggerWrite(order + " 结果返回为空，尝试重新获取结果");
                for (int i = 0; i < 10; i++)
                {
                    LogLibrary.DebugLoggerWrite($"{order} 结果返回为空，尝试重新获取结果{i + 1}次");
                    reDatas = (byte[])ReadDatas();
                    if (reDatas != null && reDatas.Length > 0)
                    {
                        break;
                    }
                    Thread.Sleep(_delayTime);
                }
                if (reDatas == null || reDatas.Length == 0)
                {
                    // ?? binds more loosely than +, so a given tip replaces the whole message;
                    // without a tip, the command text is put in front of the default text.
                    throw new Exception(tip ?? order + " 指令结果返回空，请检查设备是否正常连接");
                }
            }
            return reDatas;
        }
        /// <summary>
        /// 统一下发指令
        /// </summary>
        /// <param name="order"></param>
        /// <param name="tip"></param>
        /// <returns></returns>
        private bool ExecuteOrder(string order, string tip = null, bool writeResult = false)
        {
            try
            {
                //组合字符串
                string sendOrderString = GetSendOrderString(order);
                SerialPort.Write(sendOrderString);
                Thread.Sleep(_delayTime);
                //获取反馈
                var reDatas = CheckResultBytes(order, tip);
                string checkData = Encoding.ASCII.GetString(reDatas);
                // Only the status check sets writeResult; it logs the reply as decimal byte values
                // and as text.
                if (writeResult)
                {
                    LogLibrary.DebugLoggerWrite(string.Join(" ", reDatas) + "；\n" + checkData);
                }
                string[] messageArray = checkData.Split(':');
                // Uses the same parsing as CheckPayDetail, but only the result code is checked and
                // anything after it is ignored.
                if (messageArray.Length >= 4)
                {
                    int getorderCode = Convert.ToInt32(messageArray[3]);
                    string resultStr = GetOrderCodeString(getorderCode);
                    if (!string.IsNullOrWhiteSpace(resultStr))
                    {
                        throw new Exception("下发指令错误。" + resultStr);
                    }
                }
                else
                {
                    throw new Exception("无法甄别的异常情况。bytes：" + string.Join(" ", reDatas) + "，text：" + checkData);
                }
                // Reaching this line means the code was not in the error table; this method has no
                // false return.
                return true;
            }
            catch (Exception ex)
            {
                // Logs which command failed before rethrowing, so the caller still gets the
                // exception.
                LogLibrary.ErrorLoggerWrite("指令 " + order + " 执行失败");
                throw ex;
            }
        }
    }
}
