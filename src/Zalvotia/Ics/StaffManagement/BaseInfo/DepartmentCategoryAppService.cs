using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 部门类型
    /// </summary>
    public class DepartmentCategoryAppService :
        StaffManagementCrudAppService<DepartmentCategory, DepartmentCategoryDto, DepartmentCategoryGetListInput, CreateDepartmentCategoryDto, UpdateDepartmentCategoryDto>,
        IDepartmentCategoryAppService
    {
        public DepartmentCategoryAppService(StaffManagementDbContext dbContext)
            : base(dbContext)
        {
        }

        protected override IQueryable<DepartmentCategory> CreateFilteredQuery(DepartmentCategoryGetListInput input)
        {
            return Entities
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(!string.IsNullOrEmpty(input.No), e => e.No.Contains(input.No));
        }

        /// <summary>
        /// Matches No exactly. Returns Guid.Empty, not null, when no category has it. If several
        /// share the No, which one comes back is not fixed, since no order is applied.
        /// </summary>
        public async Task<Guid> QueryIdByNoAsync(string no)
        {
            return await Entities.Where(e => e.No == no).Select(e => e.Id).FirstOrDefaultAsync();
        }
    }
}
