using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 班组信息管理
    /// </summary>
    public class TeamInfoAppService :
        StaffManagementCrudAppService<TeamInfo, TeamInfoDto, TeamInfoGetListInput, CreateTeamInfoDto, UpdateTeamInfoDto>,
        ITeamInfoAppService
    {
        public TeamInfoAppService(StaffManagementDbContext dbContext)
            : base(dbContext)
        {
        }

        protected override IQueryable<TeamInfo> CreateFilteredQuery(TeamInfoGetListInput input)
        {
            // Each given filter adds an AND condition. Strings match by substring, while ids and
            // DayPayStandard match exactly. WorkAreaId has no filter here.
            return Entities
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(input.LeadId.HasValue, e => e.LeadId == input.LeadId)
                .WhereIf(!string.IsNullOrEmpty(input.LeadName), e => e.LeadName.Contains(input.LeadName))
                .WhereIf(!string.IsNullOrEmpty(input.LeadPhone), e => e.LeadPhone.Contains(input.LeadPhone))
                .WhereIf(!string.IsNullOrEmpty(input.LeadAccount), e => e.LeadAccount.Contains(input.LeadAccount))
                .WhereIf(input.SubItemId.HasValue, e => e.SubItemId == input.SubItemId)
                .WhereIf(!string.IsNullOrEmpty(input.TechName), e => e.TechName.Contains(input.TechName))
                .WhereIf(!string.IsNullOrEmpty(input.TechPhone), e => e.TechPhone.Contains(input.TechPhone))
                .WhereIf(!string.IsNullOrEmpty(input.SafetyerName), e => e.SafetyerName.Contains(input.SafetyerName))
                .WhereIf(!string.IsNullOrEmpty(input.SafetyerPhone), e => e.SafetyerPhone.Contains(input.SafetyerPhone))
                .WhereIf(input.DayPayStandard.HasValue, e => e.DayPayStandard == input.DayPayStandard)
                .WhereIf(input.DepartmentInfoId.HasValue, e => e.DepartmentInfoId == input.DepartmentInfoId);
        }

        /// <summary>
        /// The team with its members; lists leave Staffs null.
        /// </summary>
        public override async Task<TeamInfoDto> GetAsync(Guid id)
        {
            var team = await base.GetAsync(id);
            // Members come from a second query on StaffInfos.TeamInfoId.
            team.Staffs = (await GetTeamStaffsAsync(id)).Items.ToList();
            return team;
        }

        public Task<ListResultDto<TeamInfoDto>> GetAllListByWorkAreaIdAsync(Guid workAreaId)
        {
            // Teams without a work area never match, since a null WorkAreaId equals no Guid.
            return ToListResultAsync(Entities.Where(e => e.WorkAreaId == workAreaId));
        }

        public async Task<StaffInfoListResultDto> GetTeamStaffsAsync(Guid teamInfoId)
        {
            var staffs = await DbContext.StaffInfos.Where(e => e.TeamInfoId == teamInfoId).ToListAsync();
            return new StaffInfoListResultDto(staffs.Select(e => Map(e, new StaffInfoDto())).ToList());
        }

        /// <summary>
        /// The listed staff get the team; its other members leave it.
        /// </summary>
        public async Task SettingTeamStaffsAsync(SettingTeamStaffsInput input)
        {
            // Loads both the team's current members and the listed staff, so one pass drops the
            // first and adds the second. Listed staff in another team move here, and an empty
            // StaffIds empties the team. Unknown or repeated ids change nothing.
            var staffs = await DbContext.StaffInfos
                .Where(e => e.TeamInfoId == input.TeamId || input.StaffIds.Contains(e.Id)).ToListAsync();
            foreach (var staff in staffs)
            {
                staff.TeamInfoId = input.StaffIds.Contains(staff.Id) ? input.TeamId : null;
            }
            // A single SaveChanges writes every move together.
            await DbContext.SaveChangesAsync();
        }

        public Task SettingStaffsAsync(SettingTeamStaffsInput input)
        {
            return SettingTeamStaffsAsync(input);
        }

        /// <summary>
        /// The listed teams get the work area; its other teams leave it.
        /// </summary>
        public async Task SettingTeamWorkAreaAsync(SettingTeamWorkAreaInput input)
        {
            // Works the same way for teams. An empty TeamIds leaves the area with no teams, and
            // listed teams in another area move here.
            var teams = await Entities
                .Where(e => e.WorkAreaId == input.WorkAreaId || input.TeamIds.Contains(e.Id)).ToListAsync();
            foreach (var team in teams)
            {
                team.WorkAreaId = input.TeamIds.Contains(team.Id) ? input.WorkAreaId : null;
            }
            await DbContext.SaveChangesAsync();
        }
    }
}
