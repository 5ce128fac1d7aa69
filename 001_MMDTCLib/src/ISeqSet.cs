/*
 * Declares a vtable-only COM interface, derived from IUnknown with no IDispatch, for copying,
 * updating and checking a sequence set. ComConversionLoss marks that type detail was lost on
 * import, which is why the set arguments are bare IntPtr values.
 */
namespace MMDTCLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    [ComImport()]
    [ComConversionLoss()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("138520D0-4EF0-11D1-8C44-00A0C959BC0A")]
    public interface ISeqSet
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopySequenceSet(System.IntPtr pssNewSetHolder);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateSequenceSet(System.IntPtr pssSetToUpdateFrom);

        /// <summary>
        /// PreserveSig returns the native result as an int instead of throwing on a failure
        /// HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsBroken();
    }
}
