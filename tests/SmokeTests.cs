using Xunit;

public class SmokeTests
{
    [Fact]
    public void TloIdsAreDense() { Assert.Equal(1, DeviceDriver.Types.eTLOIdx.TLOIdx___resource_block_2_0); }
}
