/*
 * Defines combinable bit flags for kinds of implicit use, each member a distinct power of two,
 * plus a Default composite.
 */
using System;
using AssertionConditionType = LORREVEX.Annotations.AssertionConditionType;

namespace LORREVEX.Annotations
{
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default is 1 | 2 | 4 = 7, so it leaves out InstantiatedNoFixedConstructorSignature (8).
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        Access = 1,
        Assign = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8
    }
}
