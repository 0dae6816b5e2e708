/*
 * Declares a sealed attribute with two public boolean fields that can be placed on most type and
 * member kinds, and that is excluded from code coverage.
 */
using System;
namespace Daldetro.Dalvalia.Core.RefitInternalGenerated
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct)]
    sealed class PreserveAttribute : Attribute {
        public bool AllMembers;
        public bool Conditional;
    }
}
