/*
 * An x9IRD built from a file path that adds no behaviour of its own.
 */
namespace MelsaRia.IRDPrint
{
  public class x9RNL : x9IRD
  {
    public x9RNL(string file)
      : base(file)
    {
    }
  }
}
