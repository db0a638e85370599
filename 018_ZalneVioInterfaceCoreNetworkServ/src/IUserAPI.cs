using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// Service contract for staff: shift upload, shift lists and shift statistics, password change,
    /// and the staff list. GetShiftStatistic takes a shift key as a string, which presumably refers
    /// to a shift from GetShiftList, though the contract does not tie the two together.
    /// UpdateUserPassword returns bool?, so null must be handled apart from false, as with the
    /// refund calls in the member contract.
    /// </summary>
    public interface IUserAPI
    {
        /// <summary>
        /// 交接班上传
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        ShiftUploadResponse PostShift(ClientShiftEntity data);

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <returns></returns>
        bool? UpdateUserPassword(UpdatePasswordRequest req);

        /// <summary>
        /// 交接班列表
        /// </summary>
        /// <returns></returns>
        List<UserChangeShiftTimesResponse> GetShiftList();

        /// <summary>
        /// 获取本次交接班班结统计
        /// </summary>
        /// <param name="shiftKey"></param>
        /// <returns></returns>
        ShiftStatisticResponse GetShiftStatistic(string shiftKey);

        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <returns></returns>
        PagedResultDto<UserInfoEntity> GetAllUsers(GetAllUsersInput input);
    }
}
