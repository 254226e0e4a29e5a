/*
 * Static shortcuts to the add-in's Excel application object and host major version, both read from
 * AddinModule.CurrentInstance on each access.
 */
namespace Valsavo
{
    public static class XL
    {
        public static Microsoft.Office.Interop.Excel._Application App
        {
            get
            {
                return AddinModule.CurrentInstance.ExcelApp;
            }
        }

        public static int Version
        {
            get
            {
                return AddinModule.CurrentInstance.HostMajorVersion;
            }
        }
    }
}
