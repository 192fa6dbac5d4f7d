/*
 * Defines combinable bit flags for where implicit use applies: the target itself, its members, or
 * both.
 */
using System;
using AssertionConditionType = LORREVEX.Annotations.AssertionConditionType;

namespace LORREVEX.Annotations
{
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Equals Itself (1); WithMembers below is 1 | 2 = 3.
        /// </summary>
        Default = Itself,
        Itself = 1,
        Members = 2,
        WithMembers = Itself | Members
    }
}
