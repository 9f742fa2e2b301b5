/*
 * Decides, for the totalizer block settings, the totalizer block tag and several flow and display
 * attributes, whether each is read/write or read only (its handling) or valid or not (its
 * validity). The decision comes from device parameter values fetched through
 * me.m_DeviceInteraction with the same idx that is passed in. Each static method takes the owning
 * instance as me, because the methods are static and reach instance state only through it. Each
 * method follows the same three steps: write the result into the object AttributeGetValue returns,
 * clear Dirty on that attribute, then inform its observers. The methods share no state with each
 * other beyond the attribute store and the device interaction they reach through me.
 */
using System;
using DeviceDriver.Types;
using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;


namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Sets this totalizer attribute's handling to 3 when the lock condition holds and to 1
        /// otherwise. Every read and the write use the same idx, so the attribute for one index
        /// depends only on parameters of that index. The value is changed on the object
        /// AttributeGetValue returns, and no separate store call follows. The other totalizer
        /// handling methods here and the BLOCK_TAG one repeat this condition exactly. A change to
        /// the rule must be made in all of them, or the settings will disagree about being
        /// editable.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM14_TOTUNIT1_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // && binds tighter than ||, so this reads as ((DATASETSTATE == 0 || (WRITE_LOCK == 1
            // && (MODE_BLK2_ACTUAL & 128) != 0)) && HMISTATELOCKING is 61955 or 61956) ||
            // DOWNLOAD_ACTIVE == 1. Regrouping the parentheses changes which device states give
            // handling 3. DOWNLOAD_ACTIVE == 1 gives 3 on its own. Neither the data-set state nor
            // the write lock counts unless HMISTATELOCKING holds one of the two listed values.
            // Examples: DATASETSTATE 0, HMISTATELOCKING 61955 and no download give 3. WRITE_LOCK 1
            // with mode 0x88 (0x88 & 0x80 = 0x80) and HMISTATELOCKING 61956 gives 3. The same with
            // mode 0x08 (0x08 & 0x80 = 0) and DATASETSTATE not 0 gives 1. Only bit 0x80 of the
            // mode is tested, and its other bits are ignored. Each cast requires the parameter
            // value to be of that type or derived from it. A mismatch throws InvalidCastException
            // before the attribute is written.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // Flag 4 is cleared only after the new value is in place and before observers are
            // told. A notified observer therefore never sees the fresh value with flag 4 still
            // set. This runs on both branches.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            // Observers are notified on every run, even when the computed value equals the
            // previous one, because nothing here compares old and new.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same handling rule as TOTUNIT1, and the condition must stay identical to it.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM15_TOTASSIGN1_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked case: DATASETSTATE 1, WRITE_LOCK 1, mode 0x80, HMISTATELOCKING 61957 and
            // DOWNLOAD_ACTIVE 0. The lock group is true, but neither locking comparison matches,
            // so the left side is false. Download 0 keeps the whole condition false, and the
            // attribute gets READ. C# short-circuits here: when DATASETSTATE is 0, the write lock
            // and mode parameters are never fetched or cast.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // If any cast in the condition or in the assignment throws, control leaves the method
            // before this line. Neither the flag clearing nor the notification runs for that call.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            // Only this attr at this idx is announced. The sibling totalizer attributes that share
            // the rule are updated and announced only when their own methods run.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same handling rule as TOTUNIT1, and the condition must stay identical to it.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM16_TOTMODE1_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked case: DATASETSTATE 1, HMISTATELOCKING 0 and DOWNLOAD_ACTIVE 1. The left group
            // fails on the locking state, and the download comparison alone makes the result
            // READ_WRITE. If the left group is already true, DOWNLOAD_ACTIVE is not read at all.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // Cleared on both branches, so a READ result also leaves the attribute without Dirty.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same handling rule as TOTUNIT1, and the condition must stay identical to it.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM17_TOTRST1_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked case for the mode bit: DATASETSTATE 2, WRITE_LOCK 1, mode 0x7F,
            // HMISTATELOCKING 61955 and no download. 0x7F & 128 is 0, so the write lock does not
            // count, and DATASETSTATE is not 0 either. The result is READ. With mode 0xFF instead,
            // 0xFF & 128 = 128 and the result becomes READ_WRITE.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // Same order as the sibling methods: value written, flag cleared, observers told.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same handling rule as TOTUNIT1, applied to the second totalizer's unit.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM19_TOTUNIT2_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The mode bit is taken from the TOTTB actual mode, while the locking state comes from
            // DISPLAYTB and the write lock from the resource block. A set bit 128 in the DISPLAYTB
            // or FLOWTBP92 mode therefore has no effect here. Example: TOTTB mode 0x80, WRITE_LOCK
            // 1 and HMISTATELOCKING 61956 give READ_WRITE whatever DISPLAYTB's mode holds.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // This flag step and the notification below are unconditional, so they run whether or
            // not the computed handling differs from the one already stored.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same handling rule as TOTUNIT1, applied to the second totalizer's assignment.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM20_TOTASSIGN2_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // HMISTATELOCKING is fetched separately for each of its two comparisons. When it
            // equals 61955, the second fetch is skipped. For any other value, such as 61954, it is
            // fetched twice and then fails both comparisons.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // Dirty is removed only from this attr at this idx. The same attribute at another idx
            // keeps its flags until it is computed for that index.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same handling rule as TOTUNIT1, applied to the second totalizer's mode.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM21_TOTMODE2_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // WRITE_LOCK is compared with exactly 1, so any other value counts as not locked for
            // this rule. Example: WRITE_LOCK 2, mode 0xFF, DATASETSTATE 1, HMISTATELOCKING 61955
            // and no download. The lock group is false, and the result is READ.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // Clearing happens after the write, so an exception thrown while writing leaves Dirty
            // set.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same handling rule as TOTUNIT1, applied to the second totalizer's reset.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM22_TOTRST2_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only the value field of each fetched parameter object is examined. Any other data
            // those objects carry plays no part in the result.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // As in each method here, the flag is cleared before the notification, not after it.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same handling rule as TOTUNIT1, applied to the reset of all totalizers.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM23_TOTALLRST_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked case: DATASETSTATE 0, HMISTATELOCKING 0 and DOWNLOAD_ACTIVE 0. The dataset
            // test passes, but the locking state matches neither 61955 nor 61956, so the result is
            // READ. A dataset state of 0 alone never makes a totalizer setting writable.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // Cleared on both branches, so the attribute leaves this method without Dirty
            // whichever handling was chosen.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same handling rule as TOTUNIT1, applied to the fail-safe mode of all totalizers.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM24_TOTALLFAILSAFEMODE_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The condition never looks at the attribute's current handling. Running it again with
            // unchanged parameters writes the same value and sends another notification.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // This flag step and the notification run on both branches.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// A block tag attribute that still uses the totalizer lock rule. Keep its condition in
        /// step with the totalizer settings above.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_CHAR0_TotTB_character1_BLOCK_TAG_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The block tag uses the TOTTB actual mode just like the totalizer settings. Moving it
            // to another block's mode would split it from the rule its summary asks it to follow.
            if (((((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) || (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956)) || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
            else
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
            // Same three-step ending as the settings above: value, flag, notification.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        private static void StartCompute_attrIdx___resource_block_2_0_LOCAL1_SIMULATION_cil_validity_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // BLOCK_ERR is cast to CAttrValueBitEnum2, not the CAttrValueBitEnum1 used for the
            // mode parameters. A stored value of another type makes the cast throw before anything
            // is written.
            if ((((global::DeviceDriver.Types.CAttrValueBitEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx))).value == 0))
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            // The notification reports this attr at this idx only.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Valid for every PROCPARAASSIGNLOWFLOW value except 61440. The hysteresis attribute below
        /// uses the same test and has to change with it.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM21_PROCPARALOWFLOWCUTONVAL_cil_validity_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Because the test is an inequality, any PROCPARAASSIGNLOWFLOW value other than 61440
            // makes the attribute valid, including values no other method here compares against.
            // Example: 61441 gives true, and 61440 gives false.
            if ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_FLOWTBP92_0_PARAM20_PROCPARAASSIGNLOWFLOW, idx))).value != 61440))
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // As in the handling methods, the value is set first, then flag 4 is cleared, then
            // observers are told. The other validity methods keep this order too.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            // One notification per run, sent after Dirty is gone.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same test as the cut-on value. Both low-flow attributes turn invalid together when
        /// PROCPARAASSIGNLOWFLOW is 61440.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM23_PROCPARALOWFLOWCUTHYST_cil_validity_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Each low-flow method updates only its own attribute. The cut-on and hysteresis
            // validity agree only if both methods run after PROCPARAASSIGNLOWFLOW changes.
            if ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_FLOWTBP92_0_PARAM20_PROCPARAASSIGNLOWFLOW, idx))).value != 61440))
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // Flag clearing and notification follow the write on both branches.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Unlike the low-flow checks, this is an allow-list of one value. The cable length is
        /// valid only when SENSSONICPARASENSORCABLE equals 62486, and every other value makes it
        /// invalid.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM34_SENSSONICCABLELENGTH_cil_validity_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Equality with 62486 is the only way to get true. Examples: 62486 gives true, and
            // 62485 or 62487 give false. A new cable value the device reports stays invalid until
            // it is added to this comparison.
            if ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_FLOWTBP92_0_PARAM33_SENSSONICPARASENSORCABLE, idx))).value == 62486))
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // Same ending as every method here: Dirty cleared after the boolean is written.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            // Observers are told even when the validity did not change.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Valid unless SUPERVISIONSIMMEASVAR is 61440. This is the same number the low-flow
        /// assignment is compared with, but the two parameters are checked independently of each
        /// other.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM36_SUPERVISIONSIMVAL_cil_validity_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // This validity is computed apart from the handling of the same SUPERVISIONSIMVAL
            // attribute, which follows the lock rule. Neither result feeds into the other.
            // Example: SUPERVISIONSIMMEASVAR 61440 gives false here, whatever handling that
            // attribute has.
            if ((((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_FLOWTBP92_0_PARAM35_SUPERVISIONSIMMEASVAR, idx))).value != 61440))
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // Cleared on both branches, after the boolean is set.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Valid only for HMIASSIGNLINE 61959 or 61964, and any other line assignment makes the
        /// hundred-percent value invalid. Adding a further line value means adding another
        /// comparison here.
        /// </summary>
        private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM20_HMIHUNDREDPERCENTVAL_cil_validity_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // HMIASSIGNLINE is fetched once per comparison. When the first comparison matches
            // 61959, the second fetch is skipped. Examples: 61964 fails the first test and passes
            // the second, giving true. 61960 fails both and gives false.
            if (((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM19_HMIASSIGNLINE, idx))).value == 61959
                || ((global::DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM19_HMIASSIGNLINE, idx))).value == 61964)
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((global::DeviceDriver.Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // As in the other validity methods, the flag is cleared only after the new boolean is
            // stored.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
            // The notification is the last step, so observers run after both the value and the
            // flag are final.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
