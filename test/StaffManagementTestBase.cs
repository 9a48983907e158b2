using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

namespace Zalvotia.Ics.StaffManagement.Tests;

/// <summary>
/// Starts StaffManagementModule as the example does.
/// </summary>
public abstract class StaffManagementTestBase : IDisposable
{
    private readonly IAbpApplicationWithInternalServiceProvider _application;

    protected StaffManagementTestBase()
    {
        _application = AbpApplicationFactory.Create<StaffManagementModule>(options =>
            options.Services.ReplaceConfiguration(new ConfigurationBuilder().AddInMemoryCollection(
                new Dictionary<string, string>
                {
                    ["Abp:Telemetry:IsEnabled"] = "false",
                }).Build()));
        _application.Initialize();
    }

    protected IEnumerable<T> GetAll<T>()
    {
        return _application.ServiceProvider.GetServices<T>();
    }

    public void Dispose()
    {
        _application.Dispose();
    }
}
