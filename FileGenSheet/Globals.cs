/*
 * Static access points; ThisWorkbook.Initialize stores the workbook here so the panes can reach
 * one another.
 */
namespace FileGenSheet
{
    internal sealed partial class Globals
    {
        private Globals()
        {
        }

        internal static ThisWorkbook ThisWorkbook { get; set; }

        internal static Tabelle2 Tabelle2 { get; set; }
    }
}
