/*
 * Wraps a COM class so that managed code can create it and call eight methods on it. ComImport
 * with the Guid attribute makes constructing this class activate the COM object registered under
 * that class ID. ClassInterface None means it exposes no generated interface of its own. Each
 * extern method has no managed body, and the runtime forwards the call to the COM object through
 * IHostTrident, whose dispatch IDs these match.
 */
namespace MMDTCLib
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    [ComImport()]
    [Guid("27F94302-1CB6-11D1-9A1C-006097C9B344")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Create")]
    public class HostTridentClass : IHostTrident, HostTrident
    {
        
        /// <summary>
        /// Dispatch IDs 0 to 7 here must stay equal to those in IHostTrident, and Create at 0 is
        /// also the default member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        public extern virtual void Create([In()] int hwndParent, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pMoniker);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object pMoniker);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public extern virtual void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object pMoniker, [In()] int fRemember);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public extern virtual void SetBrowseMode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public extern virtual void SetDesignMode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public extern virtual void Size([In()] int cx, [In()] int cy);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public extern virtual void Destroy();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public extern virtual void SetFocus();
    }
}
