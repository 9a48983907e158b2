/*
 * Checks that one batch call creates an In record for each listed staff member at the same time,
 * and that records can then be filtered by type or by staff member.
 */
using Zalvotia.Ics.StaffManagement.Constants;
using Zalvotia.Ics.StaffManagement.StaffManage;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;
using Xunit;

namespace Zalvotia.Ics.StaffManagement.Tests;

public class StaffInOutRecordTests : StaffManagementTestBase
{
    [Fact]
    public async Task Records_for_several_staff_are_made_at_once_and_listed_by_staff_and_type()
    {
        var staffs = Get<IStaffInfoAppService>();
        var zhang = await staffs.CreateAsync(new CreateStaffInfoDto { Name = "张三", IdCardNo = "1" });
        var li = await staffs.CreateAsync(new CreateStaffInfoDto { Name = "李四", IdCardNo = "2" });
        var records = Get<IStaffInOutRecordAppService>();
        var morning = new DateTime(2026, 12, 14, 7, 30, 0);

        // The batch call should add one In record per id in StaffInfoIds, so with the single Out
        // record below the table holds three records.
        await records.CreateInOutRecords(new CreateInOutRecordsDto { StaffInfoIds = new() { zhang.Id, li.Id }, InOutType = InOutType.In, InOutTime = morning });
        await records.CreateAsync(new CreateStaffInOutRecordDto { StaffInfoId = zhang.Id, InOutType = InOutType.Out, InOutTime = morning.AddHours(10) });

        var ins = await records.GetListAsync(new StaffInOutRecordGetListInput { InOutType = InOutType.In });
        Assert.Equal(new[] { zhang.Id, li.Id }.Order(), ins.Items.Select(r => r.StaffInfoId).Order());
        Assert.All(ins.Items, r => Assert.Equal(morning, r.InOutTime));
        var zhangs = await records.GetListAsync(new StaffInOutRecordGetListInput { StaffInfoId = zhang.Id });
        // This asserts the exact sequence Out then In, so the check depends on the order the list
        // comes back in: the record ten hours later comes first.
        Assert.Equal(new[] { InOutType.Out, InOutType.In }, zhangs.Items.Select(r => r.InOutType));
        Assert.Equal(3, (await records.GetAllListAsync()).Items.Count);
    }
}
