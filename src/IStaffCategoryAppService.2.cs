using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// CRUD contract for staff categories, keyed by Guid.
    /// </summary>
    public interface IStaffCategoryAppService : ICrudAppService<
        StaffCategoryDto,
        Guid,
        StaffCategoryGetListInput,
        CreateStaffCategoryDto,
        UpdateStaffCategoryDto>
    {
        /// <summary>
        /// Returns all staff categories unpaged, unlike the paged GetListAsync.
        /// </summary>
        Task<ListResultDto<StaffCategoryDto>> GetAllListAsync();
    }
}
