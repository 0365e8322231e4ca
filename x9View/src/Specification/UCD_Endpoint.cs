namespace Specification
{
	/// <summary>
	/// Creates a UCD_Endpoint map.
	/// </summary>
	partial class UCD_Endpoint : x9View.Standard
	{
		#region Fields (2)

		/// <summary>
		/// Returned by Description; the viewer shows this text when listing layouts, so changing it
		/// changes what users select by.
		/// </summary>
		const string description = "UCD 187 Endpoint";

		/// <summary>
		/// Reported through IsUCD, which marks this map as a companion-document layout.
		/// </summary>
		const bool ucd = true;

		#endregion Fields

		#region Properties (5)

		/// <summary>
		/// Abbreviation for the standard.
		/// </summary>
		public override string Abbreviation
		{
			get { return "ept"; }
		}
		/// <summary>
		/// The specification Description.
		/// </summary>
		public override string Description
		{
			get { return description; }
		}

		/// <summary>
		/// The specification Code.
		/// </summary>
		public override string Code
		{
			// Numeric code kept as a two-character string.
			get { return "03"; }
		}

		/// <summary>
		/// True if is a UCD standard.
		/// </summary>
		public override bool IsUCD
		{
			get { return ucd; }
		}

		/// <summary>
		/// The map name.
		/// </summary>
		public override string Name
		{
			get { return "UCD_Endpoint"; }
		}

		#endregion Properties
	}
}
