/*
 * Declares the dispatch-only event interface that the native object calls back on. ClickIn arrives
 * as DispId 1 with two ints, and _TransEvents_SinkHelper implements it.
 */
namespace MMDTCLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("4CBBC677-507F-11D0-B98B-259A932B5211")]
    public interface _TransEvents
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void ClickIn([In()] int x, [In()] int y);
    }
}
