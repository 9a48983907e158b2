/*
 * Declares the work-area service contract: inherited paged CRUD over WorkAreaDto, an unpaged list,
 * two counting queries and a call that attaches teams to an area.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 工区信息管理 抽象接口
    /// </summary>
    public interface IWorkAreaAppService : 
        ICrudAppService<WorkAreaDto, Guid, WorkAreaGetListInput, CreateWorkAreaDto, UpdateWorkAreaDto>
    {
        /// <summary>
        /// 获取所有，不分页
        /// </summary>
        Task<ListResultDto<WorkAreaDto>> GetAllListAsync();
        /// <summary>
        /// Takes no input, so it cannot apply the GetListInput filter fields.
        /// </summary>
        Task<int> GetCountAsync();
        /// <summary>
        /// Its int result has the same type as WorkAreaDto.TeamCount.
        /// </summary>
        Task<int> GetTeamCountAsync(Guid id);
        /// <summary>
        /// Input pairs one WorkAreaId with a TeamIds list.
        /// </summary>
        Task SettingTeamAsync(SettingTeamWorkAreaInput input);
    }
}
