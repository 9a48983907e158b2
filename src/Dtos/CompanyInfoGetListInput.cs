using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 参建单位信息管理 查询请求数据传输对象
    /// </summary>
    [Serializable]
    public class CompanyInfoGetListInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("CompanyInfoName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("CompanyInfoRemark")]
        public string Remark { get; set; }
    }
}
