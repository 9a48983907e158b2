/*
 * Exercises the staff service together with the base-information services it refers to.
 * Departments, teams and card categories are created first. Staff are then created, filtered,
 * exported to and imported from an Excel sheet, and read back through the mobile view and the
 * setting lookup. Each test starts from its own empty database from the base class, so counts such
 * as two staff or two departments hold only within one test. Services are resolved through Get,
 * which opens a new scope on each call.
 */
using MiniExcelLibs;
using Zalvotia.Ics.StaffManagement.BaseInfo;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Zalvotia.Ics.StaffManagement.StaffManage;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;
using Xunit;

namespace Zalvotia.Ics.StaffManagement.Tests;

public class StaffTests : StaffManagementTestBase
{
    /// <summary>
    /// Creates one department under a new category, one team and one card category, and returns
    /// them for staff to reference. The department's company id is a fresh random Guid.
    /// </summary>
    private async Task<(DepartmentInfoDto Department, Guid TeamId, HasCardCategoryDto Card)> CreateBaseInfoAsync()
    {
        var category = await Get<IDepartmentCategoryAppService>().CreateAsync(new CreateDepartmentCategoryDto { Name = "施工部门", No = "SG" });
        var department = await Get<IDepartmentInfoAppService>().CreateAsync(
            new CreateDepartmentInfoDto { DepartmentCategoryId = category.Id, CompanyInfoId = Guid.NewGuid(), Name = "土建部", No = "TJ" });
        var team = await Get<ITeamInfoAppService>().CreateAsync(new CreateTeamInfoDto { Name = "钢筋班" });
        var card = await Get<IHasCardCategoryAppService>().CreateAsync(new CreateHasCardCategoryDto { Name = "特种作业证", No = "TZ" });
        return (department, team.Id, card);
    }

    [Fact]
    public async Task Staff_are_kept_and_listed_by_each_field()
    {
        var (department, teamId, card) = await CreateBaseInfoAsync();
        var staffs = Get<IStaffInfoAppService>();
        // Only this staff member gets the three references, so each reference filter below should
        // match this member alone.
        var zhang = await staffs.CreateAsync(new CreateStaffInfoDto
            { Name = "张三", IdCardNo = "110101199001011234", DepartmentInfoId = department.Id, TeamInfoId = teamId, HasCardCategoryId = card.Id });
        await staffs.CreateAsync(new CreateStaffInfoDto { Name = "李四", IdCardNo = "110101199202025678" });
        // The update resends the id card number and all three references with the new name, so the
        // filters below expect only the name to have changed.
        await staffs.UpdateAsync(zhang.Id, new UpdateStaffInfoDto
            { Name = "张三丰", IdCardNo = zhang.IdCardNo, DepartmentInfoId = department.Id, TeamInfoId = teamId, HasCardCategoryId = card.Id });

        // Each filter sets a single field. The name and id-card filters hold only part of the
        // stored value, so they pass only if those fields match by substring. The id-card fragment
        // is the birth-date digits found in the first number and not in the second.
        foreach (var filter in new[]
                 {
                     new StaffInfoGetListInput { Name = "三丰" }, new StaffInfoGetListInput { IdCardNo = "19900101" },
                     new StaffInfoGetListInput { DepartmentInfoId = department.Id }, new StaffInfoGetListInput { TeamInfoId = teamId },
                     new StaffInfoGetListInput { HasCardCategoryId = card.Id }
                 })
        {
            Assert.Equal("张三丰", Assert.Single((await staffs.GetListAsync(filter)).Items).Name);
        }
        // The unfiltered list holds both staff created above.
        Assert.Equal(2, (await staffs.GetAllListAsync()).Items.Count);
    }

    [Fact]
    public async Task The_mobile_view_names_the_department_and_team()
    {
        var (department, teamId, _) = await CreateBaseInfoAsync();
        var staffs = Get<IStaffInfoAppService>();
        var staff = await staffs.CreateAsync(new CreateStaffInfoDto
            { Name = "张三", IdCardNo = "110101199001011234", DepartmentInfoId = department.Id, TeamInfoId = teamId });

        // The view should carry the names of the referenced department and team, which are
        // compared below with the names given in CreateBaseInfoAsync.
        var mobile = await staffs.GetNoPermissionAsync(staff.Id);

        Assert.Equal((staff.Id, "张三", "土建部", "钢筋班"), (mobile.Id, mobile.Name, mobile.DepartmentInfoName, mobile.TeamInfoName));
    }

