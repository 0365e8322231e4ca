using System.Runtime.InteropServices;

namespace XipCacheLib
{
    /// <summary>
    /// The coclass interface of the XIP status service; it answers IXipStatus2.
    /// </summary>
    [ComImport, Guid("CBD8CAA9-B8A8-4C1D-A9C9-5CED51100A57")]
    public interface XipStatus : IXipStatus2
    {
    }
}
