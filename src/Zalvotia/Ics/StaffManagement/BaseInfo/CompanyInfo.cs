namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 参建单位
    /// </summary>
    public class CompanyInfo : FullAuditedEntity
    {
        /// <summary>
        /// The list filter matches Name by substring, never exactly.
        /// </summary>
        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
