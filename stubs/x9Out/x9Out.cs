// Stand-in for the maker's x9Out_* output back-ends (PCL, PDF and GDI page writers), which are
// separate assemblies loaded from the print engine's install folder and can't be had. Only the
// types that the compiled print library names are here: they carry the output key and write nothing.
namespace MelsaRia.IRDPrint.x9Out
{
    public abstract class x9Out
    {
        protected x9Out(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
    }

    public class x9PCL : x9Out
    {
        public x9PCL(string key) : base(key) { }
    }

    public class x9PDF : x9Out
    {
        public x9PDF(string key) : base(key) { }
    }

    public class x9GDI : x9Out
    {
        public x9GDI(string key) : base(key) { }
    }
}
