/*
 * Receives ClickIn callbacks from the native object and passes them to the one delegate stored in
 * it. The event provider creates one helper per handler and keeps the Advise cookie in m_dwCookie.
 */
namespace MMDTCLib
{
    using System.Runtime.InteropServices;
    
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _TransEvents_SinkHelper : _TransEvents
    {
        public _TransEvents_ClickInEventHandler m_ClickInDelegate;
        public int m_dwCookie;
        
        public void ClickIn(int x, int y)
        {
            if (m_ClickInDelegate != null)
            {
                m_ClickInDelegate(x, y);
            }
        }
        
        internal _TransEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickInDelegate = null;
        }
    }
}
