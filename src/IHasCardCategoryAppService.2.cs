using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// CRUD contract for card categories, keyed by Guid.
    /// </summary>
    public interface IHasCardCategoryAppService : ICrudAppService<
        HasCardCategoryDto,
        Guid,
        HasCardCategoryGetListInput,
        CreateHasCardCategoryDto,
        UpdateHasCardCategoryDto>
    {
        /// <summary>
        /// Returns all card categories unpaged, unlike the paged GetListAsync.
        /// </summary>
        Task<ListResultDto<HasCardCategoryDto>> GetAllListAsync();
    }
}
