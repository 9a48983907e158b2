/*
 * Tests teams, their member lists and their work-area assignment, along with the work-area
 * service's team counts and filters. Members and assignments are set through replacing calls, and
 * the tests check that a second call or an update keeps only what the latest call names. Staff
 * created by CreateStaffAsync use their name as id card number, which keeps them distinct within
 * one test.
 */
using Zalvotia.Ics.StaffManagement.BaseInfo;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Zalvotia.Ics.StaffManagement.StaffManage;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;
using Xunit;

namespace Zalvotia.Ics.StaffManagement.Tests;

public class TeamTests : StaffManagementTestBase
{
    private async Task<Guid> CreateStaffAsync(string name)
    {
        return (await Get<IStaffInfoAppService>().CreateAsync(new CreateStaffInfoDto { Name = name, IdCardNo = name })).Id;
    }

    [Fact]
    public async Task Teams_are_kept_listed_by_each_field_and_got_with_their_members()
    {
        var teams = Get<ITeamInfoAppService>();
        var steel = await teams.CreateAsync(new CreateTeamInfoDto { Name = "钢筋班" });
        await teams.CreateAsync(new CreateTeamInfoDto { Name = "木工班", LeadName = "王五" });
        // The lead, sub-item and department ids are fresh Guids that the team only stores. The
        // filters below find the team by these exact values.
        var ids = (Lead: Guid.NewGuid(), SubItem: Guid.NewGuid(), Department: Guid.NewGuid());
        // Every field is set so that each filter in the loop has a value to match. The other team
        // has only a lead name, and it does not contain the searched fragment.
        await teams.UpdateAsync(steel.Id, new UpdateTeamInfoDto
        {
            Name = "钢筋一班", LeadId = ids.Lead, LeadName = "张三", LeadPhone = "13800000001", LeadAccount = "zhangsan",
            SubItemId = ids.SubItem, TechName = "李四", TechPhone = "13800000002", SafetyerName = "赵六",
            SafetyerPhone = "13800000003", DayPayStandard = 350.5m, DepartmentInfoId = ids.Department
        });
        var member = await CreateStaffAsync("张三");
        await teams.SettingTeamStaffsAsync(new SettingTeamStaffsInput { TeamId = steel.Id, StaffIds = new() { member } });

        // Text filters give a fragment, such as a phone number's last four digits, so those fields
        // match by substring. The Guid and DayPayStandard filters match the exact value.
        foreach (var filter in new[]
                 {
                     new TeamInfoGetListInput { Name = "一班" }, new TeamInfoGetListInput { LeadId = ids.Lead },
                     new TeamInfoGetListInput { LeadName = "张" }, new TeamInfoGetListInput { LeadPhone = "0001" },
                     new TeamInfoGetListInput { LeadAccount = "zhang" }, new TeamInfoGetListInput { SubItemId = ids.SubItem },
                     new TeamInfoGetListInput { TechName = "李" }, new TeamInfoGetListInput { TechPhone = "0002" },
                     new TeamInfoGetListInput { SafetyerName = "赵" }, new TeamInfoGetListInput { SafetyerPhone = "0003" },
                     new TeamInfoGetListInput { DayPayStandard = 350.5m }, new TeamInfoGetListInput { DepartmentInfoId = ids.Department }
                 })
        {
            var listed = Assert.Single((await teams.GetListAsync(filter)).Items);
            Assert.Equal(steel.Id, listed.Id);
            // A listed team carries no member list. Only GetAsync fills Staffs, as checked after
            // the loop.
            Assert.Null(listed.Staffs);
        }
        Assert.Equal(member, Assert.Single((await teams.GetAsync(steel.Id)).Staffs).Id);
        Assert.Equal(member, Assert.Single((await teams.GetTeamStaffsAsync(steel.Id)).Items).Id);
        Assert.Equal(2, (await teams.GetAllListAsync()).Items.Count);
    }

    [Fact]
    public async Task A_second_member_setting_replaces_the_first()
    {
        var teams = Get<ITeamInfoAppService>();
        var team = await teams.CreateAsync(new CreateTeamInfoDto { Name = "钢筋班" });
        var (zhang, li, wang) = (await CreateStaffAsync("张三"), await CreateStaffAsync("李四"), await CreateStaffAsync("王五"));

        // SettingStaffsAsync and then SettingTeamStaffsAsync run on the same team, and the second
        // call is expected to replace the first set rather than add to it.
        await teams.SettingStaffsAsync(new SettingTeamStaffsInput { TeamId = team.Id, StaffIds = new() { zhang, li } });
        await teams.SettingTeamStaffsAsync(new SettingTeamStaffsInput { TeamId = team.Id, StaffIds = new() { li, wang } });

        Assert.Equal(new[] { li, wang }.Order(), (await teams.GetTeamStaffsAsync(team.Id)).Items.Select(s => s.Id).Order());
        // The dropped member's own TeamInfoId is cleared, so membership shows on the staff record
        // as well.
        Assert.Null((await Get<IStaffInfoAppService>().GetAsync(zhang)).TeamInfoId);
    }

