namespace Valsavo
{
    using System.Collections.Generic;

    /// <summary>
    /// This class defines properties that control queries on a single table
    /// </summary>
    public class SingleTableQueryProperties
    {
        /// <summary>
        /// Constructor for SingleTableQueryProperties
        /// </summary>
        /// <param name="parsedRange">Parsed range of cells containing the first table</param>
        /// <param name="t1ColProps">List of TableColumnProperties for the first table</param>
        /// <param name="t1HasHeader">True if the first table has a header row</param>
        /// <param name="isNewWorkbook">True if the output of the process is on a new workbook</param>
        /// <param name="sheetName">Name of worksheet for output of the process</param>
        /// <param name="skipHiddenRows">True if the process should ignore hidden rows</param>
        /// <param name="ignoreCase">Ignore case when matching values</param>
        public SingleTableQueryProperties(ParsedRange parsedRange, List<TableColumnProps> t1ColProps, bool t1HasHeader, bool isNewWorkbook, 
            string sheetName, bool skipHiddenRows = false, bool ignoreCase = true)
        {
            this.ParsedRange = parsedRange;
            this.TableColumnProps = t1ColProps;
            this.TableHasHeader = t1HasHeader;
            this.IsNewWorkbook = isNewWorkbook;
            this.SheetName = sheetName;
            this.SkipHiddenRows = skipHiddenRows;
            this.IgnoreCase = ignoreCase;
        }

        /// <summary>
        /// Gets ParsedRange of first table
        /// </summary>
        public ParsedRange ParsedRange { get; private set; }

        /// <summary>
        /// Gets list of column properties of first table
        /// </summary>
        public List<TableColumnProps> TableColumnProps { get; private set; }

        /// <summary>
        /// Gets value indicating whether first table has header
        /// </summary>
        public bool TableHasHeader { get; private set; }

        /// <summary>
        /// Gets value indicating whether result of the process should be on a new workbook
        /// </summary>
        public bool IsNewWorkbook { get; private set; }

        /// <summary>
        /// Gets sheet name for output of the process
        /// </summary>
        public string SheetName { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the query should skip hidden rows
        /// </summary>
        public bool SkipHiddenRows { get; private set; }

        /// <summary>
        /// Gets a value indicating whether values should be matched ignoring case
        /// </summary>
        public bool IgnoreCase { get; private set; }

        /// <summary>
        /// Gets a value indicating whether pasting should paste values only
        /// </summary>
        public bool PasteValues { get; private set; }
    }
}
