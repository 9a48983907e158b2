using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// CRUD contract for work areas, keyed by Guid.
    /// </summary>
    public interface IWorkAreaAppService : ICrudAppService<
        WorkAreaDto,
        Guid,
        WorkAreaGetListInput,
        CreateWorkAreaDto,
        UpdateWorkAreaDto>
    {
        /// <summary>
        /// Returns every work area unpaged, unlike GetListAsync.
        /// </summary>
        Task<ListResultDto<WorkAreaDto>> GetAllListAsync();
    }
}
