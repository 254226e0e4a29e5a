/*
 * Declares an empty class that has only a parameterless constructor.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
	public class OpsFind
	{
		public OpsFind()
		{
		}
	}
}
