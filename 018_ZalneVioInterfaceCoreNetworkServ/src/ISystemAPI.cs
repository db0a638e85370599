using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// Service contract for system-level checks: network state, version, server time, expiry,
    /// authorization, and file and poster URLs. GetServerDateTime only reads the server clock,
    /// while ServerResetTime takes the bind information together with a time string, and its bool
    /// reports whether the server applied it. FileServerUploadFile returns nothing, so the caller
    /// gets no confirmation that the upload succeeded. UploadFile takes its payload as object, so
    /// the expected shape is fixed by the implementation rather than by this signature.
    /// </summary>
    public interface ISystemAPI
    {
        /// <summary>
        /// 检查网络是否连通
        /// </summary>
        /// <returns></returns>
        bool CheckNetworkState();

        /// <summary>
        /// 检查版本
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        CheckVersionResponse CheckVersion(CheckVersionRequest reqParm);

        /// <summary>
        /// 获取当前服务器时间
        /// </summary>
        /// <returns></returns>
        DateTime GetServerDateTime();

        /// <summary>
        /// 同步服务器时间
        /// </summary>
        /// <returns></returns>
        bool ServerResetTime(BindInfoRequest reqParm, string bindDateTime);

        /// <summary>
        /// 获取到期时间
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        ExpireDayResponse GetExpire(BindInfoRequest reqParm);

        /// <summary>
        /// 获取授权信息
        /// </summary>
        /// <returns></returns>
        AuthenticateResponse Authenticate(AuthenticateRequest reqParm);

        /// <summary>
        /// 取得Pos的详细资料
        /// </summary>
        /// <returns></returns>
        PosDetailInfoResponse GetPosDetailInfo();

        /// <summary>
        /// 日志上传文件
        /// </summary>
        /// <param name="logsFilePath"></param>
        void FileServerUploadFile(int uploadModule, string logsFilePath, string clientKey);

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="fileBase64"></param>
        /// <returns></returns>
        UploadFileInfoResponse UploadFile(object fileBase64);

        /// <summary>
        /// 获得切屏轮播图地址
        /// </summary>
        /// <returns></returns>
        string GetFileUrl();

        /// <summary>
        /// 获得基础切屏海报
        /// </summary>
        List<string> GetBasePosterList();

        /// <summary>
        /// 获得发票地址
        /// </summary>
        /// <returns></returns>
        string GetInvoiceUrl();
    }
}
