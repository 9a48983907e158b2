using System;
using System.Collections.Generic;
using Zalvotia.Ics.StaffManagement.Constants;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 班组信息管理 数据传输
    /// </summary>
    [Serializable]
    public class TeamInfoDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 班组名
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 班组长ID
        /// </summary>
        public Guid? LeadId { get; set; }
        
        /// <summary>
        /// 班长姓名
        /// </summary>
        public string LeadName { get; set; }
        
        /// <summary>
        /// 班长电话
        /// </summary>
        public string LeadPhone { get; set; }
        
        /// <summary>
        /// 班长账号
        /// </summary>
        public string LeadAccount { get; set; }
        
        /// <summary>
        /// 维修工程|T删除维修单位后移除项目
        /// </summary>
        public Guid? SubItemId { get; set; }
        
        /// <summary>
        /// 技术人员姓名
        /// </summary>
        public string TechName { get; set; }
        
        /// <summary>
        /// 技术人员电话
        /// </summary>
        public string TechPhone { get; set; }
        
        /// <summary>
        /// 安全员姓名
        /// </summary>
        public string SafetyerName { get; set; }
        
        /// <summary>
        /// 安全员电话
        /// </summary>
        public string SafetyerPhone { get; set; }
        
        /// <summary>
        /// 人员日工资标准
        /// </summary>
        public decimal? DayPayStandard { get; set; }
        
        /// <summary>
        /// 维修单位
        /// </summary>
        public Guid? DepartmentInfoId { get; set; }
        /// <summary>
        /// Not present in the create or update team DTOs, so team create and update never set it.
        /// Null means no work area is linked.
        /// </summary>
        public Guid? WorkAreaId { get; set; }

        /// <summary>
        /// Member list carried with the team. It may be null when the members were not loaded.
        /// </summary>
        public List<StaffInfoDto> Staffs { get; set; }
    }
}
