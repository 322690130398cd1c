/*
 * Declares COM interfaces for a shell folder and its item list, so the program can read a folder's
 * title, enumerate its items with foreach and copy items into it. Member order, including the gap
 * members, fixes each method's vtable slot.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;

namespace Shell32
{
    /// <summary>
    /// Declares only the members this program calls.
    /// </summary>
    [DefaultMember("Title")]
    [Guid( "BBCBDE60-C3FF-11CE-8350-444553540000" )]
    [TypeIdentifier]
    [ComImport]
    public interface Folder
    {
        [DispId( 0 )]
        string Title
        {
            [DispId( 0 )]
            [return: MarshalAs( UnmanagedType.BStr )]
            get;
        }

        /// <summary>
        /// Holds three unused slots before Items; dropping it shifts Items onto the wrong native
        /// entry.
        /// </summary>
        void _VtblGap1_3();

        [DispId( 0x60020004 )]
        [return: MarshalAs( UnmanagedType.Interface )]
        FolderItems Items();

        void _VtblGap2_3();

        [DispId( 0x60020008 )]
        void CopyHere(
            [In]
            [MarshalAs( UnmanagedType.Struct )]
            object vItem,
            [In]
            [Optional]
            [MarshalAs( UnmanagedType.Struct )]
            object vOptions );
    }

    [Guid( "744129E0-CBE5-11CE-8350-444553540000" )]
    [TypeIdentifier]
    [ComImport]
    public interface FolderItems : IEnumerable
    {
        void _VtblGap1_4();

        /// <summary>
        /// The custom marshaler wraps the returned COM enumerator as an IEnumerator, which foreach
        /// uses.
        /// </summary>
        [DispId( -4 )]
        [return:
         MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )]
        new IEnumerator GetEnumerator();
    }
}
