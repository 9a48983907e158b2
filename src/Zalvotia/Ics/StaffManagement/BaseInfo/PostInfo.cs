using System;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 岗位信息
    /// </summary>
    public class PostInfo : FullAuditedEntity
    {
        /// <summary>
        /// Not nullable, so a post always holds a category id, possibly Guid.Empty.
        /// </summary>
        public Guid StaffCategoryId { get; set; }

        public string Name { get; set; }

        public string No { get; set; }
    }
}
