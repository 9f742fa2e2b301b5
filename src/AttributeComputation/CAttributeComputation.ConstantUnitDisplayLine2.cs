/*
 * Computes a string-id attribute for one eOnOfflineIdx slot from device parameters. It reads the
 * assignment parameter HMIASSIGNLINE2, and for two of its codes also the volume-flow unit
 * parameter SYSUNITVOLFLOW, then translates the unit code into a string id through a fixed lookup
 * table. The single static method gets all state through the instance passed as me: it reads
 * parameters from its m_DeviceInteraction, writes the result into the value object that
 * AttributeGetValue returns, then clears the Dirty flag and notifies observers. Every read and the
 * write use the same idx, so each slot is computed on its own.
 */
using System;
using Types;
using DeviceDriver;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
  /// <summary>
  /// AttributeComputation for DT
  /// </summary>
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {

/// <summary>
/// The object is passed in as me and all state is reached through it. attr names the attribute to
/// fill, and idx selects which parameter and attribute slot is read and written. The value stored
/// for attr at idx must be a CAttrValueStringId, or any assignment below throws
/// InvalidCastException.
/// </summary>
private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM23_HMIHUNDREDPERCENTVAL2_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// The parameter value must be a CAttrValueEnum2: another type throws InvalidCastException, and a
// null result throws NullReferenceException before any flag is touched. The same UInt16 is reused
// below for the unit code, so the assignment code is no longer held once a matching case reloads
// it.
UInt16 tmp_attrval = ((CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM22_HMIASSIGNLINE2, idx))).value;

// Only three assignment codes are handled. Any other value leaves the attribute untouched, yet the
// flag clear and notification after the switch still run, so observers are told about an unchanged
// value.
switch (tmp_attrval)
{
// Assignment codes 0XF207 and 0XF20C carry identical unit tables. A change to one table must be
// mirrored in the other to keep both codes showing the same string for the same unit.
case 0XF207:
  //DISPLAYTB_0_PARAM22_HMIASSIGNLINE2  FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW
  tmp_attrval = ((CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW, idx))).value;
  // The inner switch has no default. Unit codes with no case, such as 0X550 or 0X551 between the
  // listed ranges, keep whatever string id the attribute already held.
  switch (tmp_attrval)
  {
  // Example: a unit code of 0X543 writes string id 8. The ids then rise by one per code through
  // 0X54F, which gives 8 + 12 = 20.
  case 0X543: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8; break;
  case 0X544: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9; break;
  case 0X545: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10; break;
  case 0X546: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11; break;
  case 0X547: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 12; break;
  case 0X548: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 13; break;
  case 0X549: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 14; break;
  case 0X54A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 15; break;
  case 0X54B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 16; break;
  case 0X54C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 17; break;
  case 0X54D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 18; break;
  case 0X54E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 19; break;
  case 0X54F: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 20; break;
  // The run resumes at 0X552 with 21 and goes up to 0X556 giving 25. Codes 0X550 and 0X551 are
  // skipped.
  case 0X552: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21; break;
  case 0X553: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22; break;
  case 0X554: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23; break;
  case 0X555: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24; break;
  case 0X556: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25; break;
  // Codes 0X557 to 0X55A reuse ids 21 to 24, the same ids written for 0X552 to 0X555. Two unit
  // codes can therefore show the same string, and a string id does not identify a single unit
  // code.
  case 0X557: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21; break;
  case 0X558: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22; break;
  case 0X559: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23; break;
  case 0X55A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24; break;
  // 0X55B to 0X55E give 26 to 29. The same four ids recur for each block of four codes from 0X801B
  // to 0X802E.
  case 0X55B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X55C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X55D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X55E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  // This range is sparse: 0X5AA, 0X5AB, 0X5AE, 0X5AF, 0X5B2, 0X5B3 and 0X5B6 take consecutive ids
  // 30 to 36.
  case 0X5AA: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 30; break;
  case 0X5AB: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31; break;
  case 0X5AE: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 32; break;
  case 0X5AF: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33; break;
  case 0X5B2: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 34; break;
  case 0X5B3: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35; break;
  case 0X5B6: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 36; break;
  // 0X5BA, 0X5BE and 0X5C2 get no new ids. They repeat 31, 33 and 35, the ids already written for
  // 0X5AB, 0X5AF and 0X5B3.
  case 0X5BA: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31; break;
  case 0X5BE: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33; break;
  case 0X5C2: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35; break;
  // 0X5C6 repeats 25, the id also written for 0X556.
  case 0X5C6: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25; break;
  // 0X5E7 to 0X5EA continue with 37 to 40, following 36, the highest id of the sparse range.
  case 0X5E7: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 37; break;
  case 0X5E8: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 38; break;
  case 0X5E9: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 39; break;
  case 0X5EA: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 40; break;
  // From 0X8000 the id is the code's offset from 0X8000 plus 41. So 0X8000 gives 41 and 0X801A
  // gives 26 + 41 = 67, the largest id either unit table writes.
  case 0X8000: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 41; break;
  case 0X8001: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 42; break;
  case 0X8002: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 43; break;
  case 0X8003: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 44; break;
  case 0X8004: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 45; break;
  case 0X8005: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 46; break;
  case 0X8006: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 47; break;
  case 0X8007: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 48; break;
  case 0X8008: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 49; break;
  case 0X8009: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 50; break;
  case 0X800A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 51; break;
  case 0X800B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 52; break;
  case 0X800C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 53; break;
  case 0X800D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 54; break;
  case 0X800E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 55; break;
  case 0X800F: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 56; break;
  case 0X8010: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 57; break;
  case 0X8011: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 58; break;
  case 0X8012: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 59; break;
  case 0X8013: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 60; break;
  case 0X8014: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 61; break;
  case 0X8015: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 62; break;
  case 0X8016: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 63; break;
  case 0X8017: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 64; break;
  case 0X8018: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 65; break;
  case 0X8019: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 66; break;
  case 0X801A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 67; break;
  // After 0X801A the ids restart at 26 instead of continuing to 68. Together with the cases that
  // follow, twenty codes from 0X801B to 0X802E collapse onto ids 26 to 29.
  case 0X801B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X801C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X801D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X801E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  // Example: 0X8021 is the third code of the block starting at 0X801F, so it gets 28, the same id
  // as 0X801D and 0X55D.
  case 0X801F: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X8020: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X8021: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X8022: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  case 0X8023: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X8024: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X8025: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X8026: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  case 0X8027: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X8028: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X8029: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X802A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  case 0X802B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X802C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X802D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  // 0X802E is the highest listed code and gives 29. Any larger unit code matches no case and
  // leaves the attribute value as it was.
  case 0X802E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  }
