using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 部门信息管理
    /// </summary>
    public class DepartmentInfoAppService :
        StaffManagementCrudAppService<DepartmentInfo, DepartmentInfoDto, DepartmentInfoGetListInput, CreateDepartmentInfoDto, UpdateDepartmentInfoDto>,
        IDepartmentInfoAppService
    {
        public DepartmentInfoAppService(StaffManagementDbContext dbContext)
            : base(dbContext)
        {
        }

        protected override IQueryable<DepartmentInfo> CreateFilteredQuery(DepartmentInfoGetListInput input)
        {
            // CompanyInfoId is a plain Guid here, so Guid.Empty means no filter. The category
            // filter uses null for that instead.
            return Entities
                .WhereIf(input.DepartmentCategoryId.HasValue, e => e.DepartmentCategoryId == input.DepartmentCategoryId)
                .WhereIf(input.CompanyInfoId != Guid.Empty, e => e.CompanyInfoId == input.CompanyInfoId)
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(!string.IsNullOrEmpty(input.No), e => e.No.Contains(input.No));
        }

        public override Task<ListResultDto<DepartmentInfoDto>> GetAllListAsync()
        {
            // Null means no category condition, so this returns every department.
            return GetAllListAsync(null);
        }

        public Task<ListResultDto<DepartmentInfoDto>> GetAllListAsync(Guid? categoryId)
        {
            return ToListResultAsync(Entities.WhereIf(categoryId.HasValue, e => e.DepartmentCategoryId == categoryId));
        }

        public Task<ListResultDto<DepartmentInfoDto>> GetAllListByCategoryIdAsync(Guid departmentCategoryId)
        {
            return GetAllListAsync(departmentCategoryId);
        }

        public async Task<List<StaffInfoDto>> GetDepartmentStaffsAsync(Guid departmentInfoId)
        {
            // Staff are matched on DepartmentInfoId only. An unknown id gives an empty list, not
            // an error.
            var staffs = await DbContext.StaffInfos.Where(e => e.DepartmentInfoId == departmentInfoId).ToListAsync();
            return staffs.Select(e => Map(e, new StaffInfoDto())).ToList();
        }
    }
}
