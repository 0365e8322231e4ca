/*
 * Read-only contract for a named form that has a width and a height.
 */
namespace MelsaRia.IRDPrint
{
    public interface x9Form
    {
        string Name
        {
            get;
        }

        float Width
        {
            get;
        }

        float Height
        {
            get;
        }
    }
}
