namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 人员类型
    /// </summary>
    public class StaffCategory : FullAuditedEntity
    {
        public string Name { get; set; }

        /// <summary>
        /// Matched by substring in the list filter and never compared exactly here.
        /// </summary>
        public string No { get; set; }
    }
}
