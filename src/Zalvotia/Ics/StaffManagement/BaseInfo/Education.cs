namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 学历信息
    /// </summary>
    public class Education : FullAuditedEntity
    {
        public string Name { get; set; }

        /// <summary>
        /// Filtered by substring, so a No filter of "1" also matches "10" and "21".
        /// </summary>
        public string No { get; set; }
    }
}
