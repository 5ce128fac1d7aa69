/*
 * Handler type for ClickIn, hidden from COM, carrying the two ints.
 */
namespace MMDTCLib
{
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    public delegate void _TransEvents_ClickInEventHandler([In()] int x, [In()] int y);
}
