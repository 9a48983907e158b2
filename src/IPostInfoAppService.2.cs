using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// CRUD contract for posts, keyed by Guid.
    /// </summary>
    public interface IPostInfoAppService : ICrudAppService<
        PostInfoDto,
        Guid,
        PostInfoGetListInput,
        CreatePostInfoDto,
        UpdatePostInfoDto>
    {
        /// <summary>
        /// Returns every post unpaged, unlike GetListAsync.
        /// </summary>
        Task<ListResultDto<PostInfoDto>> GetAllListAsync();
    }
}
