/*
 * Decides, for each listed setting of analog input block 3 and analog output block 0, whether it
 * is editable, separately for each data set index idx. Every method reads device parameters
 * through me.m_DeviceInteraction for that idx and stores READ_WRITE or READ in the attribute's
 * CAttrValueHandling value. It then clears the attribute's Dirty flag and calls
 * AttributeInformObservers. The methods are static and touch only the instance passed as me, so
 * its attribute store and device interaction are the shared state. All but one test the same
 * five-parameter condition, differing only in which block's MODE_BLK2_ACTUAL they mask; the output
 * block's MODE_BLK1_TARGET tests WRITE_LOCK alone.
 */
using DeviceDriver.Types;

using Types;

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    /// <summary>
    /// Sets the handling attribute of HI_HI_LIM to read-only or read-write from device parameters.
    /// The methods below repeat the same rule text per setting, so a change to one does not reach
    /// the others.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // && binds tighter than ||, so this reads as ((DATASETSTATE == 0 || (WRITE_LOCK == 1 && mode
      // bit 128 set)) && HMISTATELOCKING is 61955 or 61956) || DOWNLOAD_ACTIVE == 1. A running
      // download alone makes the setting read-only. Without a download, a matching display lock
      // value is needed together with either of the other two conditions. Moving the parentheses
      // changes which settings can be edited.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // The changed flag is cleared before observers are told, so an observer that reads the flags
      // during notification finds the attribute no longer marked changed.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers are notified on both branches, even when the computed handling equals the
      // previous one.
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Traced outcomes of the shared condition, whose true branch stores READ_WRITE. DATASETSTATE 0
    /// with HMISTATELOCKING 61955 gives READ_WRITE without WRITE_LOCK or the mode ever being read.
    /// DATASETSTATE 0 with HMISTATELOCKING 5 and DOWNLOAD_ACTIVE 0 gives READ. DOWNLOAD_ACTIVE 1
    /// gives READ_WRITE whatever the other four hold.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Worked example: DATASETSTATE 1, WRITE_LOCK 1, mode actual 136, HMISTATELOCKING 61956,
      // DOWNLOAD_ACTIVE 0. Since 136 & 128 = 128, the write-lock term holds and the lock value
      // matches, so the result is read-only. With mode actual 8, 8 & 128 = 0, so the first group
      // fails and the setting is read-write.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // The flag is removed only after one of the two branches has stored a value, so it is
      // cleared even when the new handling equals the old one.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // The notification names the same attr and idx that were just written, so it concerns only
      // this data set's copy of the attribute.
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// HI_LIM takes its handling from the same five reads as HI_HI_LIM and HI_PRI. It is editable
    /// exactly when the condition is true, because the true branch stores READ_WRITE.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // HMISTATELOCKING is fetched once per compared value when it is reached. Together the two
      // comparisons accept exactly 61955 and 61956, so any other value, 61954 or 61957 included,
      // fails the display-lock group.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // If any parameter read or cast throws, control leaves before this line. Dirty then stays
      // set for this attr and idx, and no observer is informed.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Worked case: DATASETSTATE 2, WRITE_LOCK 0, DOWNLOAD_ACTIVE 0. The write-lock term is false
    /// without the mode being read, so the first group is false and HMISTATELOCKING is skipped.
    /// DOWNLOAD_ACTIVE is then read and the result is READ.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The mode test masks a single bit. 128 & 128 and 200 & 128 both give 128 and pass, while
      // 127 & 128 gives 0 and fails, so the other bits of MODE_BLK2_ACTUAL have no effect.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Both branches reach this line, so READ and READ_WRITE results are flagged and announced
      // the same way.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// The result is written into the value field of the object returned by AttributeGetValue for
    /// attr and idx. No new value object is created here.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Each read is cast to the exact value class named here, so a parameter holding another
      // class throws InvalidCastException. A null return passes the cast and then throws
      // NullReferenceException on .value.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Worked case with a download: DATASETSTATE 1, WRITE_LOCK 1, mode 0, DOWNLOAD_ACTIVE 1. The
    /// mask gives 0, so the first group fails and HMISTATELOCKING is not read. DOWNLOAD_ACTIVE 1
    /// then makes the whole condition true and the handling READ_WRITE.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Short-circuit evaluation limits which parameters are read. WRITE_LOCK and the mode are
      // read only when DATASETSTATE is not 0. HMISTATELOCKING is read only when the first group
      // holds, and DOWNLOAD_ACTIVE only when everything to its left is false. A failing read or
      // cast therefore shows up only on the path that reaches it.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // No comparison with the previous handling is made before this point, so every call ends in
      // a flag clear and a notification, as long as no read has thrown.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// DATASETSTATE, WRITE_LOCK and DOWNLOAD_ACTIVE are read as CAttrValueEnum1, the mode as
    /// CAttrValueBitEnum1 and HMISTATELOCKING as CAttrValueEnum2. A change to how any of these
    /// parameters is stored has to be matched in every cast of every method here.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The same idx is passed to every parameter read and to the attribute itself, so the
      // handling for one data set is never computed from another set's values.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// A set write lock is not enough on its own. WRITE_LOCK 1 with mode bit 128 set, DATASETSTATE
    /// 1, HMISTATELOCKING 0 and no download still yields READ, because the display-lock group must
    /// also hold.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The fail-safe settings follow the same rule as the alarm limits and priorities above.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // FSAFE_TYPE reads the input block's mode, so a change to the output block's mode leaves its
      // handling as it was.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// FSAFE_VALUE is computed by its own call, separate from FSAFE_TYPE. Since both read the same
    /// parameters with the same idx, they get the same handling when computed against the same
    /// parameter values.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM38_FSAFE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// The block tag follows the same rule and uses the analog input block's mode.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_3_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The mode read here is analog_input_block_3's MODE_BLK2_ACTUAL, the same one the alarm and
      // fail-safe methods mask. With WRITE_LOCK 1, DATASETSTATE not 0 and a matching display lock,
      // bit 128 of that mode decides all of these settings together.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Example for the output block: DATASETSTATE 3, WRITE_LOCK 1, output mode 128, input mode 0,
    /// HMISTATELOCKING 61956, no download. The result is READ_WRITE, because only the output
    /// block's mode is consulted here.
    /// </summary>
    private static void StartCompute_attrIdx___analog_output_block_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The output-block methods test the analog output block's own MODE_BLK2_ACTUAL, while the
      // input-block methods test the analog input block's. The write lock, data set state, display
      // lock and download flag are shared by both.
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// STRATEGY reuses the TAG_DESC condition unchanged, including the output block's mode.
    /// </summary>
    private static void StartCompute_attrIdx___analog_output_block_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// ALERT_KEY is the third output-block setting on the full condition. Its handling can differ
    /// from an input-block setting's only through the two different mode parameters, since the
    /// other four reads are shared.
    /// </summary>
    private static void StartCompute_attrIdx___analog_output_block_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
      && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
      || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Unlike the other settings here, this one depends on the write lock alone.
    /// </summary>
    private static void StartCompute_attrIdx___analog_output_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Data set state, display lock and a running download are not consulted. MODE_BLK1_TARGET
      // therefore stays read-write during a download as long as WRITE_LOCK is not 1.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // The true branch stores READ_WRITE, so WRITE_LOCK 1 gives READ_WRITE and any other value, 0
      // or 2 alike, gives READ. With WRITE_LOCK 0 the result is READ even while DOWNLOAD_ACTIVE is
      // 1.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Only WRITE_LOCK is read before this point, so a failing read of DATASETSTATE,
      // HMISTATELOCKING, a mode or DOWNLOAD_ACTIVE cannot keep this method from clearing Dirty and
      // notifying.
      me.AttributeInformObservers(attr, idx);
    }
  }
}
