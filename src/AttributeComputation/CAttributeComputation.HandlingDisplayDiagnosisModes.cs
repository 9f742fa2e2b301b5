/*
 * Decides whether a set of display and diagnosis block parameters are READ or READ_WRITE, based on
 * the current values of other device parameters. Each static method receives the owning
 * CAttributeComputation as me, the attribute to set and an eOnOfflineIdx idx. It reads the
 * parameters it needs through me.m_DeviceInteraction.DevParameterGetValue for that same idx, casts
 * each result to its concrete value class and compares the value field. The chosen eHandling is
 * written into the attribute's CAttrValueHandling object. The Dirty flag is then cleared and
 * observers are informed, in that order. Nothing is kept between calls except the attribute store
 * and the device parameters that are read.
 */
namespace DeviceDriver.AttributeComputation {
  using System;
  using global::Types;
  using DeviceDriver.Types;

  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {

    // Attribute-Name:  DISPLAYTB_0_PARAM13_HMILCDCONTRAST_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM13_HMILCDCONTRAST_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Because && binds tighter than ||, this parses as ((DATASETSTATE == 0 || (WRITE_LOCK == 1
      // && Target_Access bit set in MODE_BLK2_ACTUAL)) && HMISTATELOCKING is 61955 or 61956) ||
      // DOWNLOAD_ACTIVE == 1, and true gives READ_WRITE. The bit test masks with 0x80: a mode
      // value of 0x81 gives 0x81 & 0x80 = 0x80 and passes, while 0x7F gives 0 and fails.
      // Short-circuiting means WRITE_LOCK and the mode are read only when DATASETSTATE is not 0.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956 ) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Done only after the new handling is stored, so the attribute loses its Dirty mark only
      // once it holds a freshly computed value.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers are notified last, so anything they read back from this attribute sees the new
      // handling with Dirty already cleared.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DISPLAYTB_0_PARAM14_HMIACCESSCODE_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM14_HMIACCESSCODE_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // This condition has no HMISTATELOCKING or DOWNLOAD_ACTIVE term: it is DATASETSTATE == 0 ||
      // (WRITE_LOCK == 1 && bit 0x80 set in MODE_BLK2_ACTUAL). Example: DATASETSTATE 1, WRITE_LOCK
      // 1 and mode 0x80 give READ_WRITE; the same values with WRITE_LOCK 0 give READ.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Cleared after the handling is written, whichever branch was taken.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers learn of the result only after the value and the flag have both been updated.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DISPLAYTB_0_PARAM16_HMIPRIVATECODE_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM16_HMIPRIVATECODE_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // The state 61956 is checked first and forces READ before any other parameter is read. The
      // else-if below groups differently from its siblings: it reads DATASETSTATE == 0 ||
      // (WRITE_LOCK == 1 && Target_Access bit && state 61955 or 61956) || DOWNLOAD_ACTIVE == 1.
      // Past the first check, the state can only match 61955, and DATASETSTATE == 0 alone yields
      // READ_WRITE. Example: state 61955, DATASETSTATE 1, WRITE_LOCK 1 and mode 0x80 give
      // READ_WRITE; state 61956 gives READ whatever the other values are.
      if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956 ) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Runs after the early READ branch as well, so every path ends with Dirty cleared.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Notification happens once per call, after the final handling is known.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DISPLAYTB_0_PARAM18_HMITST_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM18_HMITST_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Same rule as the contrast parameter. Example: DATASETSTATE 0, state 61956 and
      // DOWNLOAD_ACTIVE 0 make the first group true through DATASETSTATE alone, and the state
      // matches, so the result is READ_WRITE. With DATASETSTATE 0, a state other than 61955 or
      // 61956 and DOWNLOAD_ACTIVE 0, the result is READ.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Clears Dirty for this attribute under the same idx only.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers are told after the flag is cleared.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DISPLAYTB_0_PARAM19_HMIASSIGNLINE_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM19_HMIASSIGNLINE_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // A DOWNLOAD_ACTIVE value of 1 grants READ_WRITE on its own, regardless of DATASETSTATE,
      // WRITE_LOCK, the mode or the lock state, because it is OR-ed outside the && group.
      // DOWNLOAD_ACTIVE is read only when that group is false.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Resets Dirty now that the handling has been recomputed.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers are notified after the stored value changes.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DISPLAYTB_0_PARAM20_HMIHUNDREDPERCENTVAL_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM20_HMIHUNDREDPERCENTVAL_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Each cast assumes DevParameterGetValue returns the matching value class for that
      // parameter. A different runtime type makes the cast throw InvalidCastException, and then
      // the handling, the Dirty flag and the observers are all left unchanged.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Reached only if no cast above has thrown.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Last step, after the value and the flag are both settled.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DISPLAYTB_0_PARAM21_HMIFORMAT_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM21_HMIFORMAT_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // HMISTATELOCKING is fetched a second time when it does not equal 61955. Both reads use the
      // same parameter and idx.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Cleared after the assignment, never before it.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Informs observers of the handling that was just stored.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DISPLAYTB_0_PARAM22_HMIASSIGNLINE2_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM22_HMIASSIGNLINE2_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Every read passes the same idx that selects the attribute. The handling computed for one
      // eOnOfflineIdx therefore depends only on parameter values stored under that same index.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Clears Dirty for the attribute and idx that were just written.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Notifies observers once the computation is complete.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DISPLAYTB_0_PARAM23_HMIHUNDREDPERCENTVAL2_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM23_HMIHUNDREDPERCENTVAL2_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Example: DATASETSTATE 1 and WRITE_LOCK 0 make the first group false, so the lock state is
      // never read and only DOWNLOAD_ACTIVE == 1 can give READ_WRITE. Any other DOWNLOAD_ACTIVE
      // value gives READ.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Clears Dirty after either branch.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers are informed after the flag change.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DISPLAYTB_0_CHAR0_DisplayTB_character1_BLOCK_TAG_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DISPLAYTB_0_CHAR0_DisplayTB_character1_BLOCK_TAG_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // The block tag follows the same five-parameter rule as the display parameters above, using
      // the display block's MODE_BLK2_ACTUAL for the Target_Access bit.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Removes Dirty now that the handling is current.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Notification comes last.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DIAGTB_0_PARAM2_TAG_DESC_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DIAGTB_0_PARAM2_TAG_DESC_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // The diagnosis block methods test the Target_Access bit in DIAGTB's own MODE_BLK2_ACTUAL.
      // They still take the lock state from the display block's HMISTATELOCKING, and DATASETSTATE,
      // WRITE_LOCK and DOWNLOAD_ACTIVE from the same parameters as the display methods.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Clears Dirty after the handling is written.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers are told after both updates.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DIAGTB_0_PARAM3_STRATEGY_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DIAGTB_0_PARAM3_STRATEGY_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Example: DATASETSTATE 1, WRITE_LOCK 1 and a DIAGTB mode of 0x08 give 0x08 & 0x80 = 0, so
      // the first group fails. The result is then READ unless DOWNLOAD_ACTIVE is 1.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Clears Dirty whichever branch ran.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Informs observers after the value and the flag are set.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DIAGTB_0_PARAM4_ALERT_KEY_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DIAGTB_0_PARAM4_ALERT_KEY_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Same grouping as the other DIAGTB methods. A state of 61955 or 61956 is required unless
      // DOWNLOAD_ACTIVE is 1.
      if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, (eOnOfflineIdx)idx)).value == 0 // 0 == Disabled
          || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1 // True
          && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, (eOnOfflineIdx)idx)).value & 0x00000080) != 0x00000000)))// Target_Access
          && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61955 // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACTIVE
          || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, (eOnOfflineIdx)idx)).value == 61956) // SMC_DE_IN__HMILOCALSTATELOCKING____ALARMACKNOWLEDGED
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, (eOnOfflineIdx)idx)).value == 1) // SMC_EN__DOWNLOAD_ACTIVE__INACTIVE
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Clears Dirty for this attribute under this idx.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers are informed as the final step.
      me.AttributeInformObservers(attr, idx);
    }

    // Attribute-Name:  DIAGTB_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr
    // Attribute-Type:  cil_handling_attr
    private static void StartCompute_attrIdx_DIAGTB_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr
        (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
      // Only WRITE_LOCK decides here. A value of 1 gives READ_WRITE, and any other value,
      // including 0, gives READ. No mode bit, data set state, lock state or download parameter is
      // read.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, (eOnOfflineIdx)idx)).value == 1) // True
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
      else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
      // Runs in both branches, after the handling is stored.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers are notified once the new handling is in place.
      me.AttributeInformObservers(attr, idx);
    }

  }
}
