/*
 * One CRUD implementation for every service over the shared DbContext. Writes map the input onto
 * an entity by property name and save at once; reads go through GetEntityAsync or the subclass's
 * CreateFilteredQuery; results map back to DTOs the same way. Audit times come from the local
 * clock, and delete only flags a row that the DbContext's query filter then hides. Subclasses
 * supply the filter and may override MapToDtoAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.StaffManagement
{
    /// <summary>
    /// The CRUD base of every application service: entities and DTOs share their field names, and
    /// each service adds only its list filter and its own methods.
    /// </summary>
    public abstract class StaffManagementCrudAppService<TEntity, TEntityDto, TGetListInput, TCreateInput, TUpdateInput>
        : ICrudAppService<TEntityDto, Guid, TGetListInput, TCreateInput, TUpdateInput>, ITransientDependency
        where TEntity : FullAuditedEntity, new()
        where TEntityDto : new()
        where TGetListInput : PagedAndSortedResultRequestDto
    {
        protected StaffManagementDbContext DbContext { get; }

        protected DbSet<TEntity> Entities => DbContext.Set<TEntity>();

        protected StaffManagementCrudAppService(StaffManagementDbContext dbContext)
        {
            DbContext = dbContext;
        }

        public virtual async Task<TEntityDto> GetAsync(Guid id)
        {
            return await MapToDtoAsync(await GetEntityAsync(id));
        }

        public virtual async Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input)
        {
            var query = CreateFilteredQuery(input);
            // Counted before sorting and paging, so TotalCount covers every filtered row, e.g. 3
            // when a page of one is returned.
            var totalCount = await query.CountAsync();
            // Sorting is a Dynamic LINQ string such as "name desc"; without it, rows come newest
            // first.
            query = string.IsNullOrWhiteSpace(input.Sorting)
                ? query.OrderByDescending(e => e.CreationTime)
                : query.OrderBy(input.Sorting);
            // PageBy skips SkipCount rows and takes MaxResultCount: SkipCount 1 and MaxResultCount
            // 1 over three rows returns the second.
            var entities = await query.PageBy(input.SkipCount, input.MaxResultCount).ToListAsync();
            return new PagedResultDto<TEntityDto>(totalCount, await MapToDtosAsync(entities));
        }

        /// <summary>
        /// 获取所有，不分页
        /// </summary>
        public virtual Task<ListResultDto<TEntityDto>> GetAllListAsync()
        {
            return ToListResultAsync(Entities);
        }

        public virtual async Task<TEntityDto> CreateAsync(TCreateInput input)
        {
            // Id and CreationTime are set after Map so that the input cannot supply them;
            // CreationTime is local time.
            var entity = Map(input, new TEntity());
            entity.Id = Guid.NewGuid();
            entity.CreationTime = DateTime.Now;
            Entities.Add(entity);
            await DbContext.SaveChangesAsync();
            return await MapToDtoAsync(entity);
        }

        public virtual async Task<TEntityDto> UpdateAsync(Guid id, TUpdateInput input)
        {
            // The entity is tracked from GetEntityAsync, so changing its properties is enough for
            // SaveChangesAsync to write them.
            var entity = Map(input, await GetEntityAsync(id));
            entity.LastModificationTime = DateTime.Now;
            await DbContext.SaveChangesAsync();
            return await MapToDtoAsync(entity);
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            var entity = await GetEntityAsync(id);
            // Only marks the row. The query filter then hides it from every later read, so a
            // second delete throws.
            entity.IsDeleted = true;
            entity.DeletionTime = DateTime.Now;
            await DbContext.SaveChangesAsync();
        }

        /// <summary>
        /// The list filter of GetListAsync; text filters match by contains, the others by equality,
        /// and a null or empty value filters nothing.
        /// </summary>
        protected abstract IQueryable<TEntity> CreateFilteredQuery(TGetListInput input);

        protected async Task<ListResultDto<TEntityDto>> ToListResultAsync(IQueryable<TEntity> query)
        {
            var entities = await query.OrderByDescending(e => e.CreationTime).ToListAsync();
            return new ListResultDto<TEntityDto>(await MapToDtosAsync(entities));
        }

        protected async Task<TEntity> GetEntityAsync(Guid id)
        {
            // Soft-deleted rows are filtered out, so they throw just like unknown ids.
            return await Entities.FirstOrDefaultAsync(e => e.Id == id)
                   ?? throw new AbpException($"There is no {typeof(TEntity).Name} with id {id}.");
        }

        protected virtual Task<TEntityDto> MapToDtoAsync(TEntity entity)
        {
            return Task.FromResult(Map(entity, new TEntityDto()));
        }

        protected async Task<List<TEntityDto>> MapToDtosAsync(List<TEntity> entities)
        {
            var dtos = new List<TEntityDto>();
            // Awaited one at a time, since an override may query the shared DbContext, and EF Core
            // does not allow concurrent operations on one context.
            foreach (var entity in entities)
            {
                dtos.Add(await MapToDtoAsync(entity));
            }
            return dtos;
        }

        /// <summary>
        /// Copies each property of the source onto the target's property of the same name and type.
        /// </summary>
        protected static TTarget Map<TTarget>(object source, TTarget target)
        {
            // Reads the source's runtime type but the target's declared type. Types must match
            // exactly, so a Guid? is not copied onto a Guid, and null values are copied like any
            // other.
            foreach (var property in source.GetType().GetProperties())
            {
                var targetProperty = typeof(TTarget).GetProperty(property.Name);
                if (targetProperty != null && targetProperty.CanWrite &&
                    targetProperty.PropertyType == property.PropertyType)
                {
                    targetProperty.SetValue(target, property.GetValue(source));
                }
            }
            return target;
        }
    }
}
