/*
 * Decides whether each discrete output block parameter attribute gets the handling READ_WRITE or
 * READ. There is one static method per parameter, and each is called with the owning instance as
 * me, an attribute index and an online/offline index. Each method fetches device parameter values
 * for that index through m_DeviceInteraction and evaluates one boolean rule over DATASETSTATE,
 * WRITE_LOCK, the actual block mode, HMISTATELOCKING and DOWNLOAD_ACTIVE. It writes the result
 * into the CAttrValueHandling obtained from AttributeGetValue, then clears the attribute's Dirty
 * flag, then informs observers, always in that order. Every method applies the same rule except
 * the SIMULATE ENABLE_DISABLE handler, which first requires a BLOCK_ERR bit and otherwise yields
 * READ.
 */
using Types;
using DeviceDriver.Types;


namespace DeviceDriver.AttributeComputation {
public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods  {



     /// <summary>
     /// Sets the handling of MODE_BLK.NORMAL for one dataset index. Example: DATASETSTATE 1,
     /// WRITE_LOCK 1, actual mode 136 (136 &amp; 128 = 128), HMISTATELOCKING 61956, DOWNLOAD_ACTIVE
     /// 0 gives READ_WRITE. The same inputs with HMISTATELOCKING 61954 give READ.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      // && binds tighter than ||, so this reads ((DATASETSTATE == 0 || (WRITE_LOCK == 1 && actual
      // mode has bit 128)) && HMISTATELOCKING is 61955 or 61956) || DOWNLOAD_ACTIVE == 1.
      // DOWNLOAD_ACTIVE == 1 alone gives READ_WRITE whatever the other values are. The locking test
      // always applies to the first group, whichever of its two branches holds.
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     // Dirty is cleared only after the handling is stored. If a cast in the condition throws,
     // the method stops before this line, so the flag stays set and no observer is told.
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     // Observers are told only after the handling is written and Dirty is cleared. Calling this
     // earlier would notify them while the previous handling and the Dirty flag were still in
     // place.
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Applies the same rule to the SP STATUS attribute. Example: DATASETSTATE 0, HMISTATELOCKING
     /// 61955 and DOWNLOAD_ACTIVE 0 give READ_WRITE. Because DATASETSTATE == 0 already makes the
     /// left side of the inner OR true, WRITE_LOCK and the actual mode are never fetched.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM8_SP_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      // Every DevParameterGetValue call here passes the same idx, so the decision combines values
      // from a single online or offline set only.
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     // Both branches of the if/else assign a handling, so Dirty is cleared whether the result is
     // READ or READ_WRITE.
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for SP VALUE. Example: DATASETSTATE 1, WRITE_LOCK 0, HMISTATELOCKING 61956 and
     /// DOWNLOAD_ACTIVE 0 give READ. The first group is false, so &amp;&amp; short-circuits,
     /// HMISTATELOCKING is not even fetched, and its permitted value cannot lift the result.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM8_SP_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      // HMISTATELOCKING is fetched by two separate calls, and the second call happens only when
      // the first value is not 61955. Any other value, for example 0, fails both comparisons.
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     // Clearing Dirty here follows the assignment above, so a caller that checks the flag sees it
     // cleared only once a handling has been written.
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for OUT VALUE. Example: DATASETSTATE 1, WRITE_LOCK 1, actual mode 128,
     /// HMISTATELOCKING 0 and DOWNLOAD_ACTIVE 0. The first group is true because 128 &amp; 128 =
     /// 128, but the locking test fails, so the result is READ.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM9_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      // The mode test looks only at the bit with value 128. An actual mode of 8 gives 8 & 128 = 0,
      // so WRITE_LOCK 1 alone does not satisfy that branch. A mode of 255 gives 128, so it does.
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for SIMULATE STATUS. DOWNLOAD_ACTIVE is fetched last, and only when the left side
     /// of the outer OR is false. Example: DATASETSTATE 1, WRITE_LOCK 0 and DOWNLOAD_ACTIVE 1 give
     /// READ_WRITE without HMISTATELOCKING ever being read.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM10_SIMULATE_D1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      // Each fetched value is cast to a fixed class. CAttrValueEnum1 is used for DATASETSTATE,
      // WRITE_LOCK and DOWNLOAD_ACTIVE, CAttrValueBitEnum1 for the actual mode, and
      // CAttrValueEnum2 for HMISTATELOCKING. A value of another type makes the cast throw
      // InvalidCastException, and a null value makes the .value access throw.
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for SIMULATE VALUE, without the BLOCK_ERR gate that ENABLE_DISABLE adds.
     /// WRITE_LOCK must equal exactly 1: with WRITE_LOCK 2, actual mode 128 and DATASETSTATE 1, the
     /// first group is false, so the result depends on DOWNLOAD_ACTIVE alone.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM10_SIMULATE_D2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Handling for SIMULATE ENABLE_DISABLE. It is the only method here with two levels of if, and
     /// the only one that reads BLOCK_ERR, which it casts to CAttrValueBitEnum2 rather than the
     /// CAttrValueBitEnum1 used for the actual mode.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM10_SIMULATE_D5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      // Only this handler is gated by bit value 8 of the resource block BLOCK_ERR. While that bit
      // is clear the result is READ, even with DOWNLOAD_ACTIVE at 1. Example: BLOCK_ERR 12
      // gives 12 & 8 = 8, so the inner rule decides; BLOCK_ERR 4 gives 0, so the else branch runs.
      if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR,idx)).value & (uint) 8  )!= 0 /* TRUE */)     {
       // This inner rule is identical to the one in the other handlers. It is evaluated only when
       // the BLOCK_ERR bit is set; while that bit is clear, none of these five parameters is
       // fetched and only BLOCK_ERR is read.
       if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
         ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
           ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
         ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
         (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))      ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
       else      ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
      }
      else
      {
       ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
      }
     // The inner READ_WRITE, inner READ and outer READ paths all converge here, so Dirty is
     // cleared and observers are informed whichever branch assigned the handling.
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for PV_STATE. Any DATASETSTATE other than 0, for example 2, moves the first group
     /// onto the WRITE_LOCK branch. With WRITE_LOCK 1, actual mode 136 and HMISTATELOCKING 61955,
     /// the result is READ_WRITE.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM11_PV_STATE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      // Apart from the BLOCK_ERR gate in ENABLE_DISABLE, this condition is copied unchanged into
      // every handler. A change to the rule has to be made in each copy, or the parameters will
      // disagree on their handling.
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for XD_STATE. Example: DATASETSTATE 0, HMISTATELOCKING 61954 and DOWNLOAD_ACTIVE
     /// 0 give READ. DATASETSTATE 0 satisfies only the first group, and the locking value matches
     /// neither accepted number.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM12_XD_STATE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      // Result table for the first group when HMISTATELOCKING is 61956: DATASETSTATE 0 passes;
      // DATASETSTATE 1 with WRITE_LOCK 1 and mode bit 128 set passes; DATASETSTATE 1 with
      // WRITE_LOCK 0 fails.
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for GRANT_DENY GRANT. Example: DATASETSTATE 1, WRITE_LOCK 1, actual mode 0,
     /// HMISTATELOCKING 61955 and DOWNLOAD_ACTIVE 0 give READ, because 0 &amp; 128 = 0 leaves the
     /// first group false.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM13_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for GRANT_DENY DENY. It matches the GRANT handler exactly, so both attributes
     /// always receive the same handling for a given idx.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM13_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for IO_OPTS. Example: DOWNLOAD_ACTIVE 1 gives READ_WRITE even with DATASETSTATE
     /// 1, WRITE_LOCK 0 and HMISTATELOCKING 0, since the final || stands apart from both grouped
     /// tests.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM14_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     me.AttributeInformObservers(attr,idx);
     }

     /// <summary>
     /// Same rule for STATUS_OPTS. Example: DATASETSTATE 0, HMISTATELOCKING 61956 and
     /// DOWNLOAD_ACTIVE 0 give READ_WRITE, with WRITE_LOCK and the actual mode left unread.
     /// </summary>
     static void StartCompute_attrIdx___discrete_output_block_0_PARAM15_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)   {
      if ( ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 
        ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)  && 
          ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (uint) 128  )!= 0 /* TRUE */)) ) && 
        ( (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955) || 
        (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956) ) ||
        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
      else     ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;
     // The flag is removed only for this attr and idx. The same attribute under the other
     // online/offline index keeps its Dirty flag until a call is made for that index.
     me.AttributeDelFlags(attr,idx, tAttributeFlags.Dirty );
     // Notification is per attribute and index, so observers of the same attribute under the other
     // index are not informed by this call.
     me.AttributeInformObservers(attr,idx);
     }

}

}
