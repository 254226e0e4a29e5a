/*
 * Declares the OpsWorkbookReport class, which holds no members.
 */
namespace Valsavo
{
    public class OpsWorkbookReport
    {
    }
}