    [Fact]
    public async Task Teams_are_assigned_to_a_work_area_and_a_second_setting_or_an_update_keeps_only_what_it_says()
    {
        var teams = Get<ITeamInfoAppService>();
        var workAreas = Get<IWorkAreaAppService>();
        var area = await workAreas.CreateAsync(new CreateWorkAreaDto { Name = "一工区" });
        var (steel, wood, concrete) = (await teams.CreateAsync(new CreateTeamInfoDto { Name = "钢筋班" }),
            await teams.CreateAsync(new CreateTeamInfoDto { Name = "木工班" }), await teams.CreateAsync(new CreateTeamInfoDto { Name = "混凝土班" }));

        // The team service and then the work-area service assign teams to the same area. After the
        // second call, the team it leaves out is expected to be unassigned.
        await teams.SettingTeamWorkAreaAsync(new SettingTeamWorkAreaInput { WorkAreaId = area.Id, TeamIds = new() { steel.Id, wood.Id } });
        await workAreas.SettingTeamAsync(new SettingTeamWorkAreaInput { WorkAreaId = area.Id, TeamIds = new() { wood.Id, concrete.Id } });
        // The update sends only a name, yet the team is expected to keep its WorkAreaId, so an
        // update without a work area does not clear the assignment.
        await teams.UpdateAsync(wood.Id, new UpdateTeamInfoDto { Name = "木工一班" });

        teams = Get<ITeamInfoAppService>(); // a new scope, as each call of the example has
        Assert.Equal(new[] { wood.Id, concrete.Id }.Order(), (await teams.GetAllListByWorkAreaIdAsync(area.Id)).Items.Select(t => t.Id).Order());
        Assert.Null((await teams.GetAsync(steel.Id)).WorkAreaId);
        Assert.Equal(area.Id, (await teams.GetAsync(wood.Id)).WorkAreaId);
    }

    [Fact]
    public async Task Work_areas_are_counted_with_their_teams_and_listed_by_each_field()
    {
        var workAreas = Get<IWorkAreaAppService>();
        var picId = Guid.NewGuid();
        var area = await workAreas.CreateAsync(new CreateWorkAreaDto
            { Name = "一工区", PicId = picId, PicName = "张三", PicPhone = "13800000001", SafetyerName = "李四", SafetyerPhone = "13800000002" });
        await workAreas.CreateAsync(new CreateWorkAreaDto { Name = "二工区" });
        var team = await Get<ITeamInfoAppService>().CreateAsync(new CreateTeamInfoDto { Name = "钢筋班" });
        await workAreas.SettingTeamAsync(new SettingTeamWorkAreaInput { WorkAreaId = area.Id, TeamIds = new() { team.Id } });

        // The DTO returned by CreateAsync was built before any team was assigned, so it shows 0.
        // The later reads count the assignment.
        Assert.Equal(0, area.TeamCount);
        // GetCountAsync counts work areas, not teams.
        Assert.Equal(2, await workAreas.GetCountAsync());
        Assert.Equal(1, await workAreas.GetTeamCountAsync(area.Id));
        Assert.Equal(1, (await workAreas.GetAsync(area.Id)).TeamCount);
        Assert.Equal(1, (await workAreas.GetAllListAsync()).Items.Single(a => a.Id == area.Id).TeamCount);
        foreach (var filter in new[]
                 {
                     new WorkAreaGetListInput { Name = "一" }, new WorkAreaGetListInput { PicId = picId },
                     new WorkAreaGetListInput { PicName = "张" }, new WorkAreaGetListInput { PicPhone = "0001" },
                     new WorkAreaGetListInput { SafetyerName = "李" }, new WorkAreaGetListInput { SafetyerPhone = "0002" }
                 })
        {
            // Each filter must find only the first area and still report its one team, so the team
            // count is filled on paged lists as well.
            Assert.Equal(1, Assert.Single((await workAreas.GetListAsync(filter)).Items).TeamCount);
        }
    }
}
