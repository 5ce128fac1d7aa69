/*
 * Turns COM connection-point callbacks into a managed ClickIn event. The constructor stores the
 * source object's IConnectionPointContainer, and the first subscription looks up the connection
 * point for _TransEvents. Each handler added gets its own sink helper, advised on that point.
 * Removing a handler unadvises its helper, and removing the last one releases the connection point
 * so the next add starts over. Both accessors lock on the instance.
 */
namespace MMDTCLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.InteropServices;
    
    internal sealed partial class _TransEvents_EventProvider : _TransEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            Guid g = typeof(_TransEvents).GUID;
            // Uses the interface's own GUID as the connection-point ID, so a source without that
            // point makes this call fail inside add.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public event _TransEvents_ClickInEventHandler ClickIn
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _TransEvents_SinkHelper sinkHelper = new _TransEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    // The cookie from Advise is kept with the helper because Unadvise needs it to
                    // detach exactly this subscription.
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ClickInDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((count > 0))
                    {
                        for (index = 0; (index < count); index = (index + 1))
                        {
                            _TransEvents_SinkHelper sinkHelper = ((_TransEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ClickInDelegate != null) 
                                        && sinkHelper.m_ClickInDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was taken before RemoveAt, so a value of 1 means the list
                                // is now empty. With no subscribers left, the point is released
                                // and the fields are nulled, so the next add calls Init again.
                                if ((count == 1))
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first matching helper is removed, so a handler added
                                // twice needs two removes.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public _TransEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Runs the finalizer's cleanup now, then suppresses finalization so it does not run a
        /// second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
