using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 部门信息管理 抽象接口
    /// </summary>
    public partial interface IDepartmentInfoAppService : ICrudAppService<DepartmentInfoDto, Guid, DepartmentInfoGetListInput, CreateDepartmentInfoDto, UpdateDepartmentInfoDto>
    {
        /// <summary>
        /// 获取所有，不分页
        /// </summary>
        /// <param name="categoryId">部门类型</param>
        Task<ListResultDto<DepartmentInfoDto>> GetAllListAsync(Guid? categoryId);

        /// <summary>
        /// 根据部门编码，获取部门当前所有人员列表
        /// </summary>
        Task<List<StaffInfoDto>> GetDepartmentStaffsAsync(Guid departmentInfoId);
    }
}
