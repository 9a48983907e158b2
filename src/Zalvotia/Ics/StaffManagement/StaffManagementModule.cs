using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.StaffManagement
{
    /// <summary>
    /// The module that a host starts: its services are registered by ABP's conventions, the
    /// DbContext on the connection string "Default".
    /// </summary>
    public class StaffManagementModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var connectionString = context.Services.GetConfiguration().GetConnectionString("Default");
            context.Services.AddDbContext<StaffManagementDbContext>(options => options.UseSqlite(connectionString));
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            using var scope = context.ServiceProvider.CreateScope();
            scope.ServiceProvider.GetRequiredService<StaffManagementDbContext>().Database.EnsureCreated();
        }
    }
}
