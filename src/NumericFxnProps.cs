/*
 * Holds the settings for one numeric function option: a display name and description, its
 * btNumericFxn identifier, a flag and name for an Excel function, and an optional numeric
 * parameter with its name. Every property is publicly settable, so values can change after
 * construction.
 */
namespace Valsavo
{
    public class NumericFxnProps
    {
        public string DisplayName
        {
            get;
            set;
        }
        public btNumericFxn FunctionId
        {
            get;
            set;
        }
        public bool UseExcelFunction
        {
            get;
            set;
        }
        public string ExcelFunctionName
        {
            get;
            set;
        }
        public bool RequiresParameter
        {
            get;
            set;
        }
        public double Parameter
        {
            get;
            set;
        }
        public string ParameterName
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Sets all eight properties from the arguments, mapping xlFunctionName to
        /// ExcelFunctionName, requiresParam to RequiresParameter and param to Parameter; param and
        /// paramName are stored whatever requiresParam says.
        /// </summary>
        public NumericFxnProps(string name, btNumericFxn functionId, bool useExcelFunction,
            string xlFunctionName, bool requiresParam, double param, string paramName, string desc)
        {
            this.DisplayName = name;
            this.UseExcelFunction = useExcelFunction;
            this.FunctionId = functionId;
            this.ExcelFunctionName = xlFunctionName;
            this.RequiresParameter = requiresParam;
            this.Parameter = param;
            this.ParameterName = paramName;
            this.Description = desc;
        }
    }
}
