/*
 * A staff record: Name, IdCardNo and optional ids of a department, team and HasCardCategory, which
 * the import matches by name.
 */
using System;

namespace Zalvotia.Ics.StaffManagement.StaffManage
{
    /// <summary>
    /// 人员信息
    /// </summary>
    public class StaffInfo : FullAuditedEntity
    {
        public string Name { get; set; }

        public string IdCardNo { get; set; }

        public Guid? DepartmentInfoId { get; set; }

        public Guid? TeamInfoId { get; set; }

        public Guid? HasCardCategoryId { get; set; }
    }
}
