namespace LORREVEX.Annotations
{
    /// <summary>
    /// Specifies condition type
    /// </summary>
    public enum AssertionConditionType
    {
        /// <summary>
        /// Values are explicit, so reordering members leaves the stored numbers unchanged.
        /// </summary>
        IS_TRUE = 0, // true
        IS_FALSE = 1, // false
        IS_NULL = 2, // null
        IS_NOT_NULL = 3 // notnull
    }
}
