// Stand-in for Excel's interop types (Microsoft.Office.Interop.Excel): not Excel. A worksheet is the
// rows of a sheet file, its cells split at ';'; only the members that FileGenSheet calls are here.
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal readonly string[][] rows;

        public Worksheet(string[] lines)
        {
            rows = lines.Select(l => l.Split(';')).ToArray();
        }

        public Range Cells => new Range(this, 0, 0);
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row, column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        public Range this[int row, int column] => new Range(sheet, row, column);

        // the cell's text, null for an empty cell
        public object Value2
        {
            get
            {
                string[] cells = row <= sheet.rows.Length ? sheet.rows[row - 1] : new string[0];
                return column <= cells.Length && cells[column - 1] != "" ? cells[column - 1] : null;
            }
        }
    }
}
