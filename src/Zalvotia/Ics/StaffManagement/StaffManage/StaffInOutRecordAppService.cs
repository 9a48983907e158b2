/*
 * Serves in-and-out records through the shared CRUD base. Lists can be filtered by staff and by
 * type. A batch create writes one record for each listed staff id, all with the same type and
 * time.
 */
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;

namespace Zalvotia.Ics.StaffManagement.StaffManage
{
    /// <summary>
    /// 人员进出记录
    /// </summary>
    public class StaffInOutRecordAppService :
        StaffManagementCrudAppService<StaffInOutRecord, StaffInOutRecordDto, StaffInOutRecordGetListInput, CreateStaffInOutRecordDto, UpdateStaffInOutRecordDto>,
        IStaffInOutRecordAppService
    {
        public StaffInOutRecordAppService(StaffManagementDbContext dbContext)
            : base(dbContext)
        {
        }

        protected override IQueryable<StaffInOutRecord> CreateFilteredQuery(StaffInOutRecordGetListInput input)
        {
            // A null StaffInfoId or InOutType leaves that filter off; with both set, a record must
            // match both.
            return Entities
                .WhereIf(input.StaffInfoId.HasValue, e => e.StaffInfoId == input.StaffInfoId)
                .WhereIf(input.InOutType.HasValue, e => e.InOutType == input.InOutType);
        }

        /// <summary>
        /// One record, with the given type and time, for each listed staff.
        /// </summary>
        public async Task CreateInOutRecords(CreateInOutRecordsDto createInOutRecordsDto)
        {
            // Each record goes through CreateAsync, which saves on its own, so records saved
            // before a failing one stay saved. A repeated id gets a second record, and an empty
            // list writes nothing.
            foreach (var staffInfoId in createInOutRecordsDto.StaffInfoIds)
            {
                await CreateAsync(new CreateStaffInOutRecordDto
                {
                    StaffInfoId = staffInfoId,
                    InOutType = createInOutRecordsDto.InOutType,
                    InOutTime = createInOutRecordsDto.InOutTime
                });
            }
        }
    }
}
