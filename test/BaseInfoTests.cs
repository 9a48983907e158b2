/*
 * Checks the CRUD behaviour shared by the base-info services: create, update, get, contains
 * filters, unfiltered lists, sorting with paging, soft delete and unknown ids. Each test makes its
 * own rows, so totals such as 2 hold only when a test starts from an empty store.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Zalvotia.Ics.StaffManagement.BaseInfo;
using Zalvotia.Ics.StaffManagement.BaseInfo.Dtos;
using Xunit;

namespace Zalvotia.Ics.StaffManagement.Tests;

public class BaseInfoTests : StaffManagementTestBase
{
    [Fact]
    public async Task Companies_are_kept_and_listed_by_name_and_remark()
    {
        var companies = Get<ICompanyInfoAppService>();
        var created = await companies.CreateAsync(new CreateCompanyInfoDto { Name = "中建一局", Remark = "总包" });
        await companies.CreateAsync(new CreateCompanyInfoDto { Name = "安装公司", Remark = "分包" });

        // The new remark 总包单位 still contains 总包, so that filter finds only this company and not
        // the one with 分包.
        var updated = await companies.UpdateAsync(created.Id, new UpdateCompanyInfoDto { Name = "中建一局", Remark = "总包单位" });
        // UpdateAsync stamps LastModificationTime with the local time.
        Assert.NotNull(updated.LastModificationTime);
        Assert.Equal("总包单位", (await companies.GetAsync(created.Id)).Remark);
        Assert.Equal(created.Id, Assert.Single((await companies.GetListAsync(new CompanyInfoGetListInput { Remark = "总包" })).Items).Id);
        // An empty Name filters nothing, so both companies count.
        Assert.Equal(2, (await companies.GetListAsync(new CompanyInfoGetListInput { Name = "" })).TotalCount);
        Assert.Equal(2, (await companies.GetAllListAsync()).Items.Count);
    }

    [Fact]
    public async Task Department_categories_are_found_by_their_number()
    {
        var categories = Get<IDepartmentCategoryAppService>();
        var created = await categories.CreateAsync(new CreateDepartmentCategoryDto { Name = "管理部门", No = "GL01" });
        await categories.CreateAsync(new CreateDepartmentCategoryDto { Name = "施工部门", No = "SG01" });

        Assert.Equal(created.Id, await categories.QueryIdByNoAsync("GL01"));
        // An unknown number yields Guid.Empty rather than null or an exception.
        Assert.Equal(Guid.Empty, await categories.QueryIdByNoAsync("XX99"));
        // SG matches SG01 by contains, and not GL01.
        Assert.Equal("施工部门", Assert.Single((await categories.GetListAsync(new DepartmentCategoryGetListInput { No = "SG" })).Items).Name);
        Assert.Equal(2, (await categories.GetAllListAsync()).Items.Count);
    }

    [Fact]
    public async Task Education_levels_are_listed_by_name_and_number()
    {
        var educations = Get<IEducationAppService>();
        await educations.CreateAsync(new CreateEducationDto { Name = "本科", No = "E01" });
        await educations.CreateAsync(new CreateEducationDto { Name = "大专", No = "E02" });

        Assert.Equal("E02", Assert.Single((await educations.GetListAsync(new EducationGetListInput { Name = "大专" })).Items).No);
        Assert.Equal("本科", Assert.Single((await educations.GetListAsync(new EducationGetListInput { No = "E01" })).Items).Name);
        Assert.Equal(2, (await educations.GetAllListAsync()).Items.Count);
    }

    [Fact]
    public async Task Posts_are_listed_by_staff_category()
    {
        var staffCategory = await Get<IStaffCategoryAppService>().CreateAsync(new CreateStaffCategoryDto { Name = "管理人员", No = "S01" });
        var posts = Get<IPostInfoAppService>();
        await posts.CreateAsync(new CreatePostInfoDto { StaffCategoryId = staffCategory.Id, Name = "项目经理", No = "P01" });
        // A StaffCategoryId with no category behind it is still stored; it only keeps this post
        // out of the filtered list.
        await posts.CreateAsync(new CreatePostInfoDto { StaffCategoryId = Guid.NewGuid(), Name = "电工", No = "P02" });

        var listed = Assert.Single((await posts.GetListAsync(new PostInfoGetListInput { StaffCategoryId = staffCategory.Id })).Items);
        Assert.Equal(("项目经理", "P01"), (listed.Name, listed.No));
        Assert.Equal(2, (await posts.GetAllListAsync()).Items.Count);
    }

    [Fact]
    public async Task Staff_categories_are_listed_by_name_and_number()
    {
        var categories = Get<IStaffCategoryAppService>();
        await categories.CreateAsync(new CreateStaffCategoryDto { Name = "管理人员", No = "S01" });
        await categories.CreateAsync(new CreateStaffCategoryDto { Name = "作业人员", No = "S02" });

        Assert.Equal("S02", Assert.Single((await categories.GetListAsync(new StaffCategoryGetListInput { Name = "作业" })).Items).No);
        Assert.Equal(2, (await categories.GetAllListAsync()).Items.Count);
    }

    [Fact]
    public async Task Lists_are_sorted_newest_first_or_by_the_given_order_and_paged_with_the_total()
    {
        var companies = Get<ICompanyInfoAppService>();
        // Created in the order B, C, A, so newest first gives A, C, B; this needs each
        // CreationTime to be later than the one before.
        foreach (var name in new[] { "B", "C", "A" })
        {
            await companies.CreateAsync(new CreateCompanyInfoDto { Name = name });
        }

        var newestFirst = await companies.GetListAsync(new CompanyInfoGetListInput());
        Assert.Equal(new[] { "A", "C", "B" }, newestFirst.Items.Select(c => c.Name));
        // Name descending gives C, B, A. Skipping one and taking one leaves B, while TotalCount
        // still counts all three.
        var secondPage = await companies.GetListAsync(new CompanyInfoGetListInput { Sorting = "name desc", SkipCount = 1, MaxResultCount = 1 });
        Assert.Equal(3, secondPage.TotalCount);
        Assert.Equal("B", Assert.Single(secondPage.Items).Name);
    }

    [Fact]
    public async Task A_deleted_row_is_kept_marked_and_no_longer_got_or_listed()
    {
        var companies = Get<ICompanyInfoAppService>();
        var company = await companies.CreateAsync(new CreateCompanyInfoDto { Name = "中建一局" });

        // Delete keeps the row: reads through the service no longer see it, but IgnoreQueryFilters
        // finds it marked with a deletion time.
        await companies.DeleteAsync(company.Id);

        await Assert.ThrowsAsync<AbpException>(() => companies.GetAsync(company.Id));
        Assert.Equal(0, (await companies.GetListAsync(new CompanyInfoGetListInput())).TotalCount);
        Assert.Empty((await companies.GetAllListAsync()).Items);
        var row = await Get<StaffManagementDbContext>().CompanyInfos.IgnoreQueryFilters().SingleAsync();
        Assert.True(row.IsDeleted);
        Assert.NotNull(row.DeletionTime);
    }

    [Fact]
    public async Task An_unknown_id_throws()
    {
        var companies = Get<ICompanyInfoAppService>();

        // Get, update and delete all go through GetEntityAsync, so each throws AbpException for an
        // id that was never created.
        await Assert.ThrowsAsync<AbpException>(() => companies.GetAsync(Guid.NewGuid()));
        await Assert.ThrowsAsync<AbpException>(() => companies.UpdateAsync(Guid.NewGuid(), new UpdateCompanyInfoDto()));
        await Assert.ThrowsAsync<AbpException>(() => companies.DeleteAsync(Guid.NewGuid()));
    }
}
