using System;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 部门信息管理 数据传输
    /// </summary>
    [Serializable]
    public class DepartmentInfoDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 部门类型编码
        /// </summary>
        public Guid DepartmentCategoryId { get; set; }
        
        /// <summary>
        /// 参建单位编码
        /// </summary>
        public Guid CompanyInfoId { get; set; }
        
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 编码
        /// </summary>
        public string No { get; set; }
    }
}
