/*
 * Opens the cash drawer through the native function OpenCashDrawerEx_stdcall in pos_ad_dll.dll,
 * switching the process working directory to a folder under the application path for the duration
 * of the call and returning whether the call reported success.
 */
using ZalneVio.CommonLibrary;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// POS电子秤控制类
    /// </summary>
    public class METTLER_TOLEDO_CPOS
    {
        #region DLL方法
        #region 方法：打开钱箱
        /// <summary>
        /// 钱箱打开控制命令
        /// </summary>
        /// <returns></returns>
        [DllImport(@"pos_ad_dll.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "OpenCashDrawerEx_stdcall")]
        public static extern int OpenCashDrawerEx();
        #endregion
        #endregion

        /// <summary>
        /// Folder that becomes the working directory during the native call; set once in the
        /// constructor.
        /// </summary>
        private string _rootPath = string.Empty;
        /// <summary>
        /// POS电子秤控制类
        /// </summary>
        public METTLER_TOLEDO_CPOS()
        {
            _rootPath = Path.Combine(GlobalField.AppPath, "SeldaVio", "TelmeTra", "METTLERTOLEDOWeight");
        }

        /// <summary>
        /// 打开钱箱
        /// </summary>
        /// <returns></returns>
        public bool PosOpenCashBox()
        {
            try
            {
                // Changes the working directory of the whole process, which is why the finally
                // block resets it; a missing folder throws here and ends up as false.
                Directory.SetCurrentDirectory(_rootPath);
                int result = OpenCashDrawerEx();
                // Only a return value of 0xf0 counts as success; any other value yields false.
                if (result != 0xf0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions, e.g. a missing folder or a library that cannot be loaded, are logged
                // and reported as false instead of propagating.
                LogLibrary.ErrorLoggerWrite($"打开{this}钱箱时出现异常", ex);
                return false;
            }
            finally
            {
                // Runs on success, failure and exception alike, and resets to GlobalField.AppPath
                // rather than to whatever directory was current before.
                Directory.SetCurrentDirectory(GlobalField.AppPath);
            }
        }
    }
}
