using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 工区信息管理
    /// </summary>
    public class WorkAreaAppService :
        StaffManagementCrudAppService<WorkArea, WorkAreaDto, WorkAreaGetListInput, CreateWorkAreaDto, UpdateWorkAreaDto>,
        IWorkAreaAppService
    {
        private readonly ITeamInfoAppService _teamInfoAppService;

        public WorkAreaAppService(StaffManagementDbContext dbContext, ITeamInfoAppService teamInfoAppService)
            : base(dbContext)
        {
            _teamInfoAppService = teamInfoAppService;
        }

        protected override IQueryable<WorkArea> CreateFilteredQuery(WorkAreaGetListInput input)
        {
            return Entities
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(input.PicId.HasValue, e => e.PicId == input.PicId)
                .WhereIf(!string.IsNullOrEmpty(input.PicName), e => e.PicName.Contains(input.PicName))
                .WhereIf(!string.IsNullOrEmpty(input.PicPhone), e => e.PicPhone.Contains(input.PicPhone))
                .WhereIf(!string.IsNullOrEmpty(input.SafetyerName), e => e.SafetyerName.Contains(input.SafetyerName))
                .WhereIf(!string.IsNullOrEmpty(input.SafetyerPhone), e => e.SafetyerPhone.Contains(input.SafetyerPhone));
        }

        /// <summary>
        /// Every work area returned carries its TeamCount.
        /// </summary>
        protected override async Task<WorkAreaDto> MapToDtoAsync(WorkArea entity)
        {
            var workArea = await base.MapToDtoAsync(entity);
            // This is one count query per mapped area, so a page of 20 areas issues 20 extra
            // queries.
            workArea.TeamCount = await GetTeamCountAsync(entity.Id);
            return workArea;
        }

        public Task<int> GetCountAsync()
        {
            // Counts every work area and ignores any list filter.
            return Entities.CountAsync();
        }

        public Task<int> GetTeamCountAsync(Guid id)
        {
            // An id with no teams, or no such area, counts 0 rather than failing.
            return DbContext.TeamInfos.CountAsync(e => e.WorkAreaId == id);
        }

        public Task SettingTeamAsync(SettingTeamWorkAreaInput input)
        {
            // Team membership is written by the team service, so both services follow one rule for
            // moving teams.
            return _teamInfoAppService.SettingTeamWorkAreaAsync(input);
        }
    }
}
