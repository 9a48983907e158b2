namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 证件类型
    /// </summary>
    public class HasCardCategory : FullAuditedEntity
    {
        /// <summary>
        /// Staff point here through HasCardCategoryId, and the staff import finds it by exact Name.
        /// </summary>
        public string Name { get; set; }

        public string No { get; set; }
    }
}
