namespace Zalvotia.Ics.StaffManagement.Localization
{
    /// <summary>
    /// 人员管理 本地化资源
    /// </summary>
    public class StaffManagementResource
    {
    }
}
