using System.Linq;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 人员类型
    /// </summary>
    public class StaffCategoryAppService :
        StaffManagementCrudAppService<StaffCategory, StaffCategoryDto, StaffCategoryGetListInput, CreateStaffCategoryDto, UpdateStaffCategoryDto>,
        IStaffCategoryAppService
    {
        public StaffCategoryAppService(StaffManagementDbContext dbContext)
            : base(dbContext)
        {
        }

        protected override IQueryable<StaffCategory> CreateFilteredQuery(StaffCategoryGetListInput input)
        {
            // Both filters are optional and combine with AND. Null and empty mean no condition,
            // but whitespace still filters.
            return Entities
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(!string.IsNullOrEmpty(input.No), e => e.No.Contains(input.No));
        }
    }
}
