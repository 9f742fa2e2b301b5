/*
 * Assigns 88 named entries fixed even integers from 0 to 174 in steps of 2, so no member has an
 * odd value and halving a value gives a dense position from 0 to 87. The first nine members are
 * keyed by data type alone. The rest are keyed by block instance and parameter and grouped by
 * block, with each group starting at its ALERT_KEY entry and continuing in rising parameter
 * number. The values are explicit, so moving a line changes nothing but editing a number does.
 */
namespace DeviceDriver.Types
{
    /// <summary>
    /// Backed by int by default; casting an odd or out-of-range int to this type still compiles and
    /// runs but yields a value with no named member, for which Enum.IsDefined returns false and
    /// ToString returns just the digits.
    /// </summary>
    internal enum eRangeNames
    {
        /// <summary>
        /// Lowest value; the nine type-keyed members span 0 to 16, and this one alone carries no
        /// type suffix.
        /// </summary>
        AttributeDefault_cil_range_value_attr_List = 0,
        AttributeDefault_cil_range_value_attr_float4_List = 2,
        AttributeDefault_cil_range_value_attr_float8_List = 4,
        AttributeDefault_cil_range_value_attr_sint1_List = 6,
        AttributeDefault_cil_range_value_attr_sint2_List = 8,
        AttributeDefault_cil_range_value_attr_sint4_List = 10,
        AttributeDefault_cil_range_value_attr_uint1_List = 12,
        AttributeDefault_cil_range_value_attr_uint2_List = 14,
        AttributeDefault_cil_range_value_attr_uint4_List = 16,
        /// <summary>
        /// Resource block group: five members, 18 to 26, continuing straight on from the last
        /// type-keyed value 16.
        /// </summary>
        attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 18,
        attrIdx___resource_block_2_0_PARAM24_FREE_SPACE_cil_range_value_attr_List = 20,
        attrIdx___resource_block_2_0_PARAM25_FREE_TIME_cil_range_value_attr_List = 22,
        attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_range_value_attr_List = 24,
        attrIdx___resource_block_2_0_PARAM39_WRITE_PRI_cil_range_value_attr_List = 26,
        /// <summary>
        /// Analog input block 0 opens four groups of identical shape, nine members each, so the
        /// same parameter sits 18 apart from one block to the next: ALERT_KEY is 28, 46, 64 and 82
        /// for blocks 0 to 3.
        /// </summary>
        attrIdx___analog_input_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 28,
        /// <summary>
        /// Within an analog input group the offset from ALERT_KEY fixes the parameter; LOW_CUT is
        /// ALERT_KEY plus 2 in all four blocks (30, 48, 66, 84).
        /// </summary>
        attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_range_value_attr_List = 30,
        attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_range_value_attr_List = 32,
        attrIdx___analog_input_block_0_PARAM24_ALARM_HYS_cil_range_value_attr_List = 34,
        attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 36,
        attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_range_value_attr_List = 38,
        attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_range_value_attr_List = 40,
        attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 42,
        attrIdx___analog_input_block_0_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 44,
        attrIdx___analog_input_block_1_PARAM4_ALERT_KEY_cil_range_value_attr_List = 46,
        attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_range_value_attr_List = 48,
        attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_range_value_attr_List = 50,
        attrIdx___analog_input_block_1_PARAM24_ALARM_HYS_cil_range_value_attr_List = 52,
        attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 54,
        attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_range_value_attr_List = 56,
        attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_range_value_attr_List = 58,
        attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 60,
        attrIdx___analog_input_block_1_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 62,
        attrIdx___analog_input_block_2_PARAM4_ALERT_KEY_cil_range_value_attr_List = 64,
        attrIdx___analog_input_block_2_PARAM17_LOW_CUT_cil_range_value_attr_List = 66,
        attrIdx___analog_input_block_2_PARAM18_PV_FTIME_cil_range_value_attr_List = 68,
        attrIdx___analog_input_block_2_PARAM24_ALARM_HYS_cil_range_value_attr_List = 70,
        attrIdx___analog_input_block_2_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 72,
        attrIdx___analog_input_block_2_PARAM27_HI_PRI_cil_range_value_attr_List = 74,
        attrIdx___analog_input_block_2_PARAM29_LO_PRI_cil_range_value_attr_List = 76,
        attrIdx___analog_input_block_2_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 78,
        attrIdx___analog_input_block_2_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 80,
        attrIdx___analog_input_block_3_PARAM4_ALERT_KEY_cil_range_value_attr_List = 82,
        attrIdx___analog_input_block_3_PARAM17_LOW_CUT_cil_range_value_attr_List = 84,
        attrIdx___analog_input_block_3_PARAM18_PV_FTIME_cil_range_value_attr_List = 86,
        attrIdx___analog_input_block_3_PARAM24_ALARM_HYS_cil_range_value_attr_List = 88,
        attrIdx___analog_input_block_3_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 90,
        attrIdx___analog_input_block_3_PARAM27_HI_PRI_cil_range_value_attr_List = 92,
        attrIdx___analog_input_block_3_PARAM29_LO_PRI_cil_range_value_attr_List = 94,
        attrIdx___analog_input_block_3_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 96,
        attrIdx___analog_input_block_3_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 98,
        /// <summary>
        /// Analog output block: four members, 100 to 106.
        /// </summary>
        attrIdx___analog_output_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 100,
        attrIdx___analog_output_block_0_PARAM18_SP_RATE_DN_cil_range_value_attr_List = 102,
        attrIdx___analog_output_block_0_PARAM19_SP_RATE_UP_cil_range_value_attr_List = 104,
        attrIdx___analog_output_block_0_PARAM23_FSTATE_TIME_cil_range_value_attr_List = 106,
        /// <summary>
        /// Discrete input block: three members, 108 to 112.
        /// </summary>
        attrIdx___discrete_input_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 108,
        attrIdx___discrete_input_block_0_PARAM16_PV_FTIME_cil_range_value_attr_List = 110,
        attrIdx___discrete_input_block_0_PARAM22_DISC_PRI_cil_range_value_attr_List = 112,
        /// <summary>
        /// Discrete output block: two members, 114 and 116.
        /// </summary>
        attrIdx___discrete_output_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 114,
        attrIdx___discrete_output_block_0_PARAM19_FSTATE_TIME_cil_range_value_attr_List = 116,
        /// <summary>
        /// FLOWTBP92 is the largest group, fifteen members from 118 to 146; its PARAM numbers skip
        /// while values do not, so for example PARAM13 is 122 and PARAM15 is 124.
        /// </summary>
        attrIdx_FLOWTBP92_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 118,
        /// <summary>
        /// HMIACCESSCODE has a separate member in four groups (120, 154, 164, 170), so each block
        /// keeps its own key for it.
        /// </summary>
        attrIdx_FLOWTBP92_0_PARAM11_HMIACCESSCODE_cil_range_value_attr_List = 120,
        attrIdx_FLOWTBP92_0_PARAM13_MEASVARVOLFLOW_cil_range_value_attr_List = 122,
        attrIdx_FLOWTBP92_0_PARAM15_MEASVARSOUNDVELOCITY_cil_range_value_attr_List = 124,
        attrIdx_FLOWTBP92_0_PARAM17_MEASVARFLOWVELOCITY_cil_range_value_attr_List = 126,
        attrIdx_FLOWTBP92_0_PARAM18_MEASVARSIGNALSTRENGTH_cil_range_value_attr_List = 128,
        attrIdx_FLOWTBP92_0_PARAM21_PROCPARALOWFLOWCUTONVAL_cil_range_value_attr_List = 130,
        attrIdx_FLOWTBP92_0_PARAM23_PROCPARALOWFLOWCUTHYST_cil_range_value_attr_List = 132,
        attrIdx_FLOWTBP92_0_PARAM26_SYSPARAFLOWDAMPING_cil_range_value_attr_List = 134,
        attrIdx_FLOWTBP92_0_PARAM29_SENSSONICPARACALIBRATIONFACTOR_cil_range_value_attr_List = 136,
        attrIdx_FLOWTBP92_0_PARAM30_SENSSONICPARAZEROPOINT_cil_range_value_attr_List = 138,
        attrIdx_FLOWTBP92_0_PARAM31_SENSSONICZEROPOINTSTAT_cil_range_value_attr_List = 140,
        attrIdx_FLOWTBP92_0_PARAM32_SENSSONICPARACORRFACTOR_cil_range_value_attr_List = 142,
        attrIdx_FLOWTBP92_0_PARAM34_SENSSONICCABLELENGTH_cil_range_value_attr_List = 144,
        attrIdx_FLOWTBP92_0_PARAM36_SUPERVISIONSIMVAL_cil_range_value_attr_List = 146,
        /// <summary>
        /// DISPLAYTB group: seven members, 148 to 160.
        /// </summary>
        attrIdx_DISPLAYTB_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 148,
        attrIdx_DISPLAYTB_0_PARAM12_HMIDAMPING_cil_range_value_attr_List = 150,
        attrIdx_DISPLAYTB_0_PARAM13_HMILCDCONTRAST_cil_range_value_attr_List = 152,
        attrIdx_DISPLAYTB_0_PARAM14_HMIACCESSCODE_cil_range_value_attr_List = 154,
        attrIdx_DISPLAYTB_0_PARAM16_HMIPRIVATECODE_cil_range_value_attr_List = 156,
        attrIdx_DISPLAYTB_0_PARAM20_HMIHUNDREDPERCENTVAL_cil_range_value_attr_List = 158,
        attrIdx_DISPLAYTB_0_PARAM23_HMIHUNDREDPERCENTVAL2_cil_range_value_attr_List = 160,
        /// <summary>
        /// DIAGTB group: three members, 162 to 166.
        /// </summary>
        attrIdx_DIAGTB_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 162,
        attrIdx_DIAGTB_0_PARAM11_HMIACCESSCODE_cil_range_value_attr_List = 164,
        attrIdx_DIAGTB_0_PARAM15_SUPERVISIONALARMDELAY_cil_range_value_attr_List = 166,
        attrIdx_TOTTB_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 168,
        attrIdx_TOTTB_0_PARAM11_HMIACCESSCODE_cil_range_value_attr_List = 170,
        attrIdx_TOTTB_0_PARAM13_TOTSUM1_cil_range_value_attr_List = 172,
        /// <summary>
        /// Highest value, 174, closing the four-member TOTTB group that starts at 168; a member
        /// appended after it would take 176 to keep the even step.
        /// </summary>
        attrIdx_TOTTB_0_PARAM18_TOTSUM2_cil_range_value_attr_List = 174
    }
}
