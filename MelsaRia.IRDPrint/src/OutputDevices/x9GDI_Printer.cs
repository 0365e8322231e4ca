using System;
using MelsaRia.IRDPrint.x9Out;

namespace MelsaRia.IRDPrint.OutputDevices
{
  internal class x9GDI_Printer : x9Printer_Implementation
  {
    #region construct
    private x9GDI_Printer(string description) : base(description) { }
    #endregion

    public override x9Out.x9Out GetIF(string file)
    {
      return new x9GDI(this.GetOutputKey(file).Substring(4));
    }

    #region properties
    public override string Extension { get { return "gdi"; } }
    public override bool CanWatermark { get { return false; } }
    #endregion

    #region methods
    /// <summary>
    /// A null file throws on Trim. An empty or blank file yields the printer description instead of
    /// a file URL.
    /// </summary>
    public override string GetOutputKey(string file)
    {
      return "GDI " + (String.IsNullOrEmpty(file.Trim()) ? this.Description : "file://"+file);
    }
    #endregion
  }
}
