/*
 * EF Core context for the module, with one DbSet per entity. Its model gives every entity type a
 * query filter that hides soft-deleted rows, and IgnoreQueryFilters reaches them again.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.StaffManagement.BaseInfo;
using Zalvotia.Ics.StaffManagement.StaffManage;

namespace Zalvotia.Ics.StaffManagement
{
    public class StaffManagementDbContext : DbContext
    {
        public DbSet<CompanyInfo> CompanyInfos { get; set; }
        public DbSet<DepartmentCategory> DepartmentCategories { get; set; }
        public DbSet<DepartmentInfo> DepartmentInfos { get; set; }
        public DbSet<Education> Educations { get; set; }
        public DbSet<HasCardCategory> HasCardCategories { get; set; }
        public DbSet<PostInfo> PostInfos { get; set; }
        public DbSet<StaffCategory> StaffCategories { get; set; }
        public DbSet<TeamInfo> TeamInfos { get; set; }
        public DbSet<WorkArea> WorkAreas { get; set; }
        public DbSet<StaffInfo> StaffInfos { get; set; }
        public DbSet<StaffInOutRecord> StaffInOutRecords { get; set; }

        public StaffManagementDbContext(DbContextOptions<StaffManagementDbContext> options)
            : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Soft delete: deleted rows are no longer got or listed.
            foreach (var entityType in modelBuilder.Model.GetEntityTypes())
            {
                // The lambda e => !e.IsDeleted is built by hand for each CLR type, because
                // HasQueryFilter needs one typed to that entity. Expression.Property throws while
                // the model is built if a type lacks IsDeleted, and Expression.Not needs it to be
                // bool, so every entity added here needs that property.
                var entity = Expression.Parameter(entityType.ClrType, "e");
                modelBuilder.Entity(entityType.ClrType).HasQueryFilter(Expression.Lambda(
                    Expression.Not(Expression.Property(entity, nameof(FullAuditedEntity.IsDeleted))), entity));
            }
        }
    }
}
