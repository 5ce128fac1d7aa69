// Stand-in for the COM component that raises MMDTCLib's _TransEvents: there is no COM runtime here.
// A managed IConnectionPointContainer whose one connection point, for the _TransEvents interface id,
// keeps each advised sink under a new cookie, drops it on Unadvise, and raises ClickIn on every sink
// it holds. Only the members that MMDTCLib's event provider calls are written.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using MMDTCLib;

    public class TransEventsSource : IConnectionPointContainer
    {
        // CONNECT_E_NOCONNECTION: the component has no connection point for that interface id.
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly TransEventsConnectionPoint connectionPoint = new TransEventsConnectionPoint();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_TransEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = connectionPoint;
        }

        public void ClickIn(int x, int y)
        {
            connectionPoint.ClickIn(x, y);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    public class TransEventsConnectionPoint : IConnectionPoint
    {
        private readonly Dictionary<int, _TransEvents> sinks = new Dictionary<int, _TransEvents>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_TransEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void ClickIn(int x, int y)
        {
            foreach (_TransEvents sink in new List<_TransEvents>(sinks.Values))
            {
                sink.ClickIn(x, y);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
