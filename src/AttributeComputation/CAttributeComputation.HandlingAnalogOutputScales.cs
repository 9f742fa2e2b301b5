/*
 * Decides whether each of a group of analog_output_block_0 attributes (mode, setpoint, simulate,
 * PV scale and XD scale) may be written or only read, using live device parameters. Each method
 * reads parameters through m_DeviceInteraction for the given online/offline index and chooses
 * eHandling.READ_WRITE or eHandling.READ. It stores that choice in the attribute's
 * CAttrValueHandling value, clears the attribute's Dirty flag and informs its observers, always in
 * that order. Every method in this file evaluates the same compound condition, except the
 * SIMULATE5_ENABLE_DISABLE handler, which first requires a bit in the resource block's BLOCK_ERR.
 */
namespace DeviceDriver.AttributeComputation
{
    using global::Types;
    using DeviceDriver.Types;
    using DeviceDriver.DeviceInteraction;

	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
        /// <summary>
        /// Receives the owning instance as me, so every parameter read, attribute write and
        /// notification goes through that one object. attr and idx are passed unchanged to each
        /// call, so the result for an online/offline index depends only on parameter values read
        /// for that same index.
        /// </summary>
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Grants READ_WRITE whenever DOWNLOAD_ACTIVE equals 1, regardless of every other
            // parameter. Otherwise two things must both hold: HMISTATELOCKING must be 0xf203 or
            // 0xf204, and either DATASETSTATE must equal 0 or WRITE_LOCK must equal 1 with bit
            // 0x80 set in MODE_BLK2_ACTUAL. Any other combination falls through to READ.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Runs only after the recomputed handling is stored, so the Dirty flag is dropped only
            // once the new value is in place.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Notification comes last, so an observer that reads the attribute sees both the
            // stored handling and the cleared Dirty flag.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same signature and same body as the PERMITTED handler above; only the method name
        /// differs.
        /// </summary>
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Trace: DATASETSTATE 0, HMISTATELOCKING 0xf203 and DOWNLOAD_ACTIVE 0 give (true) &&
            // (true), so the result is READ_WRITE. Change HMISTATELOCKING to 0xf200 and the &&
            // fails; DOWNLOAD_ACTIVE 0 keeps the final || false, so the result is READ.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM8_SP1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Trace through the write-lock branch: DATASETSTATE 1, WRITE_LOCK 1 and
            // MODE_BLK2_ACTUAL 0x88 give 0x88 & 0x80 = 0x80, which is nonzero, so the inner &&
            // holds. With HMISTATELOCKING 0xf204 the result is READ_WRITE. With MODE_BLK2_ACTUAL
            // 0x08 the mask gives 0, so the result is READ unless DOWNLOAD_ACTIVE is 1.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM8_SP2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Short-circuit evaluation decides which parameters are fetched. When DATASETSTATE is
            // 0, WRITE_LOCK and MODE_BLK2_ACTUAL are not read. HMISTATELOCKING is fetched a second
            // time only when the comparison with 0xf203 fails. DOWNLOAD_ACTIVE is read only when
            // everything to its left is false.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        private static void StartCompute_attrIdx___analog_output_block_0_PARAM10_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each fetched value is cast to a fixed type: CAttrValueEnum1, CAttrValueBitEnum1 or
            // CAttrValueEnum2. If DevParameterGetValue returns an object of another type, the cast
            // throws InvalidCastException. The method then exits before the handling, the Dirty
            // flag or the observers are touched.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Reached only when the condition evaluates without throwing, so an exception during a
            // parameter read leaves the Dirty flag set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE equal to 1 is enough on its own. For example, with DATASETSTATE 1,
            // WRITE_LOCK 0 and HMISTATELOCKING 0, the left side is false, yet the outer || still
            // yields READ_WRITE.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Unlike the other handlers in this file, this one puts a precondition on the resource
        /// block's BLOCK_ERR ahead of the shared test.
        /// </summary>
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM10_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The shared condition is evaluated only when bit 8 of BLOCK_ERR is set. For example,
            // 0x0C & 8 = 8 leads to the full test, while 0x04 & 8 = 0 goes straight to READ. In
            // the second case no other parameter is read, including DOWNLOAD_ACTIVE, so an active
            // download does not give READ_WRITE here. The last else pairs with this outer if,
            // because the inner if already has its own else.
            if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0)
                if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // All three branch outcomes meet here, so the Dirty flag is cleared and observers are
            // informed whichever branch was taken.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The four PV_SCALE handlers in this file use the shared condition unchanged, so for
        /// identical parameter values they assign the same handling.
        /// </summary>
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM11_PV_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // HMISTATELOCKING is compared against exactly two values. Any other value, including
            // 0, blocks READ_WRITE unless DOWNLOAD_ACTIVE is 1.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM11_PV_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The write-lock alternative needs both of its parts. WRITE_LOCK 1 with
            // MODE_BLK2_ACTUAL 0x40 gives 0x40 & 0x80 = 0, and WRITE_LOCK 0 fails the == 1 test
            // even when bit 0x80 is set. In either case only DATASETSTATE 0 can satisfy the left
            // group.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM11_PV_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DATASETSTATE is tested only for 0. Any other value, such as 1 or 2, makes the result
            // depend on the write-lock alternative instead.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        private static void StartCompute_attrIdx___analog_output_block_0_PARAM11_PV_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Both branches cast AttributeGetValue(attr, idx) to CAttrValueHandling, so attr must
            // map to a handling value. Otherwise the cast throws before the Dirty flag is cleared.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The XD_SCALE handlers use the same condition as the PV_SCALE ones, so both scale groups
        /// lock and unlock together.
        /// </summary>
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM12_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // HMISTATELOCKING alone is not enough. DATASETSTATE 1, WRITE_LOCK 0, HMISTATELOCKING
            // 0xf203 and DOWNLOAD_ACTIVE 0 make the left group false, so the && is false and the
            // result is READ.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM12_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))) && ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf203) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xf204))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers are informed even when the recomputed handling equals the previous one,
            // because nothing compares the old and new values before this call.
            me.AttributeInformObservers(attr, idx);
        }
	}
}
