/*
 * Computes a handling attribute of READ_WRITE or READ for discrete input block and discrete output
 * block parameters, based on live device parameter values. Each of the fourteen private static
 * methods receives the instance as me, the attribute and an eOnOfflineIdx. It reads device
 * parameters through me.m_DeviceInteraction.DevParameterGetValue with that same idx and writes the
 * chosen handling into the CAttrValueHandling returned by me.AttributeGetValue. Every method then
 * removes the Dirty flag and informs observers, in that order. Thirteen methods test the same
 * five-parameter condition, and MODE_BLK1_TARGET tests the write lock alone.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using eOnOfflineIdx = global::Types.eOnOfflineIdx;
using eHandling = global::Types.eHandling;
using tAttributeFlags = global::Types.tAttributeFlags;

namespace DeviceDriver.AttributeComputation
{
      public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {

        /// <summary>
        /// Sets the handling attribute of one parameter for the given eOnOfflineIdx to
        /// READ_WRITE or READ from current device parameter values. It then clears
        /// Dirty and informs observers. The method is static and receives the instance as me.
        /// All parameter reads use the same idx as the attribute being set.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Because && binds tighter than ||, this reads as ((DATASETSTATE == 0 || (WRITE_LOCK
            // == 1 && bit 128 of MODE_BLK2_ACTUAL set)) && HMISTATELOCKING is 61955 or 61956) ||
            // DOWNLOAD_ACTIVE == 1. A dataset state of 0, or the write-lock and mode-bit pair,
            // denies only while HMISTATELOCKING holds one of those two values. DOWNLOAD_ACTIVE ==
            // 1 denies on its own. Regrouping the terms changes which device states deny. With
            // DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 136 (136 & 128 = 128),
            // HMISTATELOCKING 61955 and DOWNLOAD_ACTIVE 0, the result is READ_WRITE. The
            // same values with HMISTATELOCKING 0 give READ. Evaluation short-circuits. If
            // DATASETSTATE is 0, WRITE_LOCK and MODE_BLK2_ACTUAL are not read. DOWNLOAD_ACTIVE is
            // read only when the first group is false. HMISTATELOCKING is fetched a second time
            // when it is not 61955. Each explicit cast throws InvalidCastException if
            // DevParameterGetValue returns another type for that parameter.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Dirty is removed only after the new handling has been stored. If any device read or
            // cast above throws, this line and the notification below never run, so the attribute
            // keeps its Dirty flag and its previous handling.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers are told last, once both the value and the flag have changed. An observer
            // that reads this attribute for idx while being notified therefore sees the new
            // handling and a cleared Dirty flag.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The body is identical to the GRANT_DENY1_GRANT method above, including taking
        /// MODE_BLK2_ACTUAL from the discrete input block. The attribute it updates is whatever
        /// attr the caller passes, and the method does not check it.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0, HMISTATELOCKING 61956 and DOWNLOAD_ACTIVE 0 make the left
            // group true without reading WRITE_LOCK or MODE_BLK2_ACTUAL. HMISTATELOCKING is
            // fetched twice because 61956 fails the 61955 test, DOWNLOAD_ACTIVE is never read, and
            // the result is READ_WRITE.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Dirty is cleared on both branches, so a READ result leaves the attribute just as
            // clean as a READ_WRITE result.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Notification happens even when the computed handling equals the one already stored,
            // because nothing here compares the old and new values.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same condition and parameter set as the two methods above, with the mode bit taken from
        /// the discrete input block.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM13_IO_OPTS_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 2, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 8 give 8 & 128 = 0. The
            // middle term and the first group are then false, so HMISTATELOCKING is never read.
            // DOWNLOAD_ACTIVE alone decides: 1 gives READ_WRITE and any other value gives READ.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Runs after whichever assignment branch was taken, so the flag change never depends
            // on the computed handling.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Identical body to the previous input block methods. Only the attr argument determines
        /// which handling attribute is written.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM14_STATUS_OPTS_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With DATASETSTATE nonzero and WRITE_LOCK 0, the && short-circuits on the false
            // WRITE_LOCK test, so MODE_BLK2_ACTUAL is not read. The first group is then false
            // without an HMISTATELOCKING read, leaving DOWNLOAD_ACTIVE to choose between
            // READ_WRITE and READ.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Keep this call after AttributeDelFlags so observers never run while Dirty is still
            // set for a value that has already been recomputed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same five-parameter condition, using the discrete input block's MODE_BLK2_ACTUAL.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM15_CHANNEL_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 255 give 255 & 128 = 128,
            // which is nonzero. With HMISTATELOCKING 61955, that parameter is read once and the
            // result is READ_WRITE. DOWNLOAD_ACTIVE is not read.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same condition as its neighbours. Each device value is cast before its value field is
        /// compared, so the parameter types must stay CAttrValueEnum1, CAttrValueBitEnum1 and
        /// CAttrValueEnum2 as written.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM16_PV_FTIME_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A type mismatch on any parameter that is actually read throws InvalidCastException
            // before either assignment runs, so the stored handling is left as it was. A mismatch
            // on a parameter that short-circuiting skips goes unnoticed for that call.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same condition and same discrete input block mode source as the methods above.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM22_DISC_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE is the right operand of the outermost ||. A value of 1 therefore
            // gives READ_WRITE whatever DATASETSTATE, WRITE_LOCK, the mode bit and HMISTATELOCKING
            // hold, but it is only read when the left group is false.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same body as the other discrete input methods. Only the attr argument changes which
        /// handling attribute is written.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM23_DISC_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 with HMISTATELOCKING 61957 fails both HMISTATELOCKING tests,
            // so the left group is false. The result is then READ unless DOWNLOAD_ACTIVE is 1.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The last of the methods that take MODE_BLK2_ACTUAL from the discrete input block. The
        /// condition matches the input block methods above.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_CHAR0___di_character1_BLOCK_TAG_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Both HMISTATELOCKING comparisons must stay inside the parentheses. Moving them would
            // change which terms the && binds to and so change the result.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// From here on, the discrete output methods read MODE_BLK2_ACTUAL from the discrete output
        /// block. DATASETSTATE, WRITE_LOCK, HMISTATELOCKING and DOWNLOAD_ACTIVE are the same
        /// parameters the input methods read.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM2_TAG_DESC_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1, output block MODE_BLK2_ACTUAL 128 and
            // HMISTATELOCKING 61956 give READ_WRITE. Changing the mode to 0 leaves only
            // DOWNLOAD_ACTIVE to decide.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // The notification uses the same attr and idx that were just written, so observers are
            // told about exactly the entry this call changed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same condition as the TAG_DESC method, with the mode bit from the discrete output block.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM3_STRATEGY_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Every read passes the caller's idx, so a computation for one eOnOfflineIdx never
            // mixes in device values stored under another.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same body as the other discrete output methods. Only the attr argument differs between
        /// them.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM4_ALERT_KEY_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The bit test uses only the 128 bit of MODE_BLK2_ACTUAL. Other bits in that value do
            // not affect the result, so 136 and 128 behave the same.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// This method tests WRITE_LOCK alone: 1 gives READ_WRITE and any other value, such as 0 or
        /// 2, gives READ. DATASETSTATE, MODE_BLK2_ACTUAL, HMISTATELOCKING and DOWNLOAD_ACTIVE are
        /// never read, so DOWNLOAD_ACTIVE 1 does not by itself give READ_WRITE here.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // This is a single device read per call. The cast to CAttrValueEnum1 still throws
            // InvalidCastException if WRITE_LOCK comes back as another type, leaving Dirty set.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // The same flag-then-notify order applies here as in the five-parameter methods.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Uses the full five-parameter condition with the output block's mode bit, not the
        /// WRITE_LOCK-only test used by the MODE_BLK1_TARGET method just above.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: WRITE_LOCK 1 with output block MODE_BLK2_ACTUAL 0, DATASETSTATE 1 and
            // DOWNLOAD_ACTIVE 0 gives READ here. The MODE_BLK1_TARGET method would give READ_WRITE
            // for the same WRITE_LOCK value.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // This is the last step of the method. Nothing is returned, so callers see the result
            // only through the attribute value, its flags and the observer notification.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