    [Fact]
    public async Task An_exported_sheet_holds_the_filtered_staff_as_import_rows()
    {
        var (department, teamId, card) = await CreateBaseInfoAsync();
        var staffs = Get<IStaffInfoAppService>();
        await staffs.CreateAsync(new CreateStaffInfoDto
            { Name = "张三", IdCardNo = "110101199001011234", DepartmentInfoId = department.Id, TeamInfoId = teamId, HasCardCategoryId = card.Id });
        await staffs.CreateAsync(new CreateStaffInfoDto { Name = "李四", IdCardNo = "110101199202025678" });

        // MaxResultCount of 0 is passed with the department filter, and the sheet is still
        // expected to hold the matching row, so this value does not empty the export.
        var file = await staffs.GetStaffInfosToExcel(new StaffInfoGetListInput { DepartmentInfoId = department.Id, MaxResultCount = 0 });

        Assert.EndsWith(".xlsx", file!.FileName);
        // Reads the sheet back with MiniExcel as ImportStaffInfoDto rows. Only the first staff
        // member belongs to the filtered department, so exactly one row is expected, with
        // reference names in place of ids.
        var row = Assert.Single(new MemoryStream(file.Content).Query<ImportStaffInfoDto>());
        Assert.Equal(("张三", "110101199001011234", "土建部", "钢筋班", "特种作业证"),
            (row.Name, row.IdCardNo, row.DepartmentInfoName, row.TeamInfoName, row.HasCardCategoryName));
        // Reading without a type returns the first row as a dictionary holding the header cells.
        // These must be the ImportStaffInfoDto property names so that an exported sheet can be
        // imported again.
        Assert.Equal(new[] { "Name", "IdCardNo", "DepartmentInfoName", "TeamInfoName", "HasCardCategoryName" },
            ((IDictionary<string, object>)new MemoryStream(file.Content).Query().First()).Values);
        // The exported row refers to the staff member already stored, so importing it counts one
        // update and nothing created.
        Assert.Equal("Created 0, updated 1, skipped 0.",
            await staffs.ImportCreateOrUpdateStaffInfos(new ImportStaffInfosDto { StaffInfos = new() { row } }));
        // A filter that matches nobody yields null rather than an empty file.
        Assert.Null(await staffs.GetStaffInfosToExcel(new StaffInfoGetListInput { Name = "王五" }));
    }

    [Fact]
    public async Task An_import_creates_and_updates_staff_and_skips_rows_it_cannot_take()
    {
        var (department, teamId, card) = await CreateBaseInfoAsync();
        var staffs = Get<IStaffInfoAppService>();
        var existing = await staffs.CreateAsync(new CreateStaffInfoDto { Name = "张三", IdCardNo = "110101199001011234" });

        // Six rows. Row 2 matches the existing staff member's id card number and names all three
        // references, and row 3 is new. Rows 4 to 7 should be skipped: row 4 has no id card
        // number, and rows 5, 6 and 7 each name a department, team or card category that was never
        // created.
        var summary = await staffs.ImportCreateOrUpdateStaffInfos(new ImportStaffInfosDto
        {
            StaffInfos = new()
            {
                new() { ExcelRowIndex = 2, Name = "张三", IdCardNo = "110101199001011234", DepartmentInfoName = "土建部", TeamInfoName = "钢筋班", HasCardCategoryName = "特种作业证" },
                new() { ExcelRowIndex = 3, Name = "李四", IdCardNo = "110101199202025678" },
                new() { ExcelRowIndex = 4, Name = "王五" },
                new() { ExcelRowIndex = 5, Name = "赵六", IdCardNo = "110101199303031111", DepartmentInfoName = "安装部" },
                new() { ExcelRowIndex = 6, Name = "钱七", IdCardNo = "110101199404042222", TeamInfoName = "木工班" },
                new() { ExcelRowIndex = 7, Name = "孙八", IdCardNo = "110101199505053333", HasCardCategoryName = "电工证" }
            }
        });

        // The first line of the summary holds the counts. Each skipped row adds one more line that
        // starts with its ExcelRowIndex, so a skip message points at the sheet row.
        var lines = summary.Split(Environment.NewLine);
        Assert.Equal("Created 1, updated 1, skipped 4.", lines[0]);
        // line[..6] takes the "Row N:" prefix, which is six characters only while the index has a
        // single digit.
        Assert.Equal(new[] { "Row 4:", "Row 5:", "Row 6:", "Row 7:" }, lines.Skip(1).Select(line => line[..6]));
        // The entries at index 2 to 4 of lines belong to rows 5 to 7, and each must name the
        // unknown reference that caused its skip.
        Assert.Contains("安装部", lines[2]);
        Assert.Contains("木工班", lines[3]);
        Assert.Contains("电工证", lines[4]);
        // The import filled in all three references for the staff member created without any,
        // resolving each name to the id created in CreateBaseInfoAsync.
        var updated = await staffs.GetAsync(existing.Id);
        Assert.Equal((department.Id, teamId, card.Id), (updated.DepartmentInfoId!.Value, updated.TeamInfoId!.Value, updated.HasCardCategoryId!.Value));
        // Only the matched and the new staff member exist afterwards, because skipped rows create
        // no one.
        Assert.Equal(new[] { "张三", "李四" }, (await staffs.GetAllListAsync()).Items.Select(s => s.Name).Order());
    }

