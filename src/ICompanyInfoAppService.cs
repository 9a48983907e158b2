/*
 * Declares the participating-unit service contract: inherited paged CRUD over CompanyInfoDto keyed
 * by Guid, plus one listing call.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 参建单位信息管理 抽象接口
    /// </summary>
    public interface ICompanyInfoAppService : 
        ICrudAppService<CompanyInfoDto, Guid, CompanyInfoGetListInput, CreateCompanyInfoDto, UpdateCompanyInfoDto>
    {
        /// <summary>
        /// Takes no input, so no paging or filter values reach it.
        /// </summary>
        Task<ListResultDto<CompanyInfoDto>> GetAllListAsync();
    }
}
