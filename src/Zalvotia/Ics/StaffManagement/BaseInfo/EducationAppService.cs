using System.Linq;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 学历信息管理
    /// </summary>
    public class EducationAppService :
        StaffManagementCrudAppService<Education, EducationDto, EducationGetListInput, CreateEducationDto, UpdateEducationDto>,
        IEducationAppService
    {
        public EducationAppService(StaffManagementDbContext dbContext)
            : base(dbContext)
        {
        }

        /// <summary>
        /// The Name and No filters combine with AND. Each is skipped when null or empty and
        /// otherwise matches by substring.
        /// </summary>
        protected override IQueryable<Education> CreateFilteredQuery(EducationGetListInput input)
        {
            return Entities
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(!string.IsNullOrEmpty(input.No), e => e.No.Contains(input.No));
        }
    }
}
