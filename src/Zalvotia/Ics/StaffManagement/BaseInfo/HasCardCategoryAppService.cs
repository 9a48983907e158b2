using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 证件类型
    /// </summary>
    public class HasCardCategoryAppService :
        StaffManagementCrudAppService<HasCardCategory, HasCardCategoryDto, HasCardCategoryGetListInput, CreateHasCardCategoryDto, UpdateHasCardCategoryDto>,
        IHasCardCategoryAppService
    {
        public HasCardCategoryAppService(StaffManagementDbContext dbContext)
            : base(dbContext)
        {
        }

        protected override IQueryable<HasCardCategory> CreateFilteredQuery(HasCardCategoryGetListInput input)
        {
            return Entities
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(!string.IsNullOrEmpty(input.No), e => e.No.Contains(input.No));
        }

        public Task<List<Guid>> GetHasCardStaffsAsync(Guid hasCardCategoryId)
        {
            // Returns only ids, of the staff whose card category is this one. An unknown id gives
            // an empty list, and staff without a card category never appear.
            return DbContext.StaffInfos.Where(e => e.HasCardCategoryId == hasCardCategoryId).Select(e => e.Id).ToListAsync();
        }
    }
}
