// Stand-in for Microsoft Excel, which does not run here: shown, it prints its one sheet.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlLineStyle
    {
        xlContinuous
    }

    public enum XlBorderWeight
    {
        xlThin
    }

    public class _Worksheet
    {
        /// <summary>
        /// Does nothing in this stub; in Excel, Activate makes this sheet the active one.
        /// </summary>
        public void Activate()
        {
        }
    }

    public class Worksheet : _Worksheet
    {
    }

    public class ApplicationClass
    {
        private readonly SortedDictionary<(int, int), Range> cells = new SortedDictionary<(int, int), Range>();
        private readonly Dictionary<int, object> widths = new Dictionary<int, object>();
        public object ActiveSheet = new Worksheet();
        public ApplicationClass Application => this;
        public ApplicationClass Workbooks => this;
        public ApplicationClass Cells => this;

        public object this[int row, int col]
        {
            get
            {
                cells.TryGetValue((row, col), out var range);
                return range ?? (cells[(row, col)] = new Range { Widths = widths, Row = row, Col = col });
            }
            set => ((Range) this[row, col]).Value = value;
        }

        public bool Visible
        {
            set
            {
                if (value)
                {
                    foreach (var c in cells.Values)
                    {
                        Console.WriteLine(string.Join("\t", c.Row, c.Col, c.Value, widths[c.Col], c.Bold, c.LineStyle, c.Weight, c.ColorIndex));
                    }
                }
            }
        }

        /// <summary>
        /// Ignores its argument and creates nothing in this stub, unlike Excel's Workbooks.Add,
        /// which opens a new workbook and returns it.
        /// </summary>
        public void Add(object template)
        {
        }
    }

    public class Range
    {
        internal Dictionary<int, object> Widths;
        internal int Row, Col;
        internal object Value;
        public object Bold, LineStyle, Weight, ColorIndex;
        public Range EntireColumn => this;
        public Range Font => this;
        public Range Borders => this;
        public Range Interior => this;

        public object ColumnWidth
        {
            set => Widths[Col] = value;
        }
    }
}
