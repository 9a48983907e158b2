using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 证件类型 抽象接口
    /// </summary>
    public interface IHasCardCategoryAppService : 
        ICrudAppService<HasCardCategoryDto, Guid, HasCardCategoryGetListInput, CreateHasCardCategoryDto, UpdateHasCardCategoryDto>
    {
        /// <summary>
        /// 获取所有，不分页
        /// </summary>
        Task<ListResultDto<HasCardCategoryDto>> GetAllListAsync();

        /// <summary>
        /// 根据证件类型编码，获取证件类型当前所有人员列表
        /// </summary>
        Task<List<Guid>> GetHasCardStaffsAsync(Guid hasCardCategoryId);
    }
}
