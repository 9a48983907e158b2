/*
 * Declares the team service contract: inherited paged CRUD over TeamInfoDto, an unpaged list, a
 * member lookup by team Guid and a member-assignment call.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 班组信息管理 抽象接口
    /// </summary>
    public partial interface ITeamInfoAppService : 
        ICrudAppService<TeamInfoDto, Guid, TeamInfoGetListInput, CreateTeamInfoDto, UpdateTeamInfoDto>
    {
        /// <summary>
        /// 获取所有，不分页
        /// </summary>
        Task<ListResultDto<TeamInfoDto>> GetAllListAsync();

        /// <summary>
        /// 根据班组编码获取班组成员列表
        /// </summary>
        Task<StaffInfoListResultDto> GetTeamStaffsAsync(Guid teamInfoId);
        /// <summary>
        /// Receives the team Guid and the staff Guid list in one SettingTeamStaffsInput and returns
        /// a bare Task, so no result comes back to the caller.
        /// </summary>
        Task SettingStaffsAsync(SettingTeamStaffsInput input);
    }
}
