/*
 * Holds plain data for flowchart shape selections, sheet comparison settings and sheet lists, with
 * a few derived read-only members added to auto-properties. The comparison settings store colors
 * as Excel integers and convert them to System.Drawing colors on each read. The sheet item types
 * build their display text in ToString from their hidden flags.
 */
using Microsoft.Office.Interop.Excel;
using System.Drawing;

namespace Valsavo
{
	public class FlowchartShapeSelection
	{
        private string _text;

        public string ShapeText
        {
            get
            {
                // Null or empty text comes back as a single space, so readers of ShapeText never
                // get null or an empty string, while the setter still stores null as given.
                if (string.IsNullOrEmpty(_text))
                {
                    return " ";
                }
                else
                {
                    return _text;
                }
            }
            set { _text = value; }
        }
        public int AutoShapeType { get; set; }
        public string ShapeName { get; set; }
        public string FriendlyShapeType { get; set; }
        public int TopRow { get; set; }
        public string LeftColumn { get; set; }
        /// <summary>
        /// Allows setting left column with a column integer
        /// so the conversion to column letter goes through
        /// the cached letter util
        /// </summary>
        public void SetLeftColumn(int colNumber)
        {
            // LeftColumn holds a column letter. Setting it through this method converts the number
            // with ColNum2Letter, while assigning LeftColumn directly skips that conversion.
            this.LeftColumn = RangeUtilities.ColNum2Letter(colNumber);
        }
        public string CellAddress { get; set; }

	}
	
    internal class RowColumnPair
    {
        public int Row { get; set; }
        public int Column { get; set; }
    }

	public class SheetCompareProperties
	{
        public string Book1Name { get; set; }
        public string Sheet1Name { get; set; }
        public string OriginalBook1Name { get; set; }
        public string OriginalSheet1Name { get; set; }
        public string Book2Name { get; set; }
        public string Sheet2Name { get; set; }
        public bool InspectValues { get; set; }
        public bool InspectFormulas { get; set; }
        public bool InspectNumberFormats { get; set; }
        public bool InspectCellFormats { get; set; }
        public int ValuesOLEColor { get; set; }
        public int FormulasOLEColor { get; set; }
        public int NumberFormatsOLEColor { get; set; }
        public int CellFormatsOLEColor { get; set; }

        public Color ValuesColor
        {
            // There is no setter, and the value is recomputed from ValuesOLEColor on every get, so
            // changing the integer changes this color; the three color properties below work the
            // same way.
            get { return ColorUtilities.ExcelColorToDotNetColor(ValuesOLEColor); }
        }

        public Color FormulasColor
        {
            get { return ColorUtilities.ExcelColorToDotNetColor(FormulasOLEColor); }
        }

        public Color NumberFormatsColor
        {
            get { return ColorUtilities.ExcelColorToDotNetColor(NumberFormatsOLEColor); }
        }

        public Color CellFormatsColor
        {
            get { return ColorUtilities.ExcelColorToDotNetColor(CellFormatsOLEColor); }
        }

	}

	public class SheetItem
	{
		public string Name { get; set; }

        public bool IsHidden { get; set; }
        public bool IsChart { get; set; }

		public override string ToString()
		{
		    return Name;
		}
    }

	public class SheetItem2
	{
		public string Name { get; set; }
		public bool IsHidden { get; set; }
		public bool IsVeryHidden { get; set; }
		public bool IsChart { get; set; }
		
		public override string ToString()
		{
			// Only the very hidden flag adds a suffix here; a sheet with only IsHidden set shows
			// its bare name.
			if (IsVeryHidden)
			{
				return Name + " (very hidden)";
			}
			else
			{
				return Name;
			}
		}
	}

    public class WorksheetItem
    {
        public string Name { get; set; }
        public bool IsHidden { get; set; }
        public bool IsVeryHidden { get; set; }
        /// <summary>
        /// True only when neither hidden flag is set.
        /// </summary>
        public bool Visible { get { return !IsHidden && !IsVeryHidden; } }

        public string UsedRangeAddress { get; set; }

        public override string ToString()
        {
            // Checked before IsHidden, so a sheet with both flags set shows only the very hidden
            // suffix.
            if (IsVeryHidden)
                return Name + " (very hidden)";
            else if (IsHidden)
                return Name + " (hidden)";

            return Name;
        }
    }
}
