/*
 * Checks the value types through their byte form, the fixed-length string, unit conversion between
 * codes, and the flag and enumeration lists. Most byte checks go through RoundTrip, which writes
 * one value to bytes, reads those bytes into a new instance of the same kind, and requires both
 * the consumed length and the re-serialised bytes to match. The list tests also check that Clone
 * keeps its own flags and that a value lookup which finds nothing returns -1.
 */
using DeviceDriver.Types;
using Types;
using Xunit;

public class ValueTests
{
    /// <summary>
    /// Reading starts at offset 0 and must end exactly at the array length, so the reader consumes
    /// every byte the writer produced. It returns the target as its own type so the caller can read
    /// the typed value.
    /// </summary>
    private static T RoundTrip<T>(IParamValue from, T to) where T : IParamValue
    {
        byte[] bytes = from.GetValueBytes();
        int offset = 0;
        to.SetValueBytes(bytes, ref offset);
        Assert.Equal(bytes.Length, offset);
        Assert.Equal(bytes, to.GetValueBytes());
        return to;
    }

    [Fact]
    public void ByteFormSurvivesRoundTripForEachKind()
    {
        // 54321 is 0xD431, so the three bytes are written high byte first with a leading zero.
        Assert.Equal(new byte[] { 0x00, 0xD4, 0x31 }, new CAttrValueUnsignedInteger3 { value = 54321 }.GetValueBytes());
        // -70000 needs more than 16 bits but fits the signed 24-bit range.
        Assert.Equal(-70000, RoundTrip(new CAttrValueSignedInteger3 { value = -70000 }, new CAttrValueSignedInteger3()).value);
        Assert.Equal(1349, RoundTrip(new CAttrValueEnum2 { value = 1349 }, new CAttrValueEnum2()).value);
        Assert.Equal(-1.5f, RoundTrip(new CParamValueReal4 { value = -1.5f }, new CParamValueReal4()).GetValue());
        Assert.Equal(0.1, RoundTrip(new CAttrValueReal8 { value = 0.1 }, new CAttrValueReal8()).GetValue());

        CParamValueString s = new CParamValueString(8);
        s.AssignString("ABC");
        // The string pads to its fixed length of 8 with 0x20. GetValue after the round trip gives
        // "ABC", so the padding is not part of the value that is read back.
        Assert.Equal(new byte[] { 0x41, 0x42, 0x43, 0x20, 0x20, 0x20, 0x20, 0x20 }, s.GetValueBytes());
        Assert.Equal("ABC", RoundTrip(s, new CParamValueString(8)).GetValue());
    }

    [Fact]
    public void StringTakesFilledLengthAndPadsTheRest()
    {
        CParamValueString s = new CParamValueString(6);
        s.AssignString("LONGER TEXT");
        int offset = 0;
        // Only the two bytes given are consumed, and they replace the earlier text. Serialising
        // still yields the full 6 bytes.
        s.SetValueBytes(new byte[] { 0x41, 0x42 }, ref offset);
        Assert.Equal(2, offset);
        Assert.Equal("AB", s.GetValueString());
        Assert.Equal(6, s.GetValueBytes().Length);
    }

    [Fact]
    public void UnitValueConvertsBetweenCodesOfOneQuantityAndBack()
    {
        // 6.0 in code 1352 becomes 100.0 in code 1349, and converting back restores 6.0. The check
        // uses 9 decimal places because the conversion works in floating point.
        double lpm = CUnitConversion.UnitConversion(1352, 6.0, 1349);
        Assert.Equal(100.0, lpm, 9);
        Assert.Equal(6.0, CUnitConversion.UnitConversion(1349, lpm, 1352), 9);

        double degF = CUnitConversion.UnitConversion(1002, 100.0, 1001);
        Assert.Equal(212.0, degF, 9);
        Assert.Equal(100.0, CUnitConversion.UnitConversion(1001, degF, 1002), 9);
    }

    [Fact]
    public void SetItemFlagsMarksExactlyTheRangeAndResetClearsAll()
    {
        CAttrValueListValueBase list = new CAttrValueListValueBase(8);
        // Both range ends are inclusive: items 2, 3 and 4 are set, and 0, 1 and 5 to 7 stay NONE.
        list.SetItem_Flags(2, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
        for (ushort i = 0; i < 8; i++)
            Assert.Equal(i >= 2 && i <= 4 ? tListItemFlags.LIST_ITEM_AVAILABLE : tListItemFlags.NONE, list.GetItem_Flags(i));

        // The copy is taken before the reset, and it still holds the flag at item 3 afterwards, so
        // the two lists do not share flag storage.
        CAttrValueListValueBase copy = (CAttrValueListValueBase)list.Clone();
        list.ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
        for (ushort i = 0; i < 8; i++)
            Assert.Equal(tListItemFlags.NONE, list.GetItem_Flags(i));
        Assert.Equal(tListItemFlags.LIST_ITEM_AVAILABLE, copy.GetItem_Flags(3));
    }

    [Fact]
    public void EnumListFindsItemByValueAndMissingValueGivesMinusOne()
    {
        // The first-index entry alone fixes the list at 8 items.
        CAttrValueEnumList list = new CAttrValueEnumList(CAttrValueEnumList.eEnumeratorsFirstIdx.__resource_block_2_0_PARAM5_MODE_BLK1_TARGET_enumlist);
        Assert.Equal(8, list.GetItemCount());
        list.SetItem(0, 1349, 17);
        list.SetItem(1, 1352, 18);
        // ItemNo searches by stored value and returns the position, here 1. The label is then read
        // by that position, and a value that is not stored, such as 1353, gives -1.
        Assert.Equal(1, list.GetItem_ItemNo(1352));
        Assert.Equal(18, list.GetItem_Label(1));
        Assert.Equal(-1, list.GetItem_ItemNo(1353));
    }
}
