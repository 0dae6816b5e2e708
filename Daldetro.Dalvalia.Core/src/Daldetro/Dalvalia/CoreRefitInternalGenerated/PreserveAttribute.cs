/*
 * Marker attribute that mobile linkers recognize by its name, so code marked with it is kept when
 * the app is trimmed.
 */
namespace Daldetro.Dalvalia.CoreRefitInternalGenerated;

#pragma warning disable

[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal sealed partial class PreserveAttribute : global::System.Attribute
{
    /// <summary>
    /// When true, every member of the marked type is kept.
    /// </summary>
    public bool AllMembers;
    /// <summary>
    /// When true, the marked member is kept only if its declaring type is kept.
    /// </summary>
    public bool Conditional;
}
#pragma warning restore
