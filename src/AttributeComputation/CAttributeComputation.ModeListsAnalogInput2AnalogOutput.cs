/*
 * Recomputes the availability flags of six mode-list attributes: the normal list of analog input
 * block 2, the target, actual and normal lists of analog input block 3, and the target and actual
 * lists of analog output block 0. Each static routine receives the owning CAttributeComputation as
 * me and works through it, reading attribute values with AttributeGetValue and device parameters
 * through m_DeviceInteraction. Every routine runs the same fixed order: clear availability on all
 * list items, test bits 0 to 7 of the block's permitted-mode field and make item n available for
 * each set bit, clear the Dirty mark, then inform observers. Lists of the same block read one
 * shared field, so once each is recomputed for the same index they have the same item positions
 * available.
 */
using Types;

using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

#pragma warning disable 
namespace DeviceDriver.AttributeComputation
{
public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
{

  /// <summary>
  /// Rebuilds which items of analog input block 2's normal-mode list are available, using that block's
  /// permitted-mode bit field. Bit n of the field (value 2 to the power n) controls list item n,
  /// for items 0 to 7, and a set bit makes that item available. The same online/offline index selects both
  /// the parameter and the attribute, so each view takes its bits from the matching parameter copy.
  /// </summary>
  private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_enumerated( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
  {
    ((CAttrValueListValueBase)(me.AttributeGetValue(attr, idx))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE );

    // Every item was made unavailable just above, so a bit that has cleared since the last run takes
    // its item away again. Without that reset, an item would stay available forever. Example: a value of 5
    // sets bits 0 and 2 and makes items 0 and 2 available. A value of 0 makes none available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  1) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  0,  0, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 1 (value 2) maps to item 1, and each test looks only at its own mask, so other set bits
    // don't affect it. Example: a value of 3 passes both this test and the one above, so items 0
    // and 1 both become available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  2) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  1,  1, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  4) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  2,  2, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 3 (value 8) maps to item 3. Example: a value of 10 (8 + 2) makes items 1 and 3 available
    // and leaves the rest unavailable.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  8) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  3,  3, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Item 4 follows bit 4 (value 16). Example: a value of 48 (16 + 32) passes this test and the
    // next, making items 4 and 5 available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  16 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  4,  4, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  32 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  5,  5, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  64 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  6,  6, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 7 (value 128) is the highest bit tested, so bits above it are ignored. Example: a value
    // of 384 (256 + 128) makes only item 7 available, and 256 alone makes none available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx))).value &   128 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  7,  7, tListItemFlags.LIST_ITEM_AVAILABLE );

    // The Dirty mark is cleared only after all eight tests have run; if a cast or read above
    // throws, the exception leaves the method before this line, so this method neither clears the
    // mark nor informs observers.
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Observers are told last, so they read the final availability and the cleared mark.
    me.AttributeInformObservers( attr, idx );
  }

  /// <summary>
  /// Same rebuild for analog input block 3's target-mode list. The actual and normal lists of this
  /// block read the same permitted field, so all three make the same item positions available.
  /// </summary>
  private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK1_TARGET_enumerated( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
  {
    ((CAttrValueListValueBase)(me.AttributeGetValue(attr, idx))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE );

    // Runs after the reset above, so only bits set in the current value make items available. Bit 0 (value
    // 1) maps to item 0.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  1) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  0,  0, tListItemFlags.LIST_ITEM_AVAILABLE );
    // The cast to CAttrValueBitEnum1 requires the parameter to hold that value type; any other
    // type throws InvalidCastException here, and a null result makes the read of value throw
    // instead.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  2) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  1,  1, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  4) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  2,  2, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 3 (value 8) maps to item 3. Example: a value of 8 alone passes only this test, so item 3
    // is the only available item.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  8) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  3,  3, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  16 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  4,  4, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 5 (value 32) maps to item 5. Example: a value of 34 (32 + 2) makes items 1 and 5
    // available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  32 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  5,  5, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  64 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  6,  6, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Example: a value of 129 (128 + 1) passes this test and the first one, so only items 0 and 7
    // end up available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &   128 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  7,  7, tListItemFlags.LIST_ITEM_AVAILABLE );

    // Dirty is cleared only for the target list; the actual and normal lists of this block read
    // the same field but each has its mark cleared by its own routine.
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Observers of this list are told once, after all items and flags are final, rather than once
    // per changed item.
    me.AttributeInformObservers( attr, idx );
  }

  /// <summary>
  /// Rebuilds analog input block 3's actual-mode list from that block's permitted field with the
  /// same steps and bit-to-item mapping as the target list above; since the reset clears every item
  /// and only positions 0 to 7 are tested, no item past position 7 is made available here.
  /// </summary>
  private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL_enumerated( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
  {
    ((CAttrValueListValueBase)(me.AttributeGetValue(attr, idx))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE );

    // The list was reset to fully unavailable first, so with a field value of 0 every item stays
    // unavailable. With a value of 255, items 0 to 7 are all available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  1) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  0,  0, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  2) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  1,  1, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 2 (value 4) maps to item 2. Example: a value of 6 (4 + 2) makes items 1 and 2 available
    // and leaves item 0 unavailable.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  4) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  2,  2, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  8) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  3,  3, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 4 (value 16) maps to item 4. Example: a value of 20 (16 + 4) makes items 2 and 4
    // available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  16 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  4,  4, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  32 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  5,  5, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  64 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  6,  6, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &   128 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  7,  7, tListItemFlags.LIST_ITEM_AVAILABLE );

    // Cleared only after every bit was tested, so the mark is removed only once this list matches
    // the field value read for this index.
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    me.AttributeInformObservers( attr, idx );
  }

  /// <summary>
  /// Rebuilds analog input block 3's normal-mode list, the third list of this block fed by the same
  /// permitted field, with the same reset, eight bit tests, Dirty clear and observer notice.
  /// </summary>
  private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_enumerated( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
  {
    ((CAttrValueListValueBase)(me.AttributeGetValue(attr, idx))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE );

    // Each line reads the parameter again rather than caching it, and every line uses the same
    // index. Example: a value of 12 sets bits 2 and 3, making items 2 and 3 available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  1) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  0,  0, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 1 (value 2) maps to item 1; with the example value of 12 this test fails, so item 1
    // stays unavailable from the reset.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  2) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  1,  1, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  4) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  2,  2, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  8) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  3,  3, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Item 4 needs bit 4 (value 16). Example: a value of 15 sets bits 0 to 3 only, so this test
    // fails and items 4 to 7 stay unavailable.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  16 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  4,  4, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  32 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  5,  5, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  64 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  6,  6, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Example: with a value of 128, only this test passes and item 7 is the only available item.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED, idx))).value &   128 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  7,  7, tListItemFlags.LIST_ITEM_AVAILABLE );

    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Observers are told after Dirty is cleared, so one that reads the attribute on notice sees it
    // marked as current.
    me.AttributeInformObservers( attr, idx );
  }

  /// <summary>
  /// Rebuilds analog output block 0's target-mode list from that block's own permitted field, so
  /// its availability does not depend on the analog input blocks' fields.
  /// </summary>
  private static void StartCompute_attrIdx___analog_output_block_0_PARAM5_MODE_BLK1_TARGET_enumerated( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
  {
    ((CAttrValueListValueBase)(me.AttributeGetValue(attr, idx))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE );

    // Runs after the reset above, so a bit cleared since the last run takes its item away again. Bit 0
    // (value 1) maps to item 0.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  1) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  0,  0, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  2) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  1,  1, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 2 (value 4) maps to item 2. Example: a value of 5 passes this test and the one for bit
    // 0, making items 0 and 2 available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  4) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  2,  2, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  8) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  3,  3, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  16 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  4,  4, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 5 (value 32) maps to item 5. Example: a value of 40 (32 + 8) makes items 3 and 5
    // available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  32 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  5,  5, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  64 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  6,  6, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 7 is the last bit tested; a value of 255 makes items 0 to 7 available, and no higher bit
    // adds another item.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &   128 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  7,  7, tListItemFlags.LIST_ITEM_AVAILABLE );

    // The same idx selects both the parameter read above and the attribute whose Dirty mark is
    // cleared here, so one call updates a single online/offline view.
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    me.AttributeInformObservers( attr, idx );
  }

  /// <summary>
  /// Same rebuild for analog output block 0's actual-mode list. It reads the same permitted field
  /// as the target list above, so both lists make the same item positions available.
  /// </summary>
  private static void StartCompute_attrIdx___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL_enumerated( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
  {
    ((CAttrValueListValueBase)(me.AttributeGetValue(attr, idx))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE );

    // The list was reset to fully unavailable first. Example: a value of 33 sets bits 0 and 5 and
    // makes items 0 and 5 available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  1) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  0,  0, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 1 (value 2) maps to item 1. Example: for a value of 2, only this test passes, so item 1
    // is the only available item.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  2) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  1,  1, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  4) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  2,  2, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  8) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  3,  3, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  16 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  4,  4, tListItemFlags.LIST_ITEM_AVAILABLE );
    // Bit 5 (value 32) maps to item 5. Example: a value of 96 (64 + 32) passes this test and the
    // next, making items 5 and 6 available.
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  32 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  5,  5, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &  64 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  6,  6, tListItemFlags.LIST_ITEM_AVAILABLE );
    if ( (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED, idx))).value &   128 ) != 0 ) ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags(  7,  7, tListItemFlags.LIST_ITEM_AVAILABLE );

    // If the permitted field has not changed since the last run, the reset and tests rebuild the
    // same availability, so running this routine again gives the same result.
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Observers are informed on every run, even when the rebuilt availability equals the previous
    // one, since nothing here compares old and new flags.
    me.AttributeInformObservers( attr, idx );
  }
}
}
