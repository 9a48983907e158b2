// Stand-in for the package Volo.Abp.Features, which NuGet does not serve here: only the types and
// members that the module uses, and a context that keeps what a provider defines.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features
{
    /// <summary>
    /// Registered by ABP's conventions, so every provider resolves as this type.
    /// </summary>
    [ExposeServices(typeof(FeatureDefinitionProvider))]
    public abstract class FeatureDefinitionProvider : ITransientDependency
    {
        public abstract void Define(IFeatureDefinitionContext context);
    }

    public interface IFeatureDefinitionContext
    {
        FeatureGroupDefinition AddGroup(string name);
    }

    public class FeatureDefinitionContext : IFeatureDefinitionContext
    {
        public List<FeatureGroupDefinition> Groups { get; } = new List<FeatureGroupDefinition>();

        /// <summary>
        /// A repeated name just adds a second group here; ABP's FeatureDefinitionContext throws an
        /// AbpException for a group name it already holds.
        /// </summary>
        public FeatureGroupDefinition AddGroup(string name)
        {
            var group = new FeatureGroupDefinition(name);
            Groups.Add(group);
            return group;
        }
    }

    public class FeatureGroupDefinition
    {
        public string Name { get; }

        /// <summary>
        /// The group's top-level features; children hang under their parent.
        /// </summary>
        public List<FeatureDefinition> Features { get; } = new List<FeatureDefinition>();

        public FeatureGroupDefinition(string name)
        {
            Name = name;
        }

        public FeatureDefinition AddFeature(string name, string defaultValue, LocalizableString displayName,
            LocalizableString description, ToggleStringValueType valueType, bool isVisibleToClients,
            bool isAvailableToHost)
        {
            var feature = new FeatureDefinition(name, defaultValue, displayName, description, valueType,
                isVisibleToClients, isAvailableToHost);
            Features.Add(feature);
            return feature;
        }
    }

    public class FeatureDefinition
    {
        public string Name { get; }

        public string DefaultValue { get; }

        public LocalizableString DisplayName { get; }

        public LocalizableString Description { get; }

        public ToggleStringValueType ValueType { get; }

        public bool IsVisibleToClients { get; }

        public bool IsAvailableToHost { get; }

        public FeatureDefinition Parent { get; private set; }

        public List<FeatureDefinition> Children { get; } = new List<FeatureDefinition>();

        public FeatureDefinition(string name, string defaultValue, LocalizableString displayName,
            LocalizableString description, ToggleStringValueType valueType, bool isVisibleToClients,
            bool isAvailableToHost)
        {
            Name = name;
            DefaultValue = defaultValue;
            // A null display name stays null here, whereas ABP substitutes a
            // FixedLocalizableString of the name and, for a null value type, a
            // ToggleStringValueType.
            DisplayName = displayName;
            Description = description;
            ValueType = valueType;
            IsVisibleToClients = isVisibleToClients;
            IsAvailableToHost = isAvailableToHost;
        }

        public FeatureDefinition CreateChild(string name, string defaultValue, LocalizableString displayName,
            LocalizableString description, ToggleStringValueType valueType, bool isVisibleToClients,
            bool isAvailableToHost)
        {
            var child = new FeatureDefinition(name, defaultValue, displayName, description, valueType,
                isVisibleToClients, isAvailableToHost) { Parent = this };
            Children.Add(child);
            return child;
        }
    }
}
