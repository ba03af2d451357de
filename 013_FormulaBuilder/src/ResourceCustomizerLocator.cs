/*
 * Holds one static, read-only resource customizer that code in this assembly reaches through the
 * class.
 */
#region _ResourceCustomizerLocator

internal class ResourceCustomizerLocator	{
    internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
}

#endregion //_ResourceCustomizerLocator
