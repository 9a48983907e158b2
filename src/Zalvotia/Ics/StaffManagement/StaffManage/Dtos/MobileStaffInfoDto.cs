using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 无权限人员信息 数据传输
    /// </summary>
    [Serializable]
    public class MobileStaffInfoDto : EntityDto<Guid>
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentInfoName { get; set; }
        
        /// <summary>
        /// 班组名称
        /// </summary>
        public string TeamInfoName { get; set; }
    }
}
