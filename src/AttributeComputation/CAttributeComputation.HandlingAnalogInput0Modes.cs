/*
 * Decides, for each of several analog input block parameters, whether its handling attribute is
 * READ_WRITE or READ, based on the current values of other device parameters. Each private static
 * method takes the owning instance as `me` and reads the deciding parameters through
 * `me.m_DeviceInteraction.DevParameterGetValue` at the given `eOnOfflineIdx`. It then writes the
 * result into the attribute object returned by `AttributeGetValue`, clears the Dirty flag and
 * informs observers, in that order. Most of the methods share one compound condition, the
 * MODE_BLK1_TARGET method tests only WRITE_LOCK, and the SIMULATE5_ENABLE_DISABLE method first
 * requires a BLOCK_ERR bit.
 */
using System;
using global::System.Threading;
using global::System.Collections;
using global::System.Diagnostics;
using global::Types;
using global::System.Xml;
using global::System.Text.RegularExpressions;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
  {
    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM2_TAG_DESC->__analog_input_block_0_PARAM2_TAG_DESC attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // The decision above parses as ((DATASETSTATE == 0 || (WRITE_LOCK == 1 && (MODE_BLK2_ACTUAL
      // & 128) != 0)) && (HMISTATELOCKING == 61955 || HMISTATELOCKING == 61956)) ||
      // DOWNLOAD_ACTIVE == 1. For example, DATASETSTATE 0, HMISTATELOCKING 61955 and
      // DOWNLOAD_ACTIVE 0 yield READ_WRITE whatever WRITE_LOCK and the mode hold. Clearing Dirty
      // only after the value is written marks the new handling as current.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Observers are informed last, after the value is set and Dirty is removed, so anything they
      // read back through this object already shows the new handling without the Dirty flag.
      // Calling this before the write would hand them the old handling.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM3_STRATEGY->__analog_input_block_0_PARAM3_STRATEGY attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // The short-circuiting operators decide which parameters are actually read. When
      // DATASETSTATE is 0, WRITE_LOCK and MODE_BLK2_ACTUAL are skipped. When the whole left
      // conjunct is true, DOWNLOAD_ACTIVE is never read. When that conjunct is false,
      // DOWNLOAD_ACTIVE is still read and can on its own produce READ_WRITE.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Both branches reach this notification, so observers are informed on every completed run,
      // whether the handling changed or stayed the same.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM4_ALERT_KEY->__analog_input_block_0_PARAM4_ALERT_KEY attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // Example of a READ result: DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0 (bit 128
      // clear), HMISTATELOCKING 61956 and DOWNLOAD_ACTIVE 0. The inner OR is false, so the left
      // conjunct is false. DOWNLOAD_ACTIVE is not 1, so the else branch assigns READ.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Notification follows the flag removal here just as in every other method in this class, so
      // observers see a consistent, non-dirty attribute.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET->__analog_input_block_0_PARAM5_MODE_BLK1_TARGET attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //"resource_block.WRITE_LOCK" = "Not locked"
      if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // Unlike the shared rule, this method consults only WRITE_LOCK. A value of exactly 1 gives
      // READ_WRITE; any other value, such as 0 or 2, gives READ. DATASETSTATE, the block mode,
      // HMISTATELOCKING and DOWNLOAD_ACTIVE have no influence on this attribute.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Because only one parameter is read, observers of this attribute are informed whenever this
      // method runs, with a result that depends on WRITE_LOCK alone.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED->__analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // The mode test masks MODE_BLK2_ACTUAL with 128 and checks for a non-zero result, so only
      // that single bit matters and the other bits are ignored. For example, 136 (128 + 8) passes
      // and 8 fails. The test is only reached when DATASETSTATE is not 0 and WRITE_LOCK is 1.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Observers are informed only after the Dirty flag has been removed, matching the order used
      // throughout this class.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM5_MODE_BLK4_NORMAL->__analog_input_block_0_PARAM5_MODE_BLK4_NORMAL attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // DOWNLOAD_ACTIVE == 1 is the outermost OR term, so it gives READ_WRITE even when
      // HMISTATELOCKING is neither 61955 nor 61956 and DATASETSTATE and WRITE_LOCK would otherwise
      // deny it. For example, HMISTATELOCKING 0 with DOWNLOAD_ACTIVE 1 still yields READ_WRITE.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // This notification runs whether the READ_WRITE or the READ branch was taken.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS->__analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // HMISTATELOCKING is fetched up to twice, both times with the same idx, and only the exact
      // values 61955 and 61956 satisfy that conjunct. A neighbouring value such as 61957 fails it,
      // and the result then depends on DOWNLOAD_ACTIVE alone.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Every run ends with this notification, after the new handling has been written and Dirty
      // removed.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE->__analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // Each fetched value is cast to a concrete type (CAttrValueEnum1, CAttrValueBitEnum1 or
      // CAttrValueEnum2) before `.value` is read. If a stored value has another runtime type, the
      // cast throws InvalidCastException. The method then exits before this flag removal and the
      // notification below, leaving the attribute still marked Dirty.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Observers therefore receive no notification for a run that threw during the condition;
      // they are informed only when a handling value was actually assigned.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE->__analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //If the device is online and the "resource_block.BLOCK_ERR.Simulate_Active" is
      //asserted, the device shall be online and the block mode_block actual is
      //IS, the "resource_block.WRITE_LOCK" = "Unlocked", the  "DISPLAYTB.HMIStateLocking" = "Write With
      //SA" or "Write With AA" then this attribute r/w, otherwise this attribute
      //shall be read_only.
      if (((((DeviceDriver.Types.CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR,idx)).value & 8)) != 0)
      {
      // This is the same compound rule used by the other methods, but it is evaluated only when
      // bit 8 of resource block BLOCK_ERR is set. With that bit clear, none of the parameters in
      // this condition are read.
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      }
      else
      {
      ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // Two-level decision. For example, with BLOCK_ERR 12 (8 + 4), bit 8 is set and the shared
      // rule decides between READ_WRITE and READ. With BLOCK_ERR 4, bit 8 is clear and the outer
      // else assigns READ without consulting DATASETSTATE, WRITE_LOCK, the mode, HMISTATELOCKING
      // or DOWNLOAD_ACTIVE, so even DOWNLOAD_ACTIVE 1 cannot make it writable.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // All three paths (inner READ_WRITE, inner READ and outer READ) converge here, so this
      // attribute is always reported to observers once its handling is set.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100->__analog_input_block_0_PARAM10_XD_SCALE1_EU_100 attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // The handling is assigned to a field of the object returned by AttributeGetValue. That
      // assignment compiles only because CAttrValueHandling is a reference type, and no separate
      // store call follows it. The Dirty flag is removed from the same attr and idx that were
      // written.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Observers are notified for the same attr and idx pair whose value and flags were just
      // updated.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0->__analog_input_block_0_PARAM10_XD_SCALE2_EU_0 attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // Every parameter read and the attribute write use the same idx, so the handling computed
      // for one eOnOfflineIdx comes only from parameter values at that same index, never from a
      // mix of indices.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Informing observers after the flag change keeps the per-index attribute and its
      // notification in step.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX->__analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // The result is binary: every path in this class assigns either READ_WRITE or READ, and no
      // other eHandling value is produced. A maintainer adding a third state would need to change
      // each method separately, since each one repeats its own copy of the condition.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Observers are informed here after the handling and flags have settled.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM10_XD_SCALE4_DECIMAL->__analog_input_block_0_PARAM10_XD_SCALE4_DECIMAL attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // Operator grouping matters. The HMISTATELOCKING test is ANDed with the whole
      // DATASETSTATE-or-lock-and-mode group, while DOWNLOAD_ACTIVE stands outside both. Moving a
      // parenthesis would change which combinations give READ_WRITE, for example letting
      // DATASETSTATE 0 grant write access without the HMISTATELOCKING check.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Notification comes last, after the Dirty flag is removed, so observers see this
      // attribute's final, non-dirty handling.
      me.AttributeInformObservers(attr, idx);


      }


      



    //--------------------------------------------------------------Attribute[] cil_handling->idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100->__analog_input_block_0_PARAM11_OUT_SCALE1_EU_100 attribute[] cil_handling--------------------------------------------------------------
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {
      //The device shall be online, the block mode_block "Actual" is IS,
      //"resource_block.WRITE_LOCK" = "Not locked" and
      //"DISPLAYTB.HMIStateLocking" = "Write With SA" or "Write With AA"
      if (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||
        (((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0))) && (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61955 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 61956)) || ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ_WRITE;
      }
      else
      {
        ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.READ;
      }

      // OUT_SCALE EU_100 follows the shared compound rule unchanged, the same rule used by every
      // method here except the MODE_BLK1_TARGET and SIMULATE5_ENABLE_DISABLE ones. The Dirty flag
      // is removed here only after the handling assignment.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty); // remove flags
      // Observers of the OUT_SCALE EU_100 handling attribute are informed once the value and flags
      // are final.
      me.AttributeInformObservers(attr, idx);


      }


      



    }//end of class
}//end of namespace
