// A plain stand-in for the signature pad and its native COM component: it keeps the sinks that
// the event providers advise and calls them when an event is fired.
namespace StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class Pad : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPoint> connectionPoints = new Dictionary<Guid, ConnectionPoint>();

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Hands back the connection point for the IID asked, one per IID, made on first ask.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!this.connectionPoints.TryGetValue(riid, out ConnectionPoint connectionPoint))
            {
                connectionPoint = new ConnectionPoint();
                this.connectionPoints.Add(riid, connectionPoint);
            }
            ppCP = connectionPoint;
        }

        /// <summary>
        /// Calls every sink advised on the connection point of the events interface T, in the order
        /// they were advised, as the native component invokes each advised sink.
        /// </summary>
        public void Fire<T>(Action<T> call)
        {
            if (this.connectionPoints.TryGetValue(typeof(T).GUID, out ConnectionPoint connectionPoint))
            {
                foreach (object sink in connectionPoint.Sinks.ToArray())
                {
                    call((T)sink);
                }
            }
        }
    }
}
