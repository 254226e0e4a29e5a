/*
 * Pairs a worksheet name with a file name, as a plain data holder with no logic.
 */
namespace Valsavo
{
    public class WorksheetFileNamePair
    {
        public string SheetName { get; set; }
        public string FileName { get; set; }
    }
}
