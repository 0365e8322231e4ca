namespace Infralution.Controls
{
    /// <summary>
    /// Allows the Design assembly to be loaded dynamically when the 
    /// control is compiled using VS2005 or later.  
    /// 
    /// IMPORTANT: if copying the source for the control rather than using 
    /// the compiled DLL, don't forget to update this const reference
    /// </summary>
    public static class DesignAssembly
    {  
        /// <summary>
        /// The string must match the Design assembly's exact name, version and public key token, or
        /// loading it by this name will fail.
        /// </summary>
        public const string Name =
            "Infralution.Controls.Design, Version=4.1.2.0, Culture=neutral, " +
            "PublicKeyToken=3e7e8e3744a5c13f";

    }
}
