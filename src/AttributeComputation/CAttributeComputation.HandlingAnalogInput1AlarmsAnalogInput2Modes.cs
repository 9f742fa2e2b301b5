/*
 * Decides, for attributes of two analog input blocks, whether each may be written, by reading
 * device parameter values through m_DeviceInteraction and storing eHandling.READ_WRITE or
 * eHandling.READ in the attribute's CAttrValueHandling. Each method receives the owning
 * CAttributeComputation as me, plus the attribute and an online/offline index. That same index is
 * used for every parameter read and for the attribute write, so each index gets its own result.
 * Most methods share one condition built from a dataset state, the resource block write lock, a
 * mode bit of the matching analog input block, a display locking value and a download flag. After
 * writing, every method clears the Dirty flag and only then informs observers.
 */
namespace DeviceDriver.AttributeComputation
{


using DeviceDriver.Types;
using global::Types;


	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region ___Section for (attr) cil_handling___
		/// <summary>
		/// Computes handling for LO_LO_PRI of analog input block 1. Most methods below repeat this
		/// shape, so the notes on this method hold for them unless a later comment says otherwise.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         // Because && binds tighter than ||, this reads as: ((DATASETSTATE == 0 or (WRITE_LOCK
	         // == 1 and bit 128 of block 1's MODE actual is set)) and HMISTATELOCKING is 61955 or
	         // 61956) or DOWNLOAD_ACTIVE == 1. Example: DATASETSTATE 1, WRITE_LOCK 1, MODE actual
	         // 0x88 (0x88 & 128 = 128) and locking 61956 give READ_WRITE. With locking 61957 the
	         // result is READ unless DOWNLOAD_ACTIVE is 1. Each explicit cast throws
	         // InvalidCastException if the stored value is not of that type.
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        // Dirty is cleared after the handling has been written on either branch, so the flag
	        // is never cleared while the attribute still holds its previous handling.
	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        // Notification comes last, once both the value and the flags are final. Both branches
	        // reach it, so observers are informed even when the computed handling equals the old
	        // one.
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for LO_LO_LIM of block 1, with the same condition and outcomes as the LO_LO_PRI
		/// method.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         // Short-circuit order matters for which parameters are fetched. When DATASETSTATE is
	         // 0, WRITE_LOCK and MODE are not read. When the left conjunct is false,
	         // HMISTATELOCKING is skipped and only DOWNLOAD_ACTIVE decides. HMISTATELOCKING is
	         // fetched a second time when the 61955 comparison fails.
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        // Runs after the if/else, so the flag is cleared whichever handling was chosen.
	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for FSAFE_TYPE of block 1, decided by the shared condition against block 1's
		/// mode.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM37_FSAFE_TYPE_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         // DOWNLOAD_ACTIVE == 1 alone is enough. With DATASETSTATE 1, WRITE_LOCK 0 and any
	         // locking value, a download flag of 1 still yields READ_WRITE, because it sits
	         // outside the && group.
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for FSAFE_VALUE of block 1, using the same rule as FSAFE_TYPE, so the two
		/// attributes always receive the same handling for a given index.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM38_FSAFE_VALUE_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         // Example with the mode bit clear: DATASETSTATE 1, WRITE_LOCK 1, MODE actual 0x08
	         // gives 0x08 & 128 = 0, so the left group is false and the result is READ unless
	         // DOWNLOAD_ACTIVE is 1.
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        // Clearing and notifying stay in this order here too, and they run whichever branch
	        // was taken.
	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for the BLOCK_TAG character entry of block 1. It still tests block 1's MODE
		/// actual, like the other block 1 methods.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         // WRITE_LOCK and the mode bit only matter when DATASETSTATE is not 0. When
	         // DATASETSTATE is 0, the display locking value and the download flag alone decide.
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }


		/// <summary>
		/// First of the block 2 methods. Only the mode parameter changes, to analog_input_block_2's
		/// MODE actual. The dataset state, write lock, display locking and download flag are the
		/// same parameters the block 1 methods read.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM2_TAG_DESC_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         // Block 2's mode bit 128 is tested here, so block 1's mode has no effect on block 2
	         // attributes.
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        // Same post-processing as every other method here: clear Dirty, then inform observers.
	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for STRATEGY of block 2, using the shared condition against block 2's mode.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM3_STRATEGY_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for ALERT_KEY of block 2. Its outcome matches TAG_DESC and STRATEGY for the
		/// same parameter values and index.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM4_ALERT_KEY_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for MODE target of block 2. Unlike its neighbours, this method uses a single
		/// test.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         // Only WRITE_LOCK == 1 gives READ_WRITE, and any other value, 0 included, gives READ.
	         // Dataset state, mode, display locking and the download flag are not consulted. For
	         // example, DOWNLOAD_ACTIVE 1 with WRITE_LOCK 0 yields READ here, whereas the shared
	         // condition would give READ_WRITE.
	         if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for MODE permitted of block 2, back on the shared condition with block 2's
		/// mode.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for MODE normal of block 2. It follows the shared condition, not the
		/// write-lock-only rule of MODE target.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         // Example: DATASETSTATE 0, locking 61955, DOWNLOAD_ACTIVE 0 gives READ_WRITE without
	         // WRITE_LOCK or MODE being read.
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for the status part of SIMULATE on block 2, using the shared condition.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for the value part of SIMULATE on block 2. It uses the same rule as the status
		/// part, so both carry equal handling per index.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        me.AttributeInformObservers(attr, idx);
	    }

		/// <summary>
		/// Handling for the enable/disable part of SIMULATE on block 2. The shared condition
		/// applies only after a BLOCK_ERR gate.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(  CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
	    {
	         // The nested ifs have no braces: the first else binds to the inner if, and the final
	         // else binds to this outer test. If bit 8 of BLOCK_ERR is clear, the result is READ
	         // regardless of the shared condition, even with DOWNLOAD_ACTIVE 1. Example: BLOCK_ERR
	         // 0x0C (0x0C & 8 = 8) passes the gate and the shared condition decides; 0x04 gives
	         // READ.
	         if((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0)
	        if(	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
	         		||	(	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	         			&&	((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
	         		)
	         	)
	         	&&	(	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 )
	         		||	(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
	         	)
	         	||	(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
	         ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ; else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;

	        // Reached by all three assignment paths, so Dirty is cleared whether the gate or the
	        // shared condition produced READ.
	        me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty/* atrFlagsIsInvalid */);
	        // Observers are informed for every outcome, including the gated READ.
	        me.AttributeInformObservers(attr, idx);
	    }
		#endregion
	}
}
