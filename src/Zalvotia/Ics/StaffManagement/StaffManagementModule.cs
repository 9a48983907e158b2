using Volo.Abp.Modularity;

namespace Zalvotia.Ics.StaffManagement
{
    /// <summary>
    /// The module that a host starts: its services are registered by ABP's conventions.
    /// </summary>
    public class StaffManagementModule : AbpModule
    {
    }
}
