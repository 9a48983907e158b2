using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

namespace Zalvotia.Ics.StaffManagement.Tests;

/// <summary>
/// Starts StaffManagementModule as the example does, on a temporary SQLite file of its own.
/// </summary>
public abstract class StaffManagementTestBase : IDisposable
{
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"staff-management-{Guid.NewGuid()}.db");
    private readonly IAbpApplicationWithInternalServiceProvider _application;

    protected StaffManagementTestBase()
    {
        _application = AbpApplicationFactory.Create<StaffManagementModule>(options =>
            options.Services.ReplaceConfiguration(new ConfigurationBuilder().AddInMemoryCollection(
                new Dictionary<string, string>
                {
                    ["ConnectionStrings:Default"] = $"Data Source={_databasePath}",
                    ["Abp:Telemetry:IsEnabled"] = "false",
                    ["Settings:SiteName"] = "一号工地",
                }).Build()));
        _application.Initialize();
    }

    /// <summary>
    /// Resolves a service in a new scope, as the example does for each call.
    /// </summary>
    protected T Get<T>() where T : notnull
    {
        return _application.ServiceProvider.CreateScope().ServiceProvider.GetRequiredService<T>();
    }

    protected IEnumerable<T> GetAll<T>()
    {
        return _application.ServiceProvider.GetServices<T>();
    }

    public void Dispose()
    {
        _application.Dispose();
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
    }
}
