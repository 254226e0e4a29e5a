using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Valsavo
{
    /// <summary>
    /// The COM IDispatch interface, as far as ComHelper.GetTypeName asks it for an object's type
    /// information.
    /// </summary>
    [ComImport]
    [Guid("00020400-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDispatch
    {
        [PreserveSig]
        int GetTypeInfoCount(out int count);

        void GetTypeInfo(int iTInfo, int lcid, out ITypeInfo typeInfo);
    }
}
