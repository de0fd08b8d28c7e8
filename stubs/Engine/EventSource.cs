// Stand-in for the engine's connection points: a COM object of the engine that fires a source
// interface is its own container and connection point, and keeps the sinks that callers advise.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Engine
{
    public abstract class EventSource<T> : IConnectionPointContainer, IConnectionPoint where T : class
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Dictionary<int, T> sinks = new Dictionary<int, T>();
        private int lastCookie;

        public int SinkCount => sinks.Count;

        protected void Fire(Action<T> call)
        {
            foreach (var sink in sinks.Values.ToList()) call(sink);
        }

        /// <summary>
        /// Enumeration throws here instead of returning an enumerator.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) =>
            ppCP = riid == typeof(T).GUID ? this : throw new COMException("No such source interface", CONNECT_E_NOCONNECTION);

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(T).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        /// <summary>
        /// Advise casts the sink directly, so a sink lacking T throws InvalidCastException, where a
        /// COM connection point returns CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) => sinks.Add(pdwCookie = ++lastCookie, (T)pUnkSink);

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie)) throw new COMException("No such connection", CONNECT_E_NOCONNECTION);
        }

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
