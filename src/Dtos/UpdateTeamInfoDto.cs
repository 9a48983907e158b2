using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 班组信息管理 更新请求数据传输对象
    /// </summary>
    [Serializable]
    public class UpdateTeamInfoDto
    {
        /// <summary>
        /// 班组名
        /// </summary>
        [DisplayName("TeamInfoName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 班组长ID
        /// </summary>
        [DisplayName("TeamInfoLeadId")]
        public Guid? LeadId { get; set; }
        
        /// <summary>
        /// 班长姓名
        /// </summary>
        [DisplayName("TeamInfoLeadName")]
        public string LeadName { get; set; }
        
        /// <summary>
        /// 班长电话
        /// </summary>
        [DisplayName("TeamInfoLeadPhone")]
        public string LeadPhone { get; set; }
        
        /// <summary>
        /// 班长账号
        /// </summary>
        [DisplayName("TeamInfoLeadAccount")]
        public string LeadAccount { get; set; }
        
        /// <summary>
        /// 维修工程|T删除维修单位后移除项目
        /// </summary>
        [DisplayName("TeamInfoSubItemId")]
        public Guid? SubItemId { get; set; }
        
        /// <summary>
        /// 技术人员姓名
        /// </summary>
        [DisplayName("TeamInfoTechName")]
        public string TechName { get; set; }
        
        /// <summary>
        /// 技术人员电话
        /// </summary>
        [DisplayName("TeamInfoTechPhone")]
        public string TechPhone { get; set; }
        
        /// <summary>
        /// 安全员姓名
        /// </summary>
        [DisplayName("TeamInfoSafetyerName")]
        public string SafetyerName { get; set; }
        
        /// <summary>
        /// 安全员电话
        /// </summary>
        [DisplayName("TeamInfoSafetyerPhone")]
        public string SafetyerPhone { get; set; }
        
        /// <summary>
        /// 人员日工资标准
        /// </summary>
        [DisplayName("TeamInfoDayPayStandard")]
        public decimal? DayPayStandard { get; set; }
        
        /// <summary>
        /// 维修单位
        /// </summary>
        [DisplayName("TeamInfoDepartmentInfoId")]
        public Guid? DepartmentInfoId { get; set; }
    }
}
