/*
 * Decides for a set of flow-block parameters whether each one's handling attribute is READ or
 * READ_WRITE, using current device parameter values read through m_DeviceInteraction. Each method
 * evaluates one boolean rule over the dataset state, the write lock, bit 128 of the actual mode,
 * display state locking and download activity, and it fetches each of these with the idx it was
 * given. It then copies the result into the CAttrValueHandling that AttributeGetValue returns for
 * the same attr and idx, clears that attribute's Dirty flag and informs its observers, in that
 * order. There are three rule shapes. PARAM11 uses only the lock group. The methods from PARAM14
 * through PARAM28 add a display locking check and a download override. PARAM29 and PARAM30 require
 * display locking 61956 and have no override. The methods are static and take the instance as me,
 * so the only state they share is that object's device interaction and attribute store.
 */
using global::Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    #region attribute compute methods

    /// <summary>
    /// Handling for PARAM11. The result is READ_WRITE when the dataset state is 0, or when the
    /// write lock is 1 and bit 128 of the actual mode is set, and READ otherwise. Unlike the later
    /// rules, it reads neither display locking nor download activity.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM11_HMIACCESSCODE_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: dataset state 3, write lock 1 and actual mode 0x81 give 0x81 & 128 = 128, so the
      // result is READ_WRITE. With actual mode 0x01 the mask yields 0 and the result is READ.
      // Each DevParameterGetValue result must be of the type it is cast to, and the attribute
      // value must be a CAttrValueHandling. Otherwise `as` yields null and `.value` throws
      // NullReferenceException. Every read uses the same idx as the attribute being computed.
      var __attrValue =
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      // The value is written first, then Dirty is cleared, then observers are informed. An
      // observer that reads the attribute during notification therefore already sees the new
      // handling without the not-calculated flag.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      // Observers are informed on every run, even when the handling did not change, because the
      // code never compares the old value with the new one before writing it.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM14. The result is READ_WRITE when ((dataset state 0 or (write lock 1 and
    /// mode bit 128)) and display locking is 61955 or 61956), or when a download is active.
    /// Otherwise it is READ. The download check stands alone, so it makes the parameter READ_WRITE
    /// whatever the other states are.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: dataset state 0, display locking 61955 and download 0 give READ_WRITE. The same
      // inputs with display locking 0 give READ, because the lock group needs one of the two
      // display locking values. Any state with download 1 gives READ_WRITE. Display locking is
      // fetched twice, both times with the same idx.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      // Only Dirty is passed to AttributeDelFlags, so this step targets the not-calculated marker
      // and no other attribute flag.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      // Observers receive only attr and idx, not the new value, so they have to read the attribute
      // back to see the handling that was just stored.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM16, with the same rule as PARAM14. The lock group together with display
    /// locking 61955 or 61956 gives READ_WRITE, and so does download active 1 on its own.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM16_SYSUNITFLOWSPEED_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: dataset state 2, write lock 1 and actual mode 0xC0 give 0xC0 & 128 = 128, so the
      // lock group holds. With display locking 61956 and download 0, the result is READ_WRITE.
      // With write lock 0 instead, the lock group fails, and only download 1 could still give
      // READ_WRITE.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      // The flag is cleared and the notification sent with the same attr and idx used for the
      // write above, so both refer to the slot that was just updated.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM19, with the PARAM14 rule: the lock group and display locking 61955 or
    /// 61956, or else an active download.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM19_SYSUNITNOMINALDIAMETER_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Because || and && short-circuit, the write lock and mode are fetched only when the dataset
      // state is not 0, and download activity only when the left group is false. With dataset
      // state 0 and display locking 61955, this method makes just two DevParameterGetValue calls:
      // dataset state once and display locking once.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM20, with the PARAM14 rule. Download active 1 makes it READ_WRITE whatever
    /// the lock and display states are.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM20_PROCPARAASSIGNLOWFLOW_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: dataset state 1, write lock 1 and mode 0x7F give 0x7F & 128 = 0, so the lock
      // group fails. Display locking is then not read at all, and download 0 gives READ.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM21, with the same three-part rule as PARAM14: lock group, display locking
    /// 61955 or 61956, and download override.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM21_PROCPARALOWFLOWCUTONVAL_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: the lock group holds and display locking is 61957. That matches neither 61955 nor
      // 61956, so the result depends only on download activity: 1 gives READ_WRITE and 0 gives
      // READ. Display locking is read twice here because the first comparison failed.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM23, with the PARAM14 rule and the same display locking values and download
    /// override.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM23_PROCPARALOWFLOWCUTHYST_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // The mode is read as CAttrValueBitEnum1 and tested with a mask instead of an equality
      // check, so other bits set next to 128 do not matter: 0xFF and 0x80 both pass, and 0x40
      // fails.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM24, with the PARAM14 rule: the lock group and display locking 61955 or
    /// 61956, or an active download.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM24_PROCPARAZEROPOINTADJ_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: download 1 with dataset state 5 and write lock 0. The left group is false, so
      // display locking is skipped, and the download check alone yields READ_WRITE.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM25, with the PARAM14 rule, so a running download alone is enough for
    /// READ_WRITE.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM25_SYSPARAINSTALLEDDIRECTION_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: dataset state 0, display locking 61955 and download 1. The left group is already
      // true, so the download flag is never read, and the result is READ_WRITE either way.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM26, with the PARAM14 rule over dataset state, write lock, mode bit 128,
    /// display locking and download.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM26_SYSPARAFLOWDAMPING_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // The dataset state must be exactly 0 and the write lock exactly 1. Values such as dataset
      // state 3 or write lock 2 count as false in these comparisons and fall through to the mode
      // and download checks.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM27, with the PARAM14 rule: READ_WRITE for the lock group with display
    /// locking 61955 or 61956, or for download active 1.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM27_SYSPARAPOSITIVEZERORETURN_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: dataset state 0, display locking 0 and download 0. The lock group holds, but
      // display locking fails both comparisons and the download is off, so the result is READ.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM28, the last parameter that uses the PARAM14 rule with its download
    /// override.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM28_SYSPARAMEASURINGMODE_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // The conditional chooses between two newly built CAttrValueHandling objects. Only the value
      // field of the chosen one is copied below, and the object itself is not stored.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61955 ||
         (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956) ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM29, with a narrower rule than PARAM14 to PARAM28. The lock group must hold
    /// and display locking must be exactly 61956. The value 61955 leaves it READ, and download
    /// activity is not read, so a running download alone does not make this parameter READ_WRITE.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM29_SENSSONICPARACALIBRATIONFACTOR_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: dataset state 0, display locking 61955 and download 1 give READ. The same
      // inputs with display locking 61956 give READ_WRITE.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      // Dirty is cleared and observers informed here as well, including when display locking 61955
      // leaves the parameter READ.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Handling for PARAM30, with the same rule as PARAM29: the lock group and display locking
    /// exactly 61956, and no download check.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM30_SENSSONICPARAZEROPOINT_cil_handling_attr(
      CAttributeComputation me,
      eAttributeIdx attr,
      eOnOfflineIdx idx)
    {
      // Example: write lock 1, mode 0x80 and display locking 61956 give READ_WRITE even with
      // dataset state 4, because the write-lock branch stands in for dataset state 0. Display
      // locking is read once, and only after the lock group holds.
      var __attrValue =
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 &&
        ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0) &&
        (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx) as CAttrValueEnum2).value == 61956
        ? new Types.CAttrValueHandling((global::Types.eHandling.READ_WRITE))
        : new Types.CAttrValueHandling((global::Types.eHandling.READ));

      (me.AttributeGetValue(attr, idx) as Types.CAttrValueHandling).value = __attrValue.value;
      
      // Dirty is cleared only after the value copy. If a read or cast above throws, the method
      // exits before this line, so the flag stays set and observers are not informed.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
      me.AttributeInformObservers(attr, idx);
    }

    #endregion
  }
}
