/*
 * Team service contract: ABP CRUD over Guid keys, a list query by work area, and two commands that
 * assign a team's work area and its staff.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    public partial interface ITeamInfoAppService : ICrudAppService<
        TeamInfoDto,
        Guid,
        TeamInfoGetListInput,
        CreateTeamInfoDto,
        UpdateTeamInfoDto>
    {
        /// <summary>
        /// Unpaged list scoped to a single work-area Guid.
        /// </summary>
        Task<ListResultDto<TeamInfoDto>> GetAllListByWorkAreaIdAsync(Guid workAreaId);

        /// <summary>
        /// Returns no value, and all of its input comes in one DTO.
        /// </summary>
        Task SettingTeamWorkAreaAsync(SettingTeamWorkAreaInput settingTeamWorkAreaInput);

        /// <summary>
        /// Like the work-area setter, it returns only a Task.
        /// </summary>
        Task SettingTeamStaffsAsync(SettingTeamStaffsInput settingTeamStaffsInput);
    }
}
