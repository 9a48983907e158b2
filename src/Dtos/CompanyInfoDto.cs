using System;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 参建单位信息管理 数据传输
    /// </summary>
    [Serializable]
    public class CompanyInfoDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
