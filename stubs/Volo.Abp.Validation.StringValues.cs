// Stand-in for the package Volo.Abp.Validation, which NuGet does not serve here: only the types and
// members that the module uses.
namespace Volo.Abp.Validation.StringValues
{
    /// <summary>
    /// A value that is either "true" or "false".
    /// </summary>
    public class ToggleStringValueType
    {
    }
}
