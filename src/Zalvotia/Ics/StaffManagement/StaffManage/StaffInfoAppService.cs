/*
 * Manages staff records on the shared CRUD base and adds a list filter, a read of one staff with
 * its department and team names, an Excel export and a row-by-row import that creates or updates
 * by IdCardNo. Export turns stored ids into names through in-memory dictionaries; import turns
 * names back into ids with one query per name. Both use ImportStaffInfoDto, whose Exception holds
 * the first problem this code finds in a row. Rows that CanBeImported rejects are reported instead
 * of saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using MiniExcelLibs.Attributes;
using MiniExcelLibs.OpenXml;
using Zalvotia.Ics.StaffManagement.Dto;
using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.StaffManagement.StaffManage.Dtos;

namespace Zalvotia.Ics.StaffManagement.StaffManage
{
    /// <summary>
    /// 人员信息管理
    /// </summary>
    public class StaffInfoAppService :
        StaffManagementCrudAppService<StaffInfo, StaffInfoDto, StaffInfoGetListInput, CreateStaffInfoDto, UpdateStaffInfoDto>,
        IStaffInfoAppService
    {
        private readonly IConfiguration _configuration;

        public StaffInfoAppService(StaffManagementDbContext dbContext, IConfiguration configuration)
            : base(dbContext)
        {
            _configuration = configuration;
        }

        protected override IQueryable<StaffInfo> CreateFilteredQuery(StaffInfoGetListInput input)
        {
            return Entities
                .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
                .WhereIf(!string.IsNullOrEmpty(input.IdCardNo), e => e.IdCardNo.Contains(input.IdCardNo))
                .WhereIf(input.DepartmentInfoId.HasValue, e => e.DepartmentInfoId == input.DepartmentInfoId)
                .WhereIf(input.TeamInfoId.HasValue, e => e.TeamInfoId == input.TeamInfoId)
                .WhereIf(input.HasCardCategoryId.HasValue, e => e.HasCardCategoryId == input.HasCardCategoryId);
        }

        public async Task<MobileStaffInfoDto> GetNoPermissionAsync(Guid id)
        {
            // Throws AbpException for an unknown or soft-deleted id. Each name then costs one
            // query, and a null, missing or deleted department or team gives a null name.
            var staff = await GetEntityAsync(id);
            return new MobileStaffInfoDto
            {
                Id = staff.Id,
                Name = staff.Name,
                DepartmentInfoName = await DbContext.DepartmentInfos
                    .Where(e => e.Id == staff.DepartmentInfoId).Select(e => e.Name).FirstOrDefaultAsync(),
                TeamInfoName = await DbContext.TeamInfos
                    .Where(e => e.Id == staff.TeamInfoId).Select(e => e.Name).FirstOrDefaultAsync()
            };
        }

        /// <summary>
        /// Every staff that passes the list filter, unpaged, with the columns of an import row, so
        /// that the sheet can be imported again.
        /// </summary>
        public async Task<FileInfoModel?> GetStaffInfosToExcel(StaffInfoGetListInput input)
        {
            // Sorted newest first and never paged: the input's Sorting, SkipCount and
            // MaxResultCount are ignored.
            var staffs = await CreateFilteredQuery(input).OrderByDescending(e => e.CreationTime).ToListAsync();
            if (staffs.Count == 0)
            {
                // No matching staff gives null rather than an empty workbook.
                return null;
            }

            // Each table is read once, so the rows need no further queries. Soft-deleted entries
            // are left out by the query filter, so an id pointing at one exports as a blank name.
            var departments = await DbContext.DepartmentInfos.ToDictionaryAsync(e => e.Id, e => e.Name);
            var teams = await DbContext.TeamInfos.ToDictionaryAsync(e => e.Id, e => e.Name);
            var hasCardCategories = await DbContext.HasCardCategories.ToDictionaryAsync(e => e.Id, e => e.Name);
            var rows = staffs.Select(e => new ImportStaffInfoDto
            {
                Name = e.Name,
                IdCardNo = e.IdCardNo,
                DepartmentInfoName = NameOf(departments, e.DepartmentInfoId),
                TeamInfoName = NameOf(teams, e.TeamInfoId),
                HasCardCategoryName = NameOf(hasCardCategories, e.HasCardCategoryId)
            });

            using var stream = new MemoryStream();
            MiniExcelLibs.MiniExcel.SaveAs(stream, rows, configuration: new OpenXmlConfiguration
            {
                // The import's own bookkeeping, not data.
                DynamicColumns = new[]
                {
                    new DynamicExcelColumn(nameof(ImportBaseDto.ExcelRowIndex)) { Ignore = true },
                    new DynamicExcelColumn(nameof(ImportBaseDto.Exception)) { Ignore = true }
                }
            });
            return new FileInfoModel { FileName = "StaffInfos.xlsx", Content = stream.ToArray() };
        }

        public Task<string> GetSettingValue(string settingName)
        {
            // For settingName "Foo" this reads the key "Settings:Foo"; a key that is not
            // configured gives null.
            return Task.FromResult(_configuration[$"Settings:{settingName}"]);
        }

        /// <summary>
        /// Creates a staff for each row, or updates the staff with the row's IdCardNo; a row without
        /// Name or IdCardNo, or naming a department, team or card category that does not exist, is
        /// skipped with its Exception.
        /// </summary>
        public async Task<string> ImportCreateOrUpdateStaffInfos(ImportStaffInfosDto importStaffInfosDto)
        {
            int created = 0, updated = 0;
            var skipped = new List<ImportStaffInfoDto>();
            foreach (var row in importStaffInfosDto.StaffInfos)
            {
                // A missing Name or IdCardNo does not stop the row here: the lookups below still
                // run, but their ??= keeps this message.
                if (string.IsNullOrEmpty(row.Name) || string.IsNullOrEmpty(row.IdCardNo))
                {
                    row.Exception = "Name and IdCardNo are required.";
                }
                // Built before the skip check because the lookups record unknown names on the row.
                // Each Where is only composed here; it runs inside FindIdAsync, and not at all for
                // a blank name.
                var input = new CreateStaffInfoDto
                {
                    Name = row.Name,
                    IdCardNo = row.IdCardNo,
                    DepartmentInfoId = await FindIdAsync(row, "Department", row.DepartmentInfoName,
                        DbContext.DepartmentInfos.Where(e => e.Name == row.DepartmentInfoName).Select(e => e.Id)),
                    TeamInfoId = await FindIdAsync(row, "Team", row.TeamInfoName,
                        DbContext.TeamInfos.Where(e => e.Name == row.TeamInfoName).Select(e => e.Id)),
                    HasCardCategoryId = await FindIdAsync(row, "Card category", row.HasCardCategoryName,
                        DbContext.HasCardCategories.Where(e => e.Name == row.HasCardCategoryName).Select(e => e.Id))
                };
                if (!row.CanBeImported())
                {
                    skipped.Add(row);
                    continue;
                }

                // Only non-deleted staff match, so a soft-deleted staff with this IdCardNo leads
                // to a new one. Each row is saved before the next is read, so when a sheet repeats
                // an IdCardNo, the first row creates the staff and the second updates it.
                var staff = await Entities.FirstOrDefaultAsync(e => e.IdCardNo == row.IdCardNo);
                if (staff == null)
                {
                    await CreateAsync(input);
                    created++;
                }
                else
                {
                    // Map copies nulls as well, so a property the update DTO shares with the row
                    // is cleared when the row leaves it blank.
                    await UpdateAsync(staff.Id, Map(input, new UpdateStaffInfoDto()));
                    updated++;
                }
            }

            // The summary comes first, then one line per skipped row, e.g. "Created 2, updated 1,
            // skipped 1." then "Row 5: Team 'X' does not exist.". Rows saved before an exception
            // stay saved.
            return string.Join(Environment.NewLine, skipped
                .Select(row => $"Row {row.ExcelRowIndex}: {row.Exception}")
                .Prepend($"Created {created}, updated {updated}, skipped {skipped.Count}."));
        }

        private static string NameOf(Dictionary<Guid, string> names, Guid? id)
        {
            // A null id, or one absent from the dictionary, gives null.
            return id.HasValue && names.TryGetValue(id.Value, out var name) ? name : null;
        }

        /// <summary>
        /// The id that a row's name stands for; null when the row names none, and the row's
        /// Exception when the name is unknown.
        /// </summary>
        private static async Task<Guid?> FindIdAsync(ImportBaseDto row, string kind, string name, IQueryable<Guid> ids)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            // With no matching row, FirstOrDefaultAsync gives Guid.Empty, which is returned as a
            // value, not null. If several rows share the name, any one of them may come back.
            var id = await ids.FirstOrDefaultAsync();
            if (id == Guid.Empty)
            {
                // ??= keeps an earlier message, so when both the department and the team are
                // unknown, only the department is reported.
                row.Exception ??= $"{kind} '{name}' does not exist.";
            }
            return id;
        }
    }
}
