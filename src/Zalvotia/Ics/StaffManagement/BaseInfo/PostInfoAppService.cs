using System.Linq;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 岗位信息管理
    /// </summary>
    public class PostInfoAppService :
        StaffManagementCrudAppService<PostInfo, PostInfoDto, PostInfoGetListInput, CreatePostInfoDto, UpdatePostInfoDto>,
        IPostInfoAppService
    {
        public PostInfoAppService(StaffManagementDbContext dbContext)
            : base(dbContext)
        {
        }

        protected override IQueryable<PostInfo> CreateFilteredQuery(PostInfoGetListInput input)
        {
            // StaffCategoryId is compared exactly and only when given. A null value lists posts of
            // every category, while the strings match by substring.
            return Entities
                .WhereIf(input.StaffCategoryId.HasValue, e => e.StaffCategoryId == input.StaffCategoryId)
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(!string.IsNullOrEmpty(input.No), e => e.No.Contains(input.No));
        }
    }
}
