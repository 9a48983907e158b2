/*
 * Feature-name constants for staff management, each built from the group prefix plus a dotted
 * suffix.
 */
namespace Zalvotia.Ics.StaffManagement.Features
{
    public static class StaffManagementFeatures
    {
        /// <summary>
        /// Shared prefix: for example, SafeInfo evaluates to "StaffManagement.Safe.Info".
        /// </summary>
        public const string GroupName = "StaffManagement";

        /// <summary>
        /// 安全信息
        /// </summary>
        public const string SafeInfo = GroupName + ".Safe.Info";

        /// <summary>
        /// 培训
        /// </summary>
        public const string TeamTraining = GroupName + ".Safe.TeamTraining";

        /// <summary>
        /// 技术交底
        /// </summary>
        public const string TchDisc = GroupName + ".Safe.TchDisc";
    }
}
