// The debugger layer the attribute computation is started with. The driver code only passes it on.
namespace DeviceDriver
{
    public interface IDebuggerLayer
    {
    }
}
