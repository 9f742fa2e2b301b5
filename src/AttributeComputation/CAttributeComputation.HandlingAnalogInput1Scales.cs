/*
 * Decides for thirteen analog input block attributes whether each one's handling is
 * eHandling.READ_WRITE or eHandling.READ, using the current values of device parameters. Each
 * method is static and takes the computation instance as me. It reads parameters through
 * me.m_DeviceInteraction with the same idx that later addresses the attribute, so the result is
 * computed from and stored under that one index. A true condition stores READ_WRITE into the
 * handling value returned by AttributeGetValue, and a false one stores READ. After that the Dirty
 * flag is removed and observers are informed, in that order. Twelve methods evaluate one identical
 * condition, while the ENABLE_DISABLE method evaluates it only when bit 0x8 of BLOCK_ERR is set
 * and otherwise stores READ.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {

        #region attrIdx___analog_input_block_1_PARAM5_MODE_BLK4_NORMAL
        /// <summary>
        /// Sets the handling of the given attribute to read-only or read-write from device
        /// parameters, then clears its substitute flag and notifies observers. It is static and
        /// gets the instance as me. The same rule is repeated in every handling method of this
        /// file, with one extra gate in the enable/disable method, so any change to it must be made
        /// in each copy.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // C# binds && tighter than ||, so this reads as ((dataset state is 0, or write lock is
            // 1 with bit 0x80 of the actual mode set) and display locking is 61955 or 61956) or
            // download active is 1. So the display-locking test gates the dataset-state test too.
            // Only a running download forces read-only on its own.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // Runs after both branches, so the flag is cleared whichever handling was chosen.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Called last so observers are notified only after both the handling value and the
            // flags are in their new state.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the simulate status
        /// attribute.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // The condition groups as ((dataset state == 0 or (write lock == 1 and bit 0x80 of the
            // actual mode set)) and HMI state locking is 61955 or 61956) or download active == 1.
            // True stores READ_WRITE and false stores READ. Example: dataset state 0, locking
            // 61955 and download 0 give (true and true) or false, which is true, so READ_WRITE.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // Dirty is removed after the handling value is written, and on both branches, so the
            // flag ends cleared whichever handling was stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Observers are informed only after the new handling and the flag change are both in
            // place for this attr and idx.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the simulate value
        /// attribute.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // Download active is the last operand of the outer or, so a value of exactly 1 yields
            // READ_WRITE whatever the other parameters hold. Example: dataset state 1, write lock
            // 0, locking 0 and download 1 give false or true, which is READ_WRITE. The same inputs
            // with download 0 give READ.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // If any parameter read or cast above throws, execution never reaches this line, so
            // Dirty stays set and the observers below are not informed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // The call is unconditional, so observers are informed on every run, even when the
            // stored handling equals the value it already had.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE
        /// <summary>
        /// Same shape as the other handling methods, but the rule is consulted only while the
        /// BLOCK_ERR bit tested below is set. With that bit clear, the setting stays read-write
        /// even while a download is active.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // The shared read-only rule runs only while bit 0x8 of BLOCK_ERR is set. The last else
            // pairs with this outer if, so with the bit clear the result is always read-write.
            // Example: BLOCK_ERR 0x0C gives 0x0C & 0x8 = 0x8 and runs the rule, while 0x04 gives 0
            // and yields read-write.
            if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) == 0x8)
                if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                    ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
                else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // Reached on all three outcomes, including the read-write path taken when the
            // BLOCK_ERR bit is clear.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Observers are notified even when only the outer check decided the result.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the XD_SCALE upper value.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // This example takes the write lock path. Dataset state 1, write lock 1 and actual
            // mode 0x88 give 0x88 & 128 = 0x80, so that operand is true, and locking 61956 makes
            // the result READ_WRITE. With actual mode 0x08 the masked value is 0, both left
            // operands are false, and with download 0 the result is READ.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // Cleared here for both outcomes, after the handling write for the same attr and idx
            // pair.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Notification comes last, once value and flags for this attr and idx are settled.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the XD_SCALE lower value.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // HMI state locking must be exactly 61955 or 61956, or the grouped left side is false
            // however the dataset state and write lock look. Example: dataset state 0 with locking
            // 61957 or 0 and download 0 gives (true and false) or false, so READ.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // Runs whichever branch stored the handling, so Dirty is always removed once the
            // method completes without an exception.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Informed after the Dirty flag is removed, so an observer that inspects the flags
            // sees it already cleared.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the XD_SCALE units index.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // Evaluation short-circuits left to right, so how many parameters are read depends on
            // their values. Dataset state 0 with locking 61955 needs only two reads and skips
            // download active. Dataset state nonzero with write lock other than 1 skips the mode
            // and both locking reads and goes straight to download active. The longest path makes
            // six reads.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // The flag is cleared on both branches, after the handling value has been written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Observers are informed every time this method runs, after the handling and flags are
            // final.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the XD_SCALE decimal
        /// setting.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // Only bit 0x80 of the actual mode is tested, and every other bit is masked away.
            // Example: actual mode 0x7F gives 0x7F & 128 = 0, so with dataset state 1 the left
            // side is false even though seven other bits are set. Actual mode 0x80 or 0xFF gives
            // 0x80 and passes.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // Removed for both results, so the Dirty state does not depend on which handling was
            // stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // No comparison with the previous handling is made before this call, so observers are
            // informed even when nothing changed.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the OUT_SCALE upper value.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // Dataset state counts only when exactly 0 and write lock only when exactly 1.
            // Example: dataset state 2 and write lock 2 make both left operands false, so the HMI
            // locking value is never read. The result then rests on download active alone: 1 gives
            // READ_WRITE and anything else gives READ.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // Reached after either assignment, so the flag is cleared whether READ_WRITE or READ
            // was stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Notification follows the flag change so observers see the complete new state for
            // this attr and idx.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the OUT_SCALE lower value.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // A matching HMI locking value is not enough on its own. Example: dataset state 1,
            // write lock 0, locking 61955 and download 0 give (false and true) or false, so READ.
            // Setting dataset state to 0 with the same other values turns the result into
            // READ_WRITE.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // An exception thrown by a read or cast in the condition above leaves Dirty set,
            // because this line is then skipped.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Observers are informed after the handling value and Dirty flag are both updated.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the OUT_SCALE units index.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // The locking parameter is read a second time only when the first comparison fails.
            // Example: locking 61956 makes the 61955 test false, so it is read again and matches
            // 61956. Together with dataset state 0 this gives READ_WRITE without reading download
            // active.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // Dirty is removed on both branches, once the handling has been stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Called last, so observers are informed only after the handling value and the flag
            // removal for this attr and idx.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the OUT_SCALE decimal
        /// setting.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // With the write lock path, all three of write lock 1, mode bit 0x80 and a matching
            // locking value are needed. Example: dataset state 1, write lock 1, actual mode 0x80
            // and locking 61955 give READ_WRITE. The same values with locking 61957 and download 0
            // give READ.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // Runs after both assignments, so Dirty ends removed whichever handling was chosen.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Observers are informed on every run, after value and flags are final.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion

        #region attrIdx___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT
        /// <summary>
        /// Same handling rule as the MODE_BLK4_NORMAL method, applied to the GRANT part of
        /// GRANT_DENY.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me
                                , eAttributeIdx attr
                                , eOnOfflineIdx idx
                                )

        {
            // A set mode bit is ignored unless write lock is exactly 1. Example: dataset state 1,
            // write lock 0, actual mode 0x80 and locking 61955 make the grouped side false.
            // Download 1 still gives READ_WRITE, and download 0 gives READ.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) == 0x80)) &&
                ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                )
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

            // The flag is cleared for the same attr and idx pair whose handling was just written,
            // on both branches.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

            // Notification comes after the handling and flag updates, so observers see the
            // finished result for this attr and idx.
            me.AttributeInformObservers(attr, idx);

        }

        #endregion
    }
}
