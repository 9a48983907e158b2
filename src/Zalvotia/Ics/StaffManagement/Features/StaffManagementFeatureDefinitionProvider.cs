/*
 * Registers a feature group with one parent toggle and two child toggles, all defaulting to
 * "false", with display names taken from the module's localization resource through L.
 */
using Zalvotia.Ics.StaffManagement.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.StaffManagement.Features
{
    public class StaffManagementFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            // The group display name is a fixed literal and is not passed through L.
            var group = context.AddGroup("用户安全管理");

            // The last two arguments are isVisibleToClients and isAvailableToHost; the parent
            // passes true for both, and the children pass false for the second.
            var safeInfo = group.AddFeature(StaffManagementFeatures.SafeInfo, "false",
                L("Feature:StaffManagement.Safe.Info"), null, new ToggleStringValueType(), true,
                true);
            
            safeInfo.CreateChild(StaffManagementFeatures.TeamTraining, "false",
                L("Feature:StaffManagement.Safe.TeamTraining"), null,
                new ToggleStringValueType()
                , true, false);
            safeInfo.CreateChild(StaffManagementFeatures.TchDisc, "false",
                L("Feature:StaffManagement.Safe.TchDisc"), null,
                new ToggleStringValueType()
                , true, false);
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<StaffManagementResource>(name);
        }
    }
}
