namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 部门类型
    /// </summary>
    public class DepartmentCategory : FullAuditedEntity
    {
        public string Name { get; set; }

        /// <summary>
        /// The lookup by No compares exactly, while the list filter matches by substring.
        /// </summary>
        public string No { get; set; }
    }
}
