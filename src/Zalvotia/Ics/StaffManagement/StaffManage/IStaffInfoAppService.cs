/*
 * Staff information service contract: ABP CRUD over Guid keys, an unpaged list, a mobile-DTO
 * lookup, Excel export, setting reads and bulk import. Export takes the same filter type as
 * GetList and may return a null file, so callers must check for null.
 */
using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.StaffManage
{
    /// <summary>
    /// The generic arguments fix the DTO type that each inherited CRUD call accepts and returns.
    /// </summary>
    public interface IStaffInfoAppService : ICrudAppService<
        StaffInfoDto,
        Guid,
        StaffInfoGetListInput,
        CreateStaffInfoDto,
        UpdateStaffInfoDto>
    {
        /// <summary>
        /// Unpaged, and it takes no filter.
        /// </summary>
        Task<ListResultDto<StaffInfoDto>> GetAllListAsync();

        /// <summary>
        /// 根据人员Id获取无权限人员信息
        /// </summary>
        Task<MobileStaffInfoDto> GetNoPermissionAsync(Guid id);

        /// <summary>
        /// 导出人员信息
        /// </summary>
        Task<FileInfoModel?> GetStaffInfosToExcel(StaffInfoGetListInput input);

        /// <summary>
        /// 获取设置值
        /// </summary>
        Task<string> GetSettingValue(string settingName);

        /// <summary>
        /// 导入并新增或更新StaffInfo
        /// </summary>
        Task<string> ImportCreateOrUpdateStaffInfos(ImportStaffInfosDto importStaffInfosDto);
    }
}
