using System;

namespace Zalvotia.Ics.StaffManagement
{
    /// <summary>
    /// Base of every entity: a Guid id with creation, modification and soft-deletion audit fields.
    /// Rows marked IsDeleted are left out of every query (see StaffManagementDbContext).
    /// </summary>
    public abstract class FullAuditedEntity
    {
        public Guid Id { get; set; }

        public DateTime CreationTime { get; set; }

        public DateTime? LastModificationTime { get; set; }

        public bool IsDeleted { get; set; }

        public DateTime? DeletionTime { get; set; }
    }
}
