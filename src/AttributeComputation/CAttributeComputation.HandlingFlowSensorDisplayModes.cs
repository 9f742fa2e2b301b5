/*
 * Decides, for a set of attributes, whether each one is offered as READ or READ_WRITE. It reads
 * device parameter values through m_DeviceInteraction and compares them with fixed values. Every
 * method is static and takes the owning CAttributeComputation as me, the attribute and the
 * online/offline index. The same index is used for the parameter reads and the attribute write, so
 * each data set's handling follows only from that set's parameter values. After writing the
 * handling, each method removes the Dirty flag and then informs the attribute's observers. Three
 * condition shapes occur: one HMI locking value; two locking values plus a download-active
 * override; and a plain write-lock check.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
  /// <summary>
  /// This class supports the Init call from DD tabs to compute attribute values if needed from databaseparameter values.
  /// It also supports computation of attribute values if corresponding database parameters got new values.
  /// </summary>
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    #region static
    // the start handlings for each attribute  

    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM31_SENSSONICZEROPOINTSTAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {

			// READ_WRITE needs both halves. First, the data set state is 0, or the write lock is 1
			// while bit 0x80 of the FLOWTBP92 actual mode is set. Second, the HMI locking value is
			// exactly 61956. Because || short-circuits, the write lock and mode are not read when
			// the state is 0. Example: state 1, lock 1 and mode 0x88 give 0x88 & 0x80 = 0x80, so
			// the first half holds, but locking 61955 still yields READ.
			if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
				(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
			}
			// The flag is cleared after the handling is written and before observers are informed,
			// so every observer sees the computed value with Dirty already removed.
			// Moving this below the notification would let observers see the flag still set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			me.AttributeInformObservers(attr, idx);
		}

    /// <summary>
    /// Uses the same condition and the same parameters as the zero-point status method above. For
    /// any given set of parameter values, the four sensor attributes in this group therefore end up
    /// with the same handling.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM32_SENSSONICPARACORRFACTOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {

			// Each DevParameterGetValue result is cast to the concrete value class expected for
			// its parameter: CAttrValueEnum1, CAttrValueBitEnum1 or CAttrValueEnum2. If the
			// returned value object has another type, the cast throws InvalidCastException before
			// any handling is written.
			if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
				(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
			}
			// Runs after either branch, so Dirty is removed whether READ or READ_WRITE was chosen.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed on every call, even when the handling equals its previous
			// value, because no comparison with the old value is made.
			me.AttributeInformObservers(attr, idx);
		}

    /// <summary>
    /// Only the locking value 61956 unlocks this attribute. A locking value of 61955, which opens
    /// the supervision and display attributes further down, still leaves this one READ.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM33_SENSSONICPARASENSORCABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {

			// The && after the parenthesised || group is evaluated only when that group is true.
			// If neither the data set state nor the lock-and-mode pair qualifies, the HMI locking
			// parameter is never read and the result is READ.
			if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
				(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			me.AttributeInformObservers(attr, idx);
		}

    /// <summary>
    /// Same rule as the three sensor attributes before it; the handling is written into the value
    /// object that AttributeGetValue returns for this attribute and index.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM34_SENSSONICCABLELENGTH_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {

			// Example of the lock path failing: state 1 and lock 0 make the inner && false
			// whatever the mode bit is. So the result is READ even with mode 0x80 and locking
			// 61956.
			if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
				(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Notification comes last, after the handling has been written and Dirty cleared, as
			// in the other methods of this file.
			me.AttributeInformObservers(attr, idx);
		}

    /// <summary>
    /// Uses a wider rule than the sensor attributes above. The result is READ_WRITE when (state 0,
    /// or lock 1 with mode bit 0x80) holds and locking is 61955 or 61956, or when download-active
    /// is 1.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM35_SUPERVISIONSIMMEASVAR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // Since && binds tighter than ||, the download-active test stands on its own. Example:
        // state 1, lock 0, locking 0 and download 1 make the first group false, but the final ||
        // gives READ_WRITE. When the first group is already true, download-active is not read. The
        // locking parameter is fetched a second time whenever its first read is not 61955.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        // Dirty is removed on both branches, including the download-active case.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// Shares the exact rule of the simulation measured-variable method above, so both supervision
    /// simulation attributes switch handling together.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM36_SUPERVISIONSIMVAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // Example: state 0, locking 61955 and download 0 give true && true, so READ_WRITE. With
        // locking 61957 and download 0, both parts fail and the result is READ.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// The block tag attribute of FLOWTBP92 uses the wider two-value rule, not the single-value
    /// rule of the sensor attributes.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_CHAR0_trdblock_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // The mode bit tested here comes from the FLOWTBP92 block's own MODE_BLK2_ACTUAL. The
        // DISPLAYTB attributes below read the DISPLAYTB block's mode instead.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// From here on, DISPLAYTB attributes keep the same shape but test bit 0x80 of
    /// DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL. The FLOWTBP92 mode therefore plays no part in their
    /// handling.
    /// </summary>
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // Example: state 1, lock 1, DISPLAYTB mode 0x80, FLOWTBP92 mode 0, locking 61956 and
        // download 0. The lock path holds here, so this attribute is READ_WRITE, while the
        // FLOWTBP92 attributes above would be READ for the same values.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        // Observers see the new handling only after Dirty has already been removed.
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// Same display rule as the tag description above; only the attribute written differs.
    /// </summary>
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // Locking 61955 and 61956 both satisfy the middle group; any other locking value leaves
        // download-active as the only way to READ_WRITE.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// Same display rule again, applied to the alert key attribute.
    /// </summary>
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // When the data set state is 0, the lock and mode reads are skipped. The decision then
        // rests on the locking value, or on download-active.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// The mode target attribute depends on the write lock alone: 1 gives READ_WRITE and any other
    /// value gives READ. Data set state, mode, HMI locking and download-active are not consulted
    /// here.
    /// </summary>
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // Example: lock 1 with locking 0 and download 0 still gives READ_WRITE here, although
        // every other attribute in this file would be READ for the same values.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        // Dirty is cleared on both outcomes of the lock test.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// Permitted mode uses the full display rule, unlike the target mode above, so it can stay READ
    /// while target is READ_WRITE.
    /// </summary>
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // Example: lock 1, mode bit clear, state 1, locking 61956 and download 0. The first group
        // fails, so the result is READ, whereas the target method gives READ_WRITE.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// Normal mode shares the permitted-mode rule exactly.
    /// </summary>
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // Same parameter reads as the permitted-mode method, in the same order and with the same
        // short-circuit points.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// The HMI language attribute follows the display rule.
    /// </summary>
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM11_HMILANGUAGE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // Download-active equal to 1 overrides every other parameter and gives READ_WRITE.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        // Observers are notified once per computation, after the handling and flag updates.
        me.AttributeInformObservers(attr, idx);
      }
    }

    /// <summary>
    /// The HMI damping attribute follows the same display rule as the language attribute.
    /// </summary>
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM12_HMIDAMPING_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      
      {
        // Example: state 0, locking 61956 and download 0 give READ_WRITE. State 0 with locking 0
        // gives READ, unless download-active is 1.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
           (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
          (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 ||
          ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ||
          ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
     
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
        // Removing Dirty here marks this damping handling as computed for this index.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        // Last step, as in every method in this file: informing observers after the flag is
        // cleared.
        me.AttributeInformObservers(attr, idx);
      }
    }
    #endregion
  }
}
