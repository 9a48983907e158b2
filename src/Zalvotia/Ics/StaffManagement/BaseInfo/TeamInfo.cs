using System;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 班组信息
    /// </summary>
    public class TeamInfo : FullAuditedEntity
    {
        public string Name { get; set; }

        public Guid? LeadId { get; set; }

        public string LeadName { get; set; }

        public string LeadPhone { get; set; }

        public string LeadAccount { get; set; }

        public Guid? SubItemId { get; set; }

        public string TechName { get; set; }

        public string TechPhone { get; set; }

        public string SafetyerName { get; set; }

        public string SafetyerPhone { get; set; }

        /// <summary>
        /// The list filter compares DayPayStandard by exact equality, not by range.
        /// </summary>
        public decimal? DayPayStandard { get; set; }

        public Guid? DepartmentInfoId { get; set; }

        /// <summary>
        /// Set and cleared by SettingTeamWorkAreaAsync, which moves a listed team out of any other
        /// area.
        /// </summary>
        public Guid? WorkAreaId { get; set; }
    }
}
