/*
 * Contract for staff in/out records: ABP CRUD and paged listing over Guid keys, an unpaged full
 * list, and a batch create.
 */
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.StaffManagement.StaffManage
{
    public interface IStaffInOutRecordAppService : ICrudAppService<
        StaffInOutRecordDto,
        Guid,
        StaffInOutRecordGetListInput,
        CreateStaffInOutRecordDto,
        UpdateStaffInOutRecordDto>
    {
        /// <summary>
        /// Unpaged, with no paging or filter input.
        /// </summary>
        Task<ListResultDto<StaffInOutRecordDto>> GetAllListAsync();

        /// <summary>
        /// Batch entry point that, unlike the inherited Create, returns no DTO.
        /// </summary>
        Task CreateInOutRecords(CreateInOutRecordsDto createInOutRecordsDto);
    }
}
