
/*
 * Computes unit-label string ids for two more attributes, using the same selector-then-unit lookup
 * as the low-flow computation. A selector parameter read through m_DeviceInteraction decides which
 * unit parameter, if any, is consulted, and that unit code is translated into a CAttrValueStringId
 * value. Each method reads every parameter with the caller's idx and writes the attribute only on
 * a matching case. It then removes the Dirty flag and informs observers, even when nothing was
 * written. Both volume-flow tables here pair every code with the same id as the low-flow table,
 * but they are separate copies, so editing one leaves the others as they were.
 */
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;
using Types;

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    /// <summary>
    /// The PARAM35 selector has four handled values. 61457 uses the volume-flow table, 61580 and
    /// 61581 both use the flow-speed table, and 61582 sets id 70 without reading any unit
    /// parameter. Any other selector value writes nothing.
    /// </summary>
    private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM36_SUPERVISIONSIMVAL_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The selector is read and cast once, and each inner switch reads its unit parameter only in
      // the branch that needs it. A value that is not a CAttrValueEnum2 makes the cast throw
      // InvalidCastException.
      switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM35_SUPERVISIONSIMMEASVAR, idx)).value)
      {
        // Same selector value as the low-flow volume-flow case, leading to a table with identical
        // code-to-id pairs.
        case 61457:
          // PARAM14 is read with the same idx as the selector, so an offline selector is combined
          // only with the offline unit code.
          switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW, idx)).value)
          {
            // 1347 to 1359 give 8 to 20, code minus 1339, so 1350 gives 11.
            case 1347:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
              break;
            case 1348:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
              break;
            case 1349:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
              break;
            case 1350:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
              break;
            case 1351:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 12;
              break;
            case 1352:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 13;
              break;
            case 1353:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 14;
              break;
            case 1354:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 15;
              break;
            case 1355:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 16;
              break;
            case 1356:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 17;
              break;
            case 1357:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 18;
              break;
            case 1358:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 19;
              break;
            case 1359:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 20;
              break;
            // 1362 to 1366 give 21 to 25.
            case 1362:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21;
              break;
            case 1363:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22;
              break;
            case 1364:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23;
              break;
            case 1365:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24;
              break;
            case 1366:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25;
              break;
            // 1367 to 1370 reuse 21 to 24, so 1369 and 1364 both end up as 23.
            case 1367:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21;
              break;
            case 1368:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22;
              break;
            case 1369:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23;
              break;
            case 1370:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24;
              break;
            case 1371:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
              break;
            case 1372:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
              break;
            case 1373:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
              break;
            case 1374:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
              break;
            // Past 1374 the codes have gaps; a code with no case, such as 1452, writes nothing and
            // the earlier id stays.
            case 1450:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 30;
              break;
            case 1451:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31;
              break;
            case 1454:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 32;
              break;
            case 1455:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33;
              break;
            case 1458:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 34;
              break;
            case 1459:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35;
              break;
            case 1462:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 36;
              break;
            // These four repeat earlier ids: 1466 as 1451, 1470 as 1455, 1474 as 1459, and 1478 as
            // 1366.
            case 1466:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31;
              break;
            case 1470:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33;
              break;
            case 1474:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35;
              break;
            case 1478:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25;
              break;
            // 1511 to 1514 give 37 to 40, code minus 1474.
            case 1511:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 37;
              break;
            case 1512:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 38;
              break;
            case 1513:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 39;
              break;
            case 1514:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 40;
              break;
            // 32768 to 32794 run contiguously to ids 41 to 67, code minus 32727; 32794 gives 67,
            // the highest id in this table.
            case 32768:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 41;
              break;
            case 32769:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 42;
              break;
            case 32770:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 43;
              break;
            case 32771:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 44;
              break;
            case 32772:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 45;
              break;
            case 32773:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 46;
              break;
            case 32774:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 47;
              break;
            case 32775:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 48;
              break;
            case 32776:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 49;
              break;
            case 32777:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 50;
              break;
            case 32778:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 51;
              break;
            case 32779:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 52;
              break;
            case 32780:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 53;
              break;
            case 32781:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 54;
              break;
            case 32782:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 55;
              break;
            case 32783:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 56;
              break;
            case 32784:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 57;
              break;
            case 32785:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 58;
              break;
            case 32786:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 59;
              break;
            case 32787:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 60;
              break;
            case 32788:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 61;
              break;
            case 32789:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 62;
              break;
            case 32790:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 63;
              break;
            case 32791:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 64;
              break;
            case 32792:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 65;
              break;
            case 32793:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 66;
              break;
            case 32794:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 67;
              break;
            // The last twenty codes cycle through 26, 27, 28 and 29. The id is 26 plus (code minus
            // 32795) mod 4, so 32806 gives 26 plus 11 mod 4, which is 29.
            case 32795:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
              break;
            case 32796:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
              break;
            case 32797:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
              break;
            case 32798:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
              break;
            case 32799:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
              break;
            case 32800:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
              break;
            case 32801:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
              break;
            case 32802:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
              break;
            case 32803:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
              break;
            case 32804:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
              break;
            case 32805:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
              break;
            case 32806:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
              break;
            case 32807:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
              break;
            case 32808:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
              break;
            case 32809:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
              break;
            case 32810:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
              break;
            case 32811:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
              break;
            case 32812:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
              break;
            case 32813:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
              break;
            case 32814:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
              break;
          }
          // An unmatched volume-flow code leaves here with no write, just like an unmatched
          // selector.
          break;
        // 61581 and 61580 lead to flow-speed lookups with the same two cases. They are separate
        // copies, so editing one does not update the other.
        case 61581:
          // Reads PARAM16 only for this selector; 1061 gives 68 and 1067 gives 69.
          switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM16_SYSUNITFLOWSPEED, idx)).value)
          {
            case 1061:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 68;
              break;
            case 1067:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 69;
              break;
          }
          break;
        case 61580:
          // Same two pairs as the 61581 branch: 1061 gives 68 and 1067 gives 69. Any other
          // flow-speed code writes nothing.
          switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM16_SYSUNITFLOWSPEED, idx)).value)
          {
            case 1061:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 68;
              break;
            case 1067:
              ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 69;
              break;
          }
          break;
        // Fixed id 70 whatever the unit parameters hold; no second parameter is read in this
        // branch.
        case 61582:
          ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 70;
          break;
      }
      // Same effect as cAttrFlagsClearedAfterCompute, but written as the enum member, so it does
      // not follow a change to that constant. It also runs when nothing was written, for example
      // for selector 61583, which leaves the old id marked clean.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Observers are told last, after both the value and the flags reflect this computation.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// A guard followed by the volume-flow table: only when the DISPLAYTB PARAM19 value equals
    /// 61959 is a label chosen. Any other value skips straight to the flag clearing with the
    /// earlier id kept.
    /// </summary>
    private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM20_HMIHUNDREDPERCENTVAL_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The if has no braces, so its body is the whole switch and the flag and observer calls
      // below run in both outcomes. PARAM14 is read only when the guard holds.
      if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM19_HMIASSIGNLINE, idx)).value == 61959)
        switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW, idx)).value)
        {
          // Same pairs as the other volume-flow tables: 1347 to 1359 give 8 to 20, so 1358 gives
          // 19.
          case 1347:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
            break;
          case 1348:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
            break;
          case 1349:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
            break;
          case 1350:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
            break;
          case 1351:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 12;
            break;
          case 1352:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 13;
            break;
          case 1353:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 14;
            break;
          case 1354:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 15;
            break;
          case 1355:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 16;
            break;
          case 1356:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 17;
            break;
          case 1357:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 18;
            break;
          case 1358:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 19;
            break;
          case 1359:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 20;
            break;
          case 1362:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21;
            break;
          case 1363:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22;
            break;
          case 1364:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23;
            break;
          case 1365:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24;
            break;
          case 1366:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25;
            break;
          // 1367 to 1370 repeat the ids of 1362 to 1365.
          case 1367:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21;
            break;
          case 1368:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22;
            break;
          case 1369:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23;
            break;
          case 1370:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24;
            break;
          case 1371:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
            break;
          case 1372:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
            break;
          case 1373:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
            break;
          case 1374:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
            break;
          case 1450:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 30;
            break;
          case 1451:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31;
            break;
          case 1454:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 32;
            break;
          case 1455:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33;
            break;
          case 1458:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 34;
            break;
          case 1459:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35;
            break;
          case 1462:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 36;
            break;
          case 1466:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31;
            break;
          case 1470:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33;
            break;
          case 1474:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35;
            break;
          // 1478 gives 25, the same id as 1366.
          case 1478:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25;
            break;
          case 1511:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 37;
            break;
          case 1512:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 38;
            break;
          case 1513:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 39;
            break;
          case 1514:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 40;
            break;
          // 32768 to 32794 give 41 to 67, code minus 32727; for example 32775 gives 48.
          case 32768:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 41;
            break;
          case 32769:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 42;
            break;
          case 32770:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 43;
            break;
          case 32771:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 44;
            break;
          case 32772:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 45;
            break;
          case 32773:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 46;
            break;
          case 32774:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 47;
            break;
          case 32775:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 48;
            break;
          case 32776:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 49;
            break;
          case 32777:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 50;
            break;
          case 32778:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 51;
            break;
          case 32779:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 52;
            break;
          case 32780:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 53;
            break;
          case 32781:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 54;
            break;
          case 32782:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 55;
            break;
          case 32783:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 56;
            break;
          case 32784:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 57;
            break;
          case 32785:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 58;
            break;
          case 32786:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 59;
            break;
          case 32787:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 60;
            break;
          case 32788:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 61;
            break;
          case 32789:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 62;
            break;
          case 32790:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 63;
            break;
          case 32791:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 64;
            break;
          case 32792:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 65;
            break;
          case 32793:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 66;
            break;
          case 32794:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 67;
            break;
          // Cycle of 26 to 29 over 32795 to 32814 in groups of four; 32800 is 5 past 32795, 5 mod
          // 4 is 1, so it gives 27.
          case 32795:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
            break;
          case 32796:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
            break;
          case 32797:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
            break;
          case 32798:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
            break;
          case 32799:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
            break;
          case 32800:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
            break;
          case 32801:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
            break;
          case 32802:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
            break;
          case 32803:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
            break;
          case 32804:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
            break;
          case 32805:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
            break;
          case 32806:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
            break;
          case 32807:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
            break;
          case 32808:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
            break;
          case 32809:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
            break;
          case 32810:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
            break;
          case 32811:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26;
            break;
          case 32812:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27;
            break;
          case 32813:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28;
            break;
          case 32814:
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29;
            break;
        }
      // Runs whether or not the guard matched, so when PARAM19 is not 61959 the attribute is still
      // marked clean while keeping its previous value.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
      // Notifies after the flags change, so observers read the final value and state of this
      // computation.
      me.AttributeInformObservers(attr, idx);
    }
  }
}
