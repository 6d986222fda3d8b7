/*
 * Declares the managed view of the Windows Script Host shortcut COM object, so code can read its
 * full path, set its target, arguments, working directory and icon location, then persist them
 * with Save. Strings cross the COM boundary as BSTRs, and each member is called by its dispatch
 * ID.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IWshRuntimeLibrary 
{
    /// <summary>
    /// TypeIdentifier with ComImport and the Guid lets the runtime treat this declaration as the
    /// same interface as the COM type library's, so the GUID must stay exactly as written.
    /// </summary>
    [TypeIdentifier]
    [DefaultMember("FullName")]
    [Guid("f935dc23-1cf0-11d0-adb9-00c04fd58a0b")]
    [ComImport]
    public interface IWshShortcut
    {
        /// <summary>
        /// FullName is read-only and is the default member, matching dispatch ID 0.
        /// </summary>
        [DispId(0)]
        string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            get;
        }

        [DispId(0x3e8)]
        string Arguments
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x3e8)]
            get;
            // Setters pass the string in as a BSTR; the new value reaches the shortcut file only
            // after Save.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x3e8)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x3eb)]
        string IconLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x3eb)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x3eb)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x3ed)]
        string TargetPath
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x3ed)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x3ed)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x3ef)]
        string WorkingDirectory
        {
            [DispId(0x3ef)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x3ef)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Save writes all pending property changes to the shortcut file; assignments made without
        /// it are not stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x7d1)]
        void Save();
    }
}