    [Fact]
    public async Task A_setting_value_comes_from_the_configuration_and_is_null_when_absent()
    {
        var staffs = Get<IStaffInfoAppService>();

        // SiteName is read from the Settings section of the configuration that
        // StaffManagementTestBase supplies. A key missing there returns null rather than throwing.
        Assert.Equal("一号工地", await staffs.GetSettingValue("SiteName"));
        Assert.Null(await staffs.GetSettingValue("Unknown"));
    }

    [Fact]
    public async Task Departments_are_listed_by_category_and_company_with_their_staff()
    {
        // The category and company ids are fresh Guids created without any category or company
        // records, so here departments are only filtered by these ids.
        var categoryA = Guid.NewGuid();
        var categoryB = Guid.NewGuid();
        var company = Guid.NewGuid();
        var departments = Get<IDepartmentInfoAppService>();
        var civil = await departments.CreateAsync(new CreateDepartmentInfoDto { DepartmentCategoryId = categoryA, CompanyInfoId = company, Name = "土建部", No = "TJ" });
        await departments.CreateAsync(new CreateDepartmentInfoDto { DepartmentCategoryId = categoryB, CompanyInfoId = Guid.NewGuid(), Name = "安装部", No = "AZ" });
        var staff = await Get<IStaffInfoAppService>().CreateAsync(new CreateStaffInfoDto { Name = "张三", IdCardNo = "1", DepartmentInfoId = civil.Id });

        // GetAllListAsync with a category id and GetAllListByCategoryIdAsync both narrow the list
        // to one category. Without an argument, all departments come back.
        Assert.Equal(civil.Id, Assert.Single((await departments.GetAllListAsync(categoryA)).Items).Id);
        Assert.Equal("安装部", Assert.Single((await departments.GetAllListByCategoryIdAsync(categoryB)).Items).Name);
        Assert.Equal(2, (await departments.GetAllListAsync()).Items.Count);
        // An empty company id acts as no company filter, so both departments are counted.
        Assert.Equal(2, (await departments.GetListAsync(new DepartmentInfoGetListInput { CompanyInfoId = Guid.Empty })).TotalCount);
        Assert.Equal(civil.Id, Assert.Single((await departments.GetListAsync(new DepartmentInfoGetListInput { CompanyInfoId = company })).Items).Id);
        Assert.Equal(civil.Id, Assert.Single((await departments.GetListAsync(new DepartmentInfoGetListInput { DepartmentCategoryId = categoryA })).Items).Id);
        // Returns the staff whose DepartmentInfoId is this department.
        Assert.Equal(staff.Id, Assert.Single(await departments.GetDepartmentStaffsAsync(civil.Id)).Id);
    }

    [Fact]
    public async Task Card_categories_are_listed_with_their_holders()
    {
        var cards = Get<IHasCardCategoryAppService>();
        var electrician = await cards.CreateAsync(new CreateHasCardCategoryDto { Name = "电工证", No = "DG" });
        await cards.CreateAsync(new CreateHasCardCategoryDto { Name = "焊工证", No = "HG" });
        var staff = await Get<IStaffInfoAppService>().CreateAsync(new CreateStaffInfoDto { Name = "张三", IdCardNo = "1", HasCardCategoryId = electrician.Id });

        // GetHasCardStaffsAsync yields bare staff ids, compared as a sequence with the single
        // holder.
        Assert.Equal(new[] { staff.Id }, await cards.GetHasCardStaffsAsync(electrician.Id));
        // The No filter should match only the second category.
        Assert.Equal("焊工证", Assert.Single((await cards.GetListAsync(new HasCardCategoryGetListInput { No = "HG" })).Items).Name);
        Assert.Equal(2, (await cards.GetAllListAsync()).Items.Count);
    }
}
