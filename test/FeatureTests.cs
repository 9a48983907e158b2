/*
 * Runs every FeatureDefinitionProvider the container resolves against one context, then checks the
 * whole tree. It expects one group with SafeInfo as its only top-level feature, defaulting to
 * "false" and visible to clients and host, with TeamTraining and TchDisc as its children in that
 * order.
 */
using Volo.Abp.Features;
using Zalvotia.Ics.StaffManagement.Features;
using Xunit;

namespace Zalvotia.Ics.StaffManagement.Tests;

public class FeatureTests : StaffManagementTestBase
{
    [Fact]
    public void The_module_defines_the_safety_features()
    {
        var context = new FeatureDefinitionContext();
        foreach (var provider in GetAll<FeatureDefinitionProvider>())
        {
            provider.Define(context);
        }

        var group = Assert.Single(context.Groups);
        Assert.Equal("用户安全管理", group.Name);
        var safeInfo = Assert.Single(group.Features);
        Assert.Equal(StaffManagementFeatures.SafeInfo, safeInfo.Name);
        Assert.Equal(("false", true, true), (safeInfo.DefaultValue, safeInfo.IsVisibleToClients, safeInfo.IsAvailableToHost));
        Assert.Equal(new[] { StaffManagementFeatures.TeamTraining, StaffManagementFeatures.TchDisc },
            safeInfo.Children.Select(child => child.Name));
        Assert.All(safeInfo.Children, child =>
        {
            Assert.Same(safeInfo, child.Parent);
            // Children differ from their parent only in not being available to the host.
            Assert.Equal(("false", true, false), (child.DefaultValue, child.IsVisibleToClients, child.IsAvailableToHost));
        });
    }
}
