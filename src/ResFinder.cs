/// <summary>
/// Anchors [ToolboxBitmap] lookups: standing in no namespace, the resource name given beside it
/// is taken whole ("ZALNERO.Common.UI.Resources.ToolTip.bmp").
/// </summary>
internal class ResFinder
{
}
