using System;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 工区信息
    /// </summary>
    public class WorkArea : FullAuditedEntity
    {
        public string Name { get; set; }

        /// <summary>
        /// The filter compares PicId exactly, and PicName and PicPhone by substring.
        /// </summary>
        public Guid? PicId { get; set; }

        public string PicName { get; set; }

        public string PicPhone { get; set; }

        public string SafetyerName { get; set; }

        public string SafetyerPhone { get; set; }
    }
}
