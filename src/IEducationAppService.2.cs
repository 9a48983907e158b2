using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// CRUD contract for education levels, keyed by Guid.
    /// </summary>
    public interface IEducationAppService : ICrudAppService<
        EducationDto,
        Guid,
        EducationGetListInput,
        CreateEducationDto,
        UpdateEducationDto>
    {
        /// <summary>
        /// Returns every education level unpaged, unlike GetListAsync.
        /// </summary>
        Task<ListResultDto<EducationDto>> GetAllListAsync();
    }
}
