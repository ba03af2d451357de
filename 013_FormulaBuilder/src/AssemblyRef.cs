/*
 * Supplies compile-time string constants for assembly metadata and the base name of the assembly's
 * string resources.
 */
using System.Reflection;

internal class AssemblyRef	{
	private const string AssemblyPrefix = "Fensarix";
	/// <summary>
	/// Name and product both build on the private prefix, so changing it renames both.
	/// </summary>
	internal const string AssemblyName = AssemblyRef.AssemblyPrefix + ".Win.UltraWinCalcManager.v19.1.FormulaBuilder";
	internal const string AssemblyProduct = AssemblyRef.AssemblyPrefix + ".Win.UltraWinCalcManager";
    internal const string AssemblyDescriptionBase = "Infragistics UltraCalcManager component designer library";
    internal const string Configuration = "Release";
	public const string BaseResourceName = "Infragistics.Win.UltraWinCalcManager.FormulaBuilder.strings";
}
