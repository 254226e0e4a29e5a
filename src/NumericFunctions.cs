/*
 * Builds the catalogue of per-cell numeric operations. Constructing an instance fills FuntionList
 * with one NumericFxnProps per operation. Each entry carries a display name, an enum value, an
 * optional worksheet function name, an optional parameter label with its number, and a
 * description. Nothing else runs, and callers read the list or replace it through its setter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valsavo
{
    public class NumericFunctions
    {
        /// <summary>
        /// The list is filled here, so it is not null right after construction, and each instance
        /// gets its own fresh list.
        /// </summary>
        public NumericFunctions()
        {
            InitializeFunctionList();
        }

        /// <summary>
        /// The public setter lets a caller swap or clear the list after construction, so later
        /// readers cannot assume the 29 built-in entries are still there.
        /// </summary>
        public List<NumericFxnProps> FuntionList { get; set; }

        /// <summary>
        /// This assigns a new list each time instead of adding to the current one.
        /// </summary>
        void InitializeFunctionList()
        {
            // The 29 entries are in alphabetical order of display name, and each enum value
            // appears once. In every entry the third argument is true only with a non-empty
            // worksheet name in the fourth (Ceiling, Floor, Round). The fifth is true exactly when
            // the seventh, a label, is non-empty, with the sixth number beside it, for example 1.0
            // for Divide or 2.0 for Pow. Entries without a parameter pass false, 0.0 and an empty
            // label.
            FuntionList = new List<NumericFxnProps>() {
                 new NumericFxnProps("Absolute value", btNumericFxn.AbsVal, false, "", false, 0.0, "", "Convert to positive value"),
                 new NumericFxnProps("Acos", btNumericFxn.Acos, false, "", false, 0.0, "", "Arc cosine"),
                 new NumericFxnProps("Add", btNumericFxn.Add, false, "", true, 0.0, "Add value:", "Add number to cell value"),
                 new NumericFxnProps("Asin", btNumericFxn.Asin, false, "", false, 0.0, "", "Arc sine"),
                 new NumericFxnProps("Atan", btNumericFxn.Atan, false, "", false, 0.0, "", "Arc tangent"),
                 new NumericFxnProps("Ceiling", btNumericFxn.Ceiling, true, "CEILING", true, 1.0, "Significance:", "Round up, away from zero, to the nearest multiple of Significance"),
                 new NumericFxnProps("Cos", btNumericFxn.Cos, false, "", false, 0.0, "", "Cosine"),
                 new NumericFxnProps("Cosh", btNumericFxn.Cosh, false, "", false, 0.0, "", "Hyperbolic cosine"),
                 new NumericFxnProps("Divide", btNumericFxn.Divide, false, "", true, 1.0, "Divide by:", "Divide cell value by number"),
                 new NumericFxnProps("Exp", btNumericFxn.Exp, false, "", false, 0.0, "", "e^n, where n is cell value"),
                 new NumericFxnProps("Floor", btNumericFxn.Floor, true, "FLOOR", true, 1.0, "Significance:", "Round down, towards zero, to the nearest multiple of Significance"),
                 new NumericFxnProps("Inverse", btNumericFxn.Inverse, false, "", false, 0.0, "", "Inverse of cell value (1/x)"),
                 new NumericFxnProps("Log", btNumericFxn.Log, false, "", false, 0.0, "", "Log (natural)"),
                 new NumericFxnProps("Log10", btNumericFxn.Log10, false, "", false, 0.0, "", "Log (base 10)"),
                 new NumericFxnProps("Max", btNumericFxn.Max, false, "", true, 0.0, "Compare to:", "Maximum of cell value vs. 'Compare to' value"),
                 new NumericFxnProps("Min", btNumericFxn.Min, false, "", true, 0.0, "Compare to:", "Minimum of cell value vs. 'Compare to' value"),
                 new NumericFxnProps("Modulo", btNumericFxn.Modulo, false, "", true, 1.0, "Divide by:", "Integer remainder after division"),
                 new NumericFxnProps("Multiply", btNumericFxn.Multiply, false, "", true, 1.0, "Multiply by:", "Multiply number by cell value"),
                 new NumericFxnProps("Negative Value", btNumericFxn.NegativeVal, false, "", false, 0.0, "", "Convert to negative value"),
                 new NumericFxnProps("Pow", btNumericFxn.Pow, false, "", true, 2.0, "Exponent:", "x^n, where x is the cell value and n is the Exponent value"),
                 new NumericFxnProps("Round", btNumericFxn.Round, true, "ROUND", true, 0.0, "# decimals:", "Round to number of decimals"),
                 new NumericFxnProps("Sin", btNumericFxn.Sin, false, "", false, 0.0, "", "Sine"),
                 new NumericFxnProps("Sinh", btNumericFxn.Sinh, false, "", false, 0.0, "", "Hyperbolic sine"),
                 new NumericFxnProps("Sqrt", btNumericFxn.Sqrt, false, "", false, 0.0, "", "Square root"),
                 new NumericFxnProps("Subtract", btNumericFxn.Subtract, false, "", true, 0.0, "Subtract value:", "Subtract numer from cell value"),
                 new NumericFxnProps("Tan", btNumericFxn.Tan, false, "", false, 0.0, "", "Tangent"),
                 new NumericFxnProps("Tanh", btNumericFxn.Tanh, false, "", false, 0.0, "", "Hyperbolic tangent"),
                 new NumericFxnProps("Toggle Sign", btNumericFxn.ToggleSign, false, "", false, 0.0, "", "Toggle value from positive to negative or negative to positive"),
                 new NumericFxnProps("Truncate", btNumericFxn.Truncate, false, "", false, 0.0, "", "Truncate to integer value")
                };
        }
    }
}
