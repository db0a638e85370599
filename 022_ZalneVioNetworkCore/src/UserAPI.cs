/*
 * Employee requests sent through NetworkRequestBase, with the constructor handing its
 * NetworkRequestEnum to the base. Shift upload, password change and the user list send their
 * argument as a POST body. The shift list and shift statistics use GET, and the statistics request
 * carries a single ShiftKey parameter.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System.Collections.Generic;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 员工接口（交接班、修改密码、员工列表）
    /// </summary>
    [BusinessInterface(typeof(IUserAPI))]
    public class UserAPI : NetworkRequestBase, IUserAPI
    {
        public UserAPI(NetworkRequestEnum request) : base(request)
        { }

        /// <summary>
        /// 交接班上传
        /// </summary>
        /// <param name="data">交班数据</param>
        /// <returns></returns>
        public ShiftUploadResponse PostShift(ClientShiftEntity data)
        {
            return this.Post<ShiftUploadResponse>(data);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="req">旧密码与新密码</param>
        /// <returns></returns>
        public bool? UpdateUserPassword(UpdatePasswordRequest req)
        {
            // The result is a nullable bool, so a response without a value comes back as null
            // rather than false.
            return this.Post<bool?>(req);
        }

        /// <summary>
        /// 交接班列表
        /// </summary>
        /// <returns></returns>
        public List<UserChangeShiftTimesResponse> GetShiftList()
        {
            return this.Get<List<UserChangeShiftTimesResponse>>();
        }

        /// <summary>
        /// 获取本次交接班班结统计
        /// </summary>
        /// <param name="shiftKey">交班标识</param>
        /// <returns></returns>
        public ShiftStatisticResponse GetShiftStatistic(string shiftKey)
        {
            // ShiftKey is the only parameter; a null shiftKey is sent as a null value.
            var pram = new Dictionary<string, string>()
            {
                { "ShiftKey", shiftKey },
            };

            return this.Get<ShiftStatisticResponse>(pram);
        }

        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <param name="input">门店与分页</param>
        /// <returns></returns>
        public PagedResultDto<UserInfoEntity> GetAllUsers(GetAllUsersInput input)
        {
            // Although this only reads data, it is a POST, so the store and paging values travel
            // in the body.
            return this.Post<PagedResultDto<UserInfoEntity>>(input);
        }
    }
}
