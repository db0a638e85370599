/*
 * Every program file and folder path is built from the application base directory, and each
 * property recomputes it on every read, so nothing is cached. Most getters only join path parts
 * and create nothing on disk; PrintModelDataFiles also creates its folder, and SaveConfig creates
 * missing config folders when writing. OssMainUrl differs from the rest in reading the exe's
 * appSettings with a fallback address.
 */
using System;
using System.Configuration;
using System.IO;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 全局字段：程序目录下的文件与文件夹路径
    /// </summary>
    public static class GlobalField
    {
        /// <summary>
        /// 程序运行目录（AppDomain 基目录）
        /// </summary>
        public static string AppPath
        {
            // BaseDirectory is the folder the program runs from, usually with a trailing
            // separator, which Path.Combine accepts either way.
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// 配置文件目录（各设备、双屏等配置文件都放在这里）
        /// </summary>
        public static string AppConfigPath
        {
            get { return Path.Combine(AppPath, "Config"); }
        }

        /// <summary>
        /// 客户端配置文件（AppConfigEntity，XML）
        /// </summary>
        public static string AppConfigFilePath
        {
            // With a base directory of C:\App\ this gives C:\App\Config\ClientConfig.xml.
            get { return Path.Combine(AppConfigPath, "ClientConfig.xml"); }
        }

        /// <summary>
        /// 双屏配置文件（DoubleUIEntity，XML）
        /// </summary>
        public static string DoubleUIConfigPath
        {
            get { return Path.Combine(AppConfigPath, "DoubleUIConfig.xml"); }
        }

        /// <summary>
        /// 本机标识文件（绑定时生成的机器码）
        /// </summary>
        public static string ZalneVioGuidPath
        {
            // Like the other paths this one only names the file; reading code must cope with it
            // not existing yet.
            get { return Path.Combine(AppConfigPath, "ZalneVioGuid.txt"); }
        }

        /// <summary>
        /// 插件目录，主窗体加载此目录下的全部 dll
        /// </summary>
        public static string PluginsPath
        {
            get { return Path.Combine(AppPath, "Plugins"); }
        }

        /// <summary>
        /// 本地数据目录
        /// </summary>
        private static string CalmebexDataPath
        {
            // Private, so the data folder is reached only through the two database file paths
            // below.
            get { return Path.Combine(AppPath, "CalmebexData"); }
        }

        /// <summary>
        /// 本地业务数据库文件
        /// </summary>
        public static string CalmebexDataBasePath
        {
            get { return Path.Combine(CalmebexDataPath, "CalmebexDB.db"); }
        }

        /// <summary>
        /// 调试日志数据库文件
        /// </summary>
        public static string CalmebexDebugLogPath
        {
            get { return Path.Combine(CalmebexDataPath, "DebugLogDB.db"); }
        }

        /// <summary>
        /// 打印模板目录（模板数据库 RPDB.db 所在目录）
        /// </summary>
        public static string PrintModelDataPath
        {
            get { return Path.Combine(AppPath, "PrintModelData"); }
        }

        /// <summary>
        /// 打印模板数据库文件（上传、下载的模板数据库即此文件）
        /// </summary>
        public static string PrintDataBasePath
        {
            // Templates that are uploaded or downloaded replace this one file, so code holding it
            // open must release it first.
            get { return Path.Combine(PrintModelDataPath, "RPDB.db"); }
        }

        /// <summary>
        /// 随程序发布的打印模板文件目录（文件名为 序号_模板名），取用时不存在则创建
        /// </summary>
        public static string PrintModelDataFiles
        {
            get
            {
                // CreateDirectory also creates PrintModelData when missing; a disk or permission
                // error makes this getter throw.
                var path = Path.Combine(PrintModelDataPath, "ModelFiles");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        /// <summary>
        /// 双屏广告图片、视频目录
        /// </summary>
        public static string MediasPath
        {
            get { return Path.Combine(AppPath, "Medias"); }
        }

        /// <summary>
        /// AI 识别插件目录（每种插件一个子目录）
        /// </summary>
        public static string AIWeighPluginDirectory
        {
            get { return Path.Combine(AppPath, "AIWeighPlugin"); }
        }

        /// <summary>
        /// AI 识别学习图片目录
        /// </summary>
        public static string AIWeighImageDirectory
        {
            get { return Path.Combine(AppPath, "AIWeighImages"); }
        }

        /// <summary>
        /// 新版本程序下载、解压目录
        /// </summary>
        public static string NewCalmebexAppDirectory
        {
            get { return Path.Combine(AppPath, "NewCalmebexApp"); }
        }

        /// <summary>
        /// 升级程序所在目录
        /// </summary>
        public static string UpdataPath
        {
            get { return Path.Combine(AppPath, "CalmebexUpdate"); }
        }

        /// <summary>
        /// 升级程序文件
        /// </summary>
        public static string UpdateAppPath
        {
            get { return Path.Combine(UpdataPath, "CalmebexUpdate.exe"); }
        }

        /// <summary>
        /// 人脸数据导入目录
        /// </summary>
        public static string FaceImportPath
        {
            get { return Path.Combine(AppPath, "FaceImport"); }
        }

        /// <summary>
        /// 人脸图片缓存目录
        /// </summary>
        public static string FaceRecogPath
        {
            get { return Path.Combine(AppPath, "FaceRecog"); }
        }

        /// <summary>
        /// 人脸识别组件目录
        /// </summary>
        public static string FaceCoreDirectory
        {
            get { return Path.Combine(AppPath, "FaceCore"); }
        }

        /// <summary>
        /// 三方极简组件目录
        /// </summary>
        public static string Ant_AbcpPath
        {
            // Three-part Combine gives Ant\abcp under the base directory; Ant_PosPath shares the
            // same Ant parent.
            get { return Path.Combine(AppPath, "Ant", "abcp"); }
        }

        /// <summary>
        /// 三方极简收银组件目录
        /// </summary>
        public static string Ant_PosPath
        {
            get { return Path.Combine(AppPath, "Ant", "pos"); }
        }

        /// <summary>
        /// 程序默认图片（图片取不到时替代显示）
        /// </summary>
        public static string AppDetaultIconPath
        {
            get { return Path.Combine(AppPath, "Images", "AppDefault.png"); }
        }

        /// <summary>
        /// 对象存储地址，服务器返回的相对图片路径接在其后。
        /// 取 exe 配置文件 appSettings 的 OssMainUrl，未配置时用默认地址；设了服务器设置时，
        /// 取图片处由 ServerHostSetting 把主机换成服务器的。
        /// </summary>
        public static string OssMainUrl
        {
            get
            {
                string url = null;
                // Reading appSettings can throw when the exe's config file is malformed; the error
                // is swallowed and the fallback address is used.
                try
                {
                    url = ConfigurationManager.AppSettings["OssMainUrl"];
                }
                catch (Exception)
                {
                }
                // A missing key gives null and a whitespace-only value counts as unset; a
                // configured value is returned unchanged, with no trailing slash added or checked.
                return string.IsNullOrWhiteSpace(url) ? "https://oss.example/" : url;
            }
        }
    }
}
