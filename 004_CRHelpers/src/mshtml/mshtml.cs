/*
 * Declares COM interop interfaces for getting an HTML document's child nodes or its elements by
 * tag name, and for counting and enumerating the returned element collection.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace mshtml
{
    [ComImport, DefaultMember("item"),
    TypeIdentifier, Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLElementCollection : IEnumerable
    {
        /// <summary>
        /// Reserves vtable slots so that length sits at its COM position.
        /// </summary>
        [SpecialName]
        void _VtblGap1_1();
        int length { [DispId(1500)] get; [DispId(1500)] [param: In] set; }

        /// <summary>
        /// DispId -4 marks the standard COM enumerator that foreach uses.
        /// </summary>
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("3050F485-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier]
    public interface IHTMLDocument3
    {
        [SpecialName]
        void _VtblGap1_33();
        object childNodes
        {
            [DispId(-2147417063)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [SpecialName]
        void _VtblGap2_6();
        /// <summary>
        /// Passes the tag name as a BSTR and returns the matching elements as a collection.
        /// </summary>
        [DispId(1087)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLElementCollection getElementsByTagName([In] [MarshalAs(UnmanagedType.BStr)] string v);
    }
}
