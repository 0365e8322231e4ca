/*
 * A public abstract tray exposes only a description, while the internal implementation pairs it
 * with a PaperSource id. One shared default tray, described as "Default" and using DMBIN_AUTO, is
 * created once and returned by x9Tray.Default.
 */
using System.ComponentModel;

namespace MelsaRia.IRDPrint
{
  public abstract class x9Tray
  {
    public static x9Tray Default 
    { 
      // This forwards to the implementation's static, so every caller gets the same instance.
      get { return  x9Tray_Implementation.Default; }
    }
  
    public abstract string Description { get; }
  }

  internal class x9Tray_Implementation : x9Tray
  {
    #region statics
    private static x9Tray_Implementation s_default;
    public static x9Tray_Implementation Default { get {return s_default;} }
    #endregion

    #region members
    private string m_description;
    #endregion

    #region properties
    public override string Description { get { return m_description; } }
    public PaperSource ID { get { return m_id; } }
    #endregion

    #region construct
    /// <summary>
    /// This runs before Default is first read, so Default is never null.
    /// </summary>
    static x9Tray_Implementation()
    {
      s_default = new x9Tray_Implementation("Default", PaperSource.DMBIN_AUTO);
    }
    public x9Tray_Implementation(string description, PaperSource id)
    {
      m_description = description;
      m_id = id;
    }
    #endregion

    PaperSource m_id;
  }
}
