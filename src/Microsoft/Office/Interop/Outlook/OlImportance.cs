/*
 * Importance levels for an Outlook mail item; their numbers, not their order, are what crosses to
 * Outlook.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlImportance")]
    public enum OlImportance
    {
        olImportanceHigh = 2,
        olImportanceLow = 0,
        olImportanceNormal = 1
    }
}
