/*
 * Department service contract: ABP CRUD and paged listing over Guid keys, plus two unpaged list
 * queries that return department DTOs.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    public partial interface IDepartmentInfoAppService : ICrudAppService<
        DepartmentInfoDto,
        Guid,
        DepartmentInfoGetListInput,
        CreateDepartmentInfoDto,
        UpdateDepartmentInfoDto>
    {
        /// <summary>
        /// Unpaged: the ListResultDto carries the items but no total count.
        /// </summary>
        Task<ListResultDto<DepartmentInfoDto>> GetAllListAsync();

        /// <summary>
        /// Takes a department category Guid and returns an unpaged list.
        /// </summary>
        Task<ListResultDto<DepartmentInfoDto>> GetAllListByCategoryIdAsync(Guid departmentCategoryId);

    }
}
