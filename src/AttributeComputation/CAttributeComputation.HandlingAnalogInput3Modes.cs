/*
 * Decides, for each of several analog input settings, whether its handling attribute is READ_WRITE
 * or READ, using live parameter values read through m_DeviceInteraction for the given
 * online/offline index. Each static method receives the owning instance as me and evaluates its
 * condition. It then writes the eHandling result through the value object returned by
 * AttributeGetValue, clears the Dirty flag and informs observers, in that order. Twelve of the
 * fourteen methods share one condition built from the data set state, the resource write lock, bit
 * 128 of the block's actual mode, the display locking state and the download flag. The mode target
 * uses the write lock alone, and enable/disable puts a BLOCK_ERR bit test in front of the shared
 * condition.
 */
using Types;

using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation {
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {

    /// <summary>
    /// Sets the handling attribute of this setting to READ_WRITE (editable) or READ (view-only).
    /// Unlike the block 3 methods, the mode bit here is read from analog_input_block_2, while the
    /// write lock always comes from resource_block_2_0.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_2_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // C# binds && tighter than ||, so this reads ((DATASETSTATE == 0 || (WRITE_LOCK == 1 && mode
      // bit 128 set)) && HMISTATELOCKING is 61955 or 61956) || DOWNLOAD_ACTIVE == 1. A download
      // therefore makes the value editable on its own, whatever the other parameters hold.
      // Example: DATASETSTATE 1, WRITE_LOCK 1, mode without bit 128 and no download gives READ.
      // DATASETSTATE 0, HMISTATELOCKING 61955 and no download gives READ_WRITE.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // The Dirty flag is removed only after the new handling value has been written, so the
      // attribute is not flagged clean while it still holds the result of an earlier computation.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      // Observers are called last, once both the value and the flag are updated, so a listener
      // that reads the attribute back sees the handling from this run and no Dirty flag.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same rule as the block 2 method above, except that bit 128 comes from analog_input_block_3's
    /// actual mode. Example: DATASETSTATE 1, WRITE_LOCK 1, mode 136 (128 + 8, so bit 128 is set),
    /// HMISTATELOCKING 61956 and no download gives READ_WRITE. The same inputs with HMISTATELOCKING
    /// 0 give READ.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // READ_WRITE only when the data set and display locking conditions both hold, or when a
      // download is active. Otherwise the result is READ.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Runs after both branches, so the flag is cleared whether the result was READ_WRITE or
      // READ.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      // Observers are notified even when the computed handling equals the previous one, because
      // the code never compares against the old value.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Uses the shared block 3 condition unchanged. Only the attribute passed in as attr differs,
    /// and the same attr and idx pair selects both the value written and the flag cleared.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Short-circuit evaluation decides which parameters are fetched. When DATASETSTATE is 0,
      // WRITE_LOCK and the mode are not read. HMISTATELOCKING is read only when the data set group
      // holds, once if it equals 61955 and twice otherwise. DOWNLOAD_ACTIVE is read only when the
      // left side as a whole is false.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Any early return added above this line would also skip the flag clearing and the
      // notification, leaving observers unaware of the attribute.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      // Notification follows the flag change, as in every method here.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Alert key handling follows the shared condition. DOWNLOAD_ACTIVE 1 alone yields READ_WRITE,
    /// even with DATASETSTATE 1 and WRITE_LOCK 0.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Example trace: DATASETSTATE 0 makes the first group true and HMISTATELOCKING 61955 makes
      // the second true. The result is READ_WRITE without reading WRITE_LOCK, the mode or
      // DOWNLOAD_ACTIVE.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Reached on both branches of the if above.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Target mode handling ignores the data set state, the display locking and the download flag
    /// and follows WRITE_LOCK alone.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Only WRITE_LOCK exactly 1 gives READ_WRITE, and 0 or any other value gives READ. Example:
      // WRITE_LOCK 0 with DOWNLOAD_ACTIVE 1 still gives READ here, unlike the shared-condition
      // methods.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Single parameter read above, then the same clear-then-notify sequence as the other
      // methods.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Permitted mode uses the shared condition. Unlike the target mode above, it can become
    /// READ_WRITE with WRITE_LOCK 0, for instance when DATASETSTATE is 0 and HMISTATELOCKING is
    /// 61955.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // The mask 128 isolates a single bit of the actual mode. Values 128 and 255 both pass, while
      // 127 yields 127 & 128 = 0 and fails.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Flag clearing does not depend on which handling was chosen.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Normal mode has the same test as permitted mode, so for the same parameter values the two
    /// get the same handling.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // If WRITE_LOCK is 1 but the actual mode lacks bit 128 and DATASETSTATE is nonzero, the
      // first group is false. The result then rests on DOWNLOAD_ACTIVE alone: 1 gives READ_WRITE,
      // anything else gives READ.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Cleared for this attr and idx pair only, so the same attribute at the other online/offline
      // index keeps its own flags.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Simulate status follows the shared condition and, like SIMULATE_VALUE below it, reads no
    /// BLOCK_ERR bit.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // DATASETSTATE is compared with 0 only. Any nonzero value sends the check to the write lock
      // and mode branch.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // The sequence matches every other method, so observers of simulate status are notified on
      // each computation.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// SIMULATE_VALUE is not gated by BLOCK_ERR either, so it can be READ_WRITE while ENABLE_DISABLE
    /// is READ.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Identical test to SIMULATE_STATUS. Example: DATASETSTATE 2, WRITE_LOCK 1, mode 128,
      // HMISTATELOCKING 61955 gives READ_WRITE whatever BLOCK_ERR holds.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Applies to both results of the test above.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// BLOCK_ERR is read as a CAttrValueBitEnum2, while the mode uses CAttrValueBitEnum1. Example:
    /// BLOCK_ERR 12 has bit 8 set (12 &amp; 8 = 8) and goes on to the shared test. BLOCK_ERR 7
    /// gives 7 &amp; 8 = 0 and READ without any further parameter being read.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // The BLOCK_ERR bit with value 8 gates everything below. When it is clear the result is
      // READ even if a download is active, so here a download does not force the value editable
      // as it does in the other methods. The inner if/else pairs with the nested condition and the
      // outer else handles the cleared bit.
      if ((((DeviceDriver.Types.CAttrValueBitEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx))).value & 8) != 0)
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
          (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
        else
          (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Reached from all three assignment branches, so the gated READ is also followed by flag
      // clearing and notification.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      // Observers are told about the gated READ the same way as about a computed result.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// The four XD_SCALE methods use the same test, so for any parameter values the upper value,
    /// lower value, units index and decimal fields get the same handling.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // When DATASETSTATE is nonzero, WRITE_LOCK is 0 and no download is active, the result is
      // READ whatever HMISTATELOCKING holds, because the && group fails before HMISTATELOCKING is
      // read.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Dirty is removed only for this scale field, not for the other XD_SCALE attributes.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// The lower scale value repeats the test of EU_100 and fetches every parameter again instead
    /// of reusing that method's result.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Example: WRITE_LOCK 1, mode 200 (200 & 128 = 128), DATASETSTATE 1, HMISTATELOCKING 61956
      // gives READ_WRITE. The same inputs with mode 100 (100 & 128 = 0) give READ unless
      // DOWNLOAD_ACTIVE is 1.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Same ordering as above: value first, flag second.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Units index handling uses the shared condition, so it changes together with the other scale
    /// fields.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // The two HMISTATELOCKING comparisons accept exactly 61955 or 61956, and any other value
      // fails the second group.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Clears Dirty after the units index handling is set.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// The decimal field completes the scale group with the same rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // With DOWNLOAD_ACTIVE 1 the whole condition is true regardless of the other four
      // parameters, because the final || stands outside the && group.
      if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) && (((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956) || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ_WRITE;
      else
        (((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx)))).value = global::Types.eHandling.READ;
      // Last flag clearing in this file, following the same order as every method above.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      // Observers of the decimal field learn of the result only through this call.
      me.AttributeInformObservers(attr, idx);
    }
  }
}
