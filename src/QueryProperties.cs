namespace Valsavo
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This class defines properties and providesf methods to control database queries (such as compare two tables, show id's that are unique to the second table, etc.)
    /// </summary>
    public class QueryProperties
    {
        /// <summary>
        /// Initializes a new instance of the QueryProperties class
        /// </summary>
        /// <param name="parsedRange1">Parsed range of cells containing the first table</param>
        /// <param name="t1ColProps">List of TableColumnProperties for the first table</param>
        /// <param name="t1HasHeader">True if the first table has a header row</param>
        /// <param name="parsedRange2">Parsed range of cells containing the second table</param>
        /// <param name="t2ColProps">List of TableColumnProperties for the second table</param>
        /// <param name="t2HasHeader">True if the second table has a header row</param>
        /// <param name="matchProperties">List of TableMatchProperties defined by the user in the UI</param>
        /// <param name="isNewWorkbook">True if the output of the process is on a new workbook</param>
        /// <param name="joinType">Type of query, e.g., UniqueToLeftTable, UniqueToRightTable, or CombineAllMatches</param>
        /// <param name="ignoreCase">Ignore case when matching teext values</param>
        /// <param name="sheetName">Name of worksheet for output of the process</param>
        /// <param name="skipHiddenRows">True if the process should ignore hidden rows</param>
        public QueryProperties(ParsedRange parsedRange1, List<TableColumnProps> t1ColProps, bool t1HasHeader, ParsedRange parsedRange2, List<TableColumnProps> t2ColProps, bool t2HasHeader,
            List<TableMatchProperties> matchProperties, bool isNewWorkbook, btQueryType joinType, bool ignoreCase, string sheetName, bool skipHiddenRows)
        {
            this.ParsedRange1 = parsedRange1;
            this.Table1ColumnProps = t1ColProps;
            this.Table1HasHeader = t1HasHeader;
            this.ParsedRange2 = parsedRange2;
            this.Table2ColumnProps = t2ColProps;
            this.Table2HasHeader = t2HasHeader;
            this.MatchPropertiesList = matchProperties;
            this.IsNewWorkbook = isNewWorkbook;
            this.JoinType = joinType;
            this.IgnoreCase = ignoreCase;
            this.SheetName = sheetName;
            this.SkipHiddenRows = skipHiddenRows;
            this.FixDuplicateColumnNames();
        }

        /// <summary>
        /// Gets ParsedRange of first table
        /// </summary>
        public ParsedRange ParsedRange1 { get; private set; }

        /// <summary>
        /// Gets list of column properties of first table
        /// </summary>
        public List<TableColumnProps> Table1ColumnProps { get; private set; }

        /// <summary>
        /// Gets value indicating whether first table has header
        /// </summary>
        public bool Table1HasHeader { get; private set; }

        /// <summary>
        /// Gets ParsedRange of second table
        /// </summary>
        public ParsedRange ParsedRange2 { get; private set; }

        /// <summary>
        /// Gets list of column properties of second table
        /// </summary>
        public List<TableColumnProps> Table2ColumnProps { get; private set; }

        /// <summary>
        /// Gets value indicating whether second table has header
        /// </summary>
        public bool Table2HasHeader { get; private set; }

        /// <summary>
        /// Gets list of matching properties for the query (which columns to match)
        /// </summary>
        public List<TableMatchProperties> MatchPropertiesList { get; private set; }

        /// <summary>
        /// Gets value indicating whether result of the process should be on a new workbook
        /// </summary>
        public bool IsNewWorkbook { get; private set; }

        /// <summary>
        /// Gets value indicating the type of join for the query (like left, right, etc.)
        /// </summary>
        public btQueryType JoinType { get; private set; }

        /// <summary>
        /// Gets a value indicating whether case should be ignored when matching string values
        /// </summary>
        public bool IgnoreCase { get; private set; }

        /// <summary>
        /// Gets sheet name for output of the process
        /// </summary>
        public string SheetName { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the query should skip hidden rows
        /// </summary>
        public bool SkipHiddenRows { get; private set; }

        /// <summary>
        /// FixDuplicateColumnNames method
        /// The output would contain duplicate column names if the first table and second table
        /// have output columns with the same name.
        /// Resolve the issue by prefixing the names of such output columns with their table.
        /// </summary>
        private void FixDuplicateColumnNames()
        {
            foreach (TableColumnProps props1 in this.Table1ColumnProps)
            {
                foreach (TableColumnProps props2 in this.Table2ColumnProps)
                {
                    if (props1.IsOutput && props2.IsOutput)
                    {
                        if (props1.ColumnName == props2.ColumnName)
                        {
                            props1.ColumnName = "Table1_" + props1.ColumnName;
                            props2.ColumnName = "Table2_" + props2.ColumnName;
                            break;
                        }
                    }
                }
            }
        }
    }
}
