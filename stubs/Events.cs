// A plain stand-in for the automation server, which is not here: how its objects raise events
// through the library's own event providers, and the errors it answers with.
namespace StandIn {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The server's errors, as COMException, the way a caller gets them from a real server.
    /// </summary>
    internal static class Server {
        internal static COMException Error(string message) => new COMException(message, unchecked((int)0x80004005));
    }

    /// <summary>
    /// An object that raises events. On its first add_ or remove_ call it does what the runtime does
    /// for a COM object: it creates the provider that the ComEventInterface attribute of its event
    /// interface names, with itself as the container, and hands the call to it.
    /// </summary>
    public abstract class EventSource : UCOMIConnectionPointContainer {
        private readonly ComEventInterfaceAttribute events;
        private object provider;
        internal readonly ConnectionPoint Point = new ConnectionPoint();

        protected EventSource(Type eventInterface) {
            events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
        }

        protected T Provider<T>() {
            if (provider == null) {
                provider = Activator.CreateInstance(events.EventProvider, this);
            }
            return (T)provider;
        }

        /// <summary>
        /// What the runtime does when it releases the COM object.
        /// </summary>
        protected void DisposeProvider() {
            if (provider != null) {
                ((IDisposable)provider).Dispose();
                provider = null;
            }
        }

        /// <summary>
        /// Answers only the IID of this object's source interface.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) {
            if (riid != events.SourceInterface.GUID) {
                throw Server.Error("No connection point for " + riid);
            }
            ppCP = Point;
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();
    }

    /// <summary>
    /// A source of the worksheet events: a worksheet, or the collection of them.
    /// </summary>
    public abstract class WorksheetEventSource : EventSource, Mathcad._IWorksheetEvents_Event {
        protected WorksheetEventSource() : base(typeof(Mathcad._IWorksheetEvents_Event)) {
        }

        private Mathcad._IWorksheetEvents_Event Events => Provider<Mathcad._IWorksheetEvents_Event>();

        public void add_Changed(Mathcad._IWorksheetEvents_ChangedEventHandler handler) => Events.add_Changed(handler);

        public void remove_Changed(Mathcad._IWorksheetEvents_ChangedEventHandler handler) => Events.remove_Changed(handler);

        public void add_Recalculated(Mathcad._IWorksheetEvents_RecalculatedEventHandler handler) => Events.add_Recalculated(handler);

        public void remove_Recalculated(Mathcad._IWorksheetEvents_RecalculatedEventHandler handler) => Events.remove_Recalculated(handler);
    }

    /// <summary>
    /// The connection point of one event source: it keeps the advised sinks by cookie and calls
    /// each of them for an event.
    /// </summary>
    public sealed class ConnectionPoint : UCOMIConnectionPoint {
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie) {
            if (!sinks.Remove(dwCookie)) {
                throw Server.Error("No sink is advised with cookie " + dwCookie);
            }
        }

        internal void Raise<T>(Action<T> call) {
            foreach (T sink in new List<object>(sinks.Values)) {
                call(sink);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out UCOMIEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