// Ends the 0XF207 case; C# does not allow control to fall through into the next case label.
break;

// Second assignment code, whose table matches the one above entry for entry, so both codes yield
// the same string id for a given unit code.
case 0XF20C:
  //DISPLAYTB_0_PARAM22_HMIASSIGNLINE2  FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW
  tmp_attrval = ((CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW, idx))).value;
  // Same read and cast requirements as for 0XF207. The unit parameter is read only for these two
  // assignment codes, so 0XF0AD and unmatched codes never touch it.
  switch (tmp_attrval)
  {
  // Example: a unit code of 0X548 writes 8 + 5 = 13 here, exactly as in the first table.
  case 0X543: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8; break;
  case 0X544: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9; break;
  case 0X545: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10; break;
  case 0X546: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11; break;
  case 0X547: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 12; break;
  case 0X548: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 13; break;
  case 0X549: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 14; break;
  case 0X54A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 15; break;
  case 0X54B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 16; break;
  case 0X54C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 17; break;
  case 0X54D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 18; break;
  case 0X54E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 19; break;
  case 0X54F: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 20; break;
  case 0X552: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21; break;
  case 0X553: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22; break;
  case 0X554: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23; break;
  case 0X555: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24; break;
  case 0X556: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25; break;
  case 0X557: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21; break;
  case 0X558: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22; break;
  case 0X559: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23; break;
  case 0X55A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24; break;
  case 0X55B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X55C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X55D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X55E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  case 0X5AA: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 30; break;
  case 0X5AB: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31; break;
  case 0X5AE: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 32; break;
  case 0X5AF: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33; break;
  case 0X5B2: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 34; break;
  case 0X5B3: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35; break;
  case 0X5B6: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 36; break;
  case 0X5BA: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31; break;
  case 0X5BE: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33; break;
  case 0X5C2: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35; break;
  case 0X5C6: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25; break;
  case 0X5E7: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 37; break;
  case 0X5E8: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 38; break;
  case 0X5E9: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 39; break;
  case 0X5EA: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 40; break;
  case 0X8000: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 41; break;
  case 0X8001: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 42; break;
  case 0X8002: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 43; break;
  case 0X8003: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 44; break;
  case 0X8004: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 45; break;
  case 0X8005: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 46; break;
  case 0X8006: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 47; break;
  case 0X8007: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 48; break;
  case 0X8008: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 49; break;
  case 0X8009: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 50; break;
  case 0X800A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 51; break;
  case 0X800B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 52; break;
  case 0X800C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 53; break;
  case 0X800D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 54; break;
  case 0X800E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 55; break;
  case 0X800F: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 56; break;
  // Example: 0X8010 has offset 16 from 0X8000 and so gives 16 + 41 = 57.
  case 0X8010: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 57; break;
  case 0X8011: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 58; break;
  case 0X8012: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 59; break;
  case 0X8013: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 60; break;
  case 0X8014: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 61; break;
  case 0X8015: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 62; break;
  case 0X8016: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 63; break;
  case 0X8017: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 64; break;
  case 0X8018: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 65; break;
  case 0X8019: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 66; break;
  case 0X801A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 67; break;
  case 0X801B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X801C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X801D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X801E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  case 0X801F: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X8020: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X8021: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X8022: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  case 0X8023: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X8024: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X8025: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X8026: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  case 0X8027: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X8028: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X8029: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  case 0X802A: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  case 0X802B: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26; break;
  case 0X802C: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27; break;
  case 0X802D: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28; break;
  // Last entry of the second table. Unit codes beyond 0X802E leave the attribute unchanged here
  // too.
  case 0X802E: ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
  }
// Ends the 0XF20C case so control reaches the flag clearing below.
break;

// This assignment code does not depend on any unit parameter. It writes the fixed id 70, which
// lies outside the 8 to 67 range the unit tables produce.
case 0XF0AD:
  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 70; break;
}
// Runs on every path out of the switch, including unmatched codes, so Dirty is cleared even when
// no new id was written.
me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
// Notification comes after the flag is cleared, so an observer that reads the flags during the
// callback no longer finds Dirty set for this attr and idx.
me.AttributeInformObservers(attr, idx);
}


  }
}
