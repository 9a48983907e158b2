using System;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 部门信息
    /// </summary>
    public class DepartmentInfo : FullAuditedEntity
    {
        public Guid DepartmentCategoryId { get; set; }

        /// <summary>
        /// A filter for Guid.Empty is read as no company filter at all.
        /// </summary>
        public Guid CompanyInfoId { get; set; }

        public string Name { get; set; }

        public string No { get; set; }
    }
}
