using System.Linq;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 参建单位信息管理
    /// </summary>
    public class CompanyInfoAppService :
        StaffManagementCrudAppService<CompanyInfo, CompanyInfoDto, CompanyInfoGetListInput, CreateCompanyInfoDto, UpdateCompanyInfoDto>,
        ICompanyInfoAppService
    {
        public CompanyInfoAppService(StaffManagementDbContext dbContext)
            : base(dbContext)
        {
        }

        /// <summary>
        /// A null or empty Name or Remark adds no condition. A given one keeps rows whose value
        /// contains it, and the two combine with AND.
        /// </summary>
        protected override IQueryable<CompanyInfo> CreateFilteredQuery(CompanyInfoGetListInput input)
        {
            return Entities
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(!string.IsNullOrEmpty(input.Remark), e => e.Remark.Contains(input.Remark));
        }
    }
}
