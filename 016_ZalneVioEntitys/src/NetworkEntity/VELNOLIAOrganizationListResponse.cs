using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 新掌柜往来单位返回结果集
    /// </summary>
    public class VELNOLIAOrganizationListResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 组织机构数据
        /// </summary>
        public List<VELNOLIAOrganizationResponse> Items { get; set; }
    }
}
