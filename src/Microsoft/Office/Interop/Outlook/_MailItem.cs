/*
 * Describes the part of an Outlook mail message this program uses: showing it and reading or
 * writing its body, subject, recipients and importance. Each call goes across COM to Outlook, and
 * every string property is marshalled as a BSTR.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    ///The MailItem interface defines an Outlook mail message.</summary>
    [ComImport, Guid("00063034-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _MailItem
    {
        /// <summary>
        /// Modal may be left out; it is passed as a VARIANT.
        /// </summary>
        [DispId(0xf0a6), MethodImpl(MethodImplOptions.InternalCall)]
        void Display([In, Optional, MarshalAs(UnmanagedType.Struct)] object Modal);
        [DispId(0x9100)]
        string Body
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9100)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x9100), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The getter and setter share the property's DispId; the value goes over as the enum's
        /// integer, 0 to 2.
        /// </summary>
        [DispId(0x17)]
        OlImportance Importance
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
            get;
            [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(0x37)]
        string Subject
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0xe04)]
        string To
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe04)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0xe04), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
