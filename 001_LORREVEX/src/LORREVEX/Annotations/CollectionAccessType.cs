using System;
using AssertionConditionType = LORREVEX.Annotations.AssertionConditionType;

namespace LORREVEX.Annotations
{
    /// <summary>
    /// Specifies the type of collection access
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>
        /// No operation
        /// </summary>
        None = 0,

        /// <summary>
        /// Reading the collection
        /// </summary>
        Read = 1 << 0,
        
        /// <summary>
        /// Modifications which set the existing value
        /// </summary>
        ModifyExistingContent = 1 << 1,
        
        /// <summary>
        /// Modification of the collection size or shape
        /// </summary>
        UpdatedContent = ModifyExistingContent | (1 << 2)
    }
}
