using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 学历信息管理 抽象接口
    /// </summary>
    public interface IEducationAppService : 
        ICrudAppService<EducationDto, Guid, EducationGetListInput, CreateEducationDto, UpdateEducationDto>
    {
        /// <summary>
        /// 获取所有，不分页
        /// </summary>
        Task<ListResultDto<EducationDto>> GetAllListAsync();
    }
}
