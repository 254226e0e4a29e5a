/*
 * Declares a controller class that has no members.
 */
using Microsoft.Office.Interop.Excel;
using Valsavo.Forms;

namespace Valsavo
{
    public class FindReplaceController
    {
    }
}
