/*
 * Declares the COM interface through which the host class's methods reach the native object. FDual
 * lets callers bind either through the vtable or through IDispatch by the DispId numbers, so the
 * method order and the DispIds both have to match the native definition. FHidden and
 * FNonExtensible mark it as hidden from browsers and closed to members added at run time.
 */
namespace MMDTCLib
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("27F94301-1CB6-11D1-9A1C-006097C9B344")]
    [DefaultMember("Create")]
    public interface IHostTrident
    {
        
        /// <summary>
        /// Both arguments are input-only, and the moniker object is marshaled as a bare IUnknown
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        void Create([In()] int hwndParent, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pMoniker);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object pMoniker);

        /// <summary>
        /// fRemember is an int rather than a bool, so it crosses to COM as a plain 32-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object pMoniker, [In()] int fRemember);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void SetBrowseMode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void SetDesignMode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void Size([In()] int cx, [In()] int cy);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void Destroy();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void SetFocus();
    }
}
