// Constant holders and mode enumerations of namespace DeviceDriver.Types that the
// driver code names.
using global::Types;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Holds only the constant RefreshDD, equal to 1. A struct with no fields is used here only for
    /// its named constant, never as an instance.
    /// </summary>
    internal struct RefreshMode
    {
        internal const int RefreshDD = 1;
    }

    /// <summary>
    /// Numbers run 0 to 7 without gaps, in this order. The discrete input and discrete output enums
    /// below repeat the same eight names with the same numbers, so a value cast between these enums
    /// keeps its number.
    /// </summary>
    internal enum tPermittedVals___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED
    {
        VALUE_OOS = 0,
        VALUE_MAN = 1,
        VALUE_AUTO = 2,
        VALUE_CAS = 3,
        VALUE_CLOSED_PERM = 4,
        VALUE_OPEN_PERM = 5,
        VALUE_REMOTE_CAS = 6,
        VALUE_REMOTE_OUT = 7,
    }

    internal enum tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED
    {
        VALUE_OOS = 0,
        VALUE_MAN = 1,
        VALUE_AUTO = 2,
        VALUE_CAS = 3,
        VALUE_CLOSED_PERM = 4,
        VALUE_OPEN_PERM = 5,
        VALUE_REMOTE_CAS = 6,
        VALUE_REMOTE_OUT = 7,
    }

    internal enum tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED
    {
        VALUE_OOS = 0,
        VALUE_MAN = 1,
        VALUE_AUTO = 2,
        VALUE_CAS = 3,
        VALUE_CLOSED_PERM = 4,
        VALUE_OPEN_PERM = 5,
        VALUE_REMOTE_CAS = 6,
        VALUE_REMOTE_OUT = 7,
    }
}
