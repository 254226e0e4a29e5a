namespace Valsavo
{
    using System;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// A NamedRange has properties of the corresponding Excel Name object. It serves as a wrapper for the object
    /// so we can add additional properties, such as Scope
    /// </summary>
    public class NamedRange
    {
        /// <summary>
        /// Initializes a new instance of the NamedRange class
        /// </summary>
        /// <param name="name">Excel Name to wrap</param>
        public NamedRange(Microsoft.Office.Interop.Excel.Name name)
        {
            this.Name = name.Name;
            this.Value = name.Value.StartsWith("=") ? name.Value.Substring(1) : name.Value;
            string refersTo = name.RefersTo.ToString();
            this.RefersTo = refersTo.StartsWith("=") ? refersTo.Substring(1) : refersTo;
            this.Visible = name.Visible;
            this.Dirty = false;
            Worksheet sheet = name.Parent as Worksheet;
            if (sheet != null)
            {
                this.Scope = sheet.Name;
            }
            else
            {
                this.Scope = "Workbook";
            }
            this.HasError = this.Value.Contains("#DIV/0") ||
                this.Value.Contains("#N/A") ||
                this.Value.Contains("#NAME") ||
                this.Value.Contains("#NULL") ||
                this.Value.Contains("#NUM") ||
                this.Value.Contains("#REF") ||
                this.Value.Contains("#VALUE");
        }

        #region Properties

        /// <summary>
        /// Gets name of the named range, without the workbook and worksheet prefixes that appear in the Value property
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets Value of the named range, including the any workbook and worksheet prefixes. This value can be passed
        /// to any Excel methods that require an address string. The equal sign prefix has been removed.
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// Gets what the named range refers to. It contains a worksheet prefix if the named range belongs to a worksheet. The equal sign prefix has been removed.
        /// </summary>
        public string RefersTo { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the named range is visible in the Excel user interface, such as Name Manager
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Gets a value containing the scope of the named range, such as the name of a worksheet. If the named range applies to the workbook, the value will be "Workbook".
        /// </summary>
        public string Scope { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the named range has any errors in its value
        /// </summary>
        public bool HasError { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the NamedRange object has been modified
        /// </summary>
        public bool Dirty { get; set; }
        #endregion
    }
}
