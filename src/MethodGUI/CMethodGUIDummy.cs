// The method GUI of a thread without GUI access: it shows nothing and never waits.
namespace MethodGUIBase
{
  public class CMethodGUIDummy : CMethodGUIBase
  {
  }
}
