namespace RROPOSVBInterop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interface for the OPOS print component, matched by its GUID and by the DispId of each
    /// member. Declared as a plain COM interface (not an embedded TypeIdentifier copy), so a
    /// stand-in assembly can implement it where COM is absent.
    /// </summary>
    [Guid("2389A594-7B98-4953-87E1-350C8C425479")]
    [ComImport]
    public interface _OPOS
    {
        /// <summary>
        /// Sends the print lines to the named OPOS printer, with an optional picture path. CutPaper
        /// is optional and passed by reference.
        /// </summary>
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PrintOnOpos([In, MarshalAs(UnmanagedType.Struct)] object printStringList, [In, MarshalAs(UnmanagedType.BStr)] string Printer, [In, MarshalAs(UnmanagedType.BStr)] string PicPAth, [In, Optional, Out] ref bool CutPaper);
    }
}
