using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 人员类型 抽象接口
    /// </summary>
    public interface IStaffCategoryAppService : 
        ICrudAppService<StaffCategoryDto, Guid, StaffCategoryGetListInput, CreateStaffCategoryDto, UpdateStaffCategoryDto>
    {
        /// <summary>
        /// 获取所有，不分页
        /// </summary>
        Task<ListResultDto<StaffCategoryDto>> GetAllListAsync();
    }
}
