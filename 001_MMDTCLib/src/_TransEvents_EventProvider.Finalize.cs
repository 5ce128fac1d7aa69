namespace MMDTCLib
{
    using System;
    using System.Runtime.InteropServices;
    
    internal sealed partial class _TransEvents_EventProvider
    {
        /// <summary>
        /// Teardown: unadvises every sink still held and releases the connection point. It must not
        /// throw, so any failure is swallowed.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        _TransEvents_SinkHelper sinkHelper = ((_TransEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
