/*
 * Declares the department-category service contract: inherited paged CRUD keyed by Guid plus two
 * extra lookups.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 部门类型 抽象接口
    /// </summary>
    public interface IDepartmentCategoryAppService :
        ICrudAppService<DepartmentCategoryDto, Guid, DepartmentCategoryGetListInput, CreateDepartmentCategoryDto, UpdateDepartmentCategoryDto>
    {
        /// <summary>
        /// 获取所有，不分页
        /// </summary>
        Task<ListResultDto<DepartmentCategoryDto>> GetAllListAsync();
        /// <summary>
        /// Resolves a category's No string to its Guid key; the return type is a plain Guid, so the
        /// contract has no null result for an unmatched number.
        /// </summary>
        Task<Guid> QueryIdByNoAsync(string no);
    }
}
