// Partial parts of the generated event plumbing: the event accessors over the providers'
// add_/remove_ methods, the providers' and sinks' fields, and the events interface of
// IMercuryFPrtEvents in the shape of its _IMercuryFPrtEventsDirect twin.
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace MercFPrtX
{
    /// <summary>
    /// Lets .NET code subscribe with += and -= to the printer control's COM events through two
    /// parallel sets, IMercuryFPrtEvents and _IMercuryFPrtEventsDirect, each with the same five
    /// events. The interface's ComEventInterface attribute names the provider class that the
    /// runtime creates when a COM object is used through this interface. The provider's explicit
    /// event accessors pass each handler to its add_ or remove_ method. Provider state is a
    /// connection point container, a connection point and a list of sink helpers. Each sink helper
    /// holds an int cookie and one delegate per event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.ComEventInterface(typeof(IMercuryFPrtEvents), typeof(IMercuryFPrtEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IMercuryFPrtEvents_Event
    {
        /// <summary>
        /// Five events, one for each delegate field the sink helpers carry. A handler added here
        /// reaches the provider's explicit accessors below.
        /// </summary>
        event IMercuryFPrtEvents_OnNoResponseEventHandler OnNoResponse;
        event IMercuryFPrtEvents_OnStatusUpdateEventHandler OnStatusUpdate;
        event IMercuryFPrtEvents_OnConnStateUpdateEventHandler OnConnStateUpdate;
        event IMercuryFPrtEvents_OnPrinterErrorEventHandler OnPrinterError;
        event IMercuryFPrtEvents_OnDisplayErrorEventHandler OnDisplayError;
    }

    internal sealed partial class IMercuryFPrtEvents_EventProvider
    {
        /// <summary>
        /// The COM object's container of connection points. In COM, FindConnectionPoint on a
        /// container, given an event interface's IID, returns an IConnectionPoint like the field
        /// below.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The sink helpers are kept in a non-generic ArrayList, so code that reads them must cast
        /// each item back to the sink helper type.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// In COM, Advise on a connection point registers a sink and returns an int cookie, and
        /// Unadvise with that cookie removes the sink again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// This is an explicit implementation, reachable only through a reference typed as
        /// IMercuryFPrtEvents_Event. Like the other four, each accessor passes the handler straight
        /// to that event's add_ or remove_ method.
        /// </summary>
        event IMercuryFPrtEvents_OnNoResponseEventHandler IMercuryFPrtEvents_Event.OnNoResponse
        {
            add { add_OnNoResponse(value); }
            remove { remove_OnNoResponse(value); }
        }

        event IMercuryFPrtEvents_OnStatusUpdateEventHandler IMercuryFPrtEvents_Event.OnStatusUpdate
        {
            add { add_OnStatusUpdate(value); }
            remove { remove_OnStatusUpdate(value); }
        }

        event IMercuryFPrtEvents_OnConnStateUpdateEventHandler IMercuryFPrtEvents_Event.OnConnStateUpdate
        {
            add { add_OnConnStateUpdate(value); }
            remove { remove_OnConnStateUpdate(value); }
        }

        event IMercuryFPrtEvents_OnPrinterErrorEventHandler IMercuryFPrtEvents_Event.OnPrinterError
        {
            add { add_OnPrinterError(value); }
            remove { remove_OnPrinterError(value); }
        }

        event IMercuryFPrtEvents_OnDisplayErrorEventHandler IMercuryFPrtEvents_Event.OnDisplayError
        {
            add { add_OnDisplayError(value); }
            remove { remove_OnDisplayError(value); }
        }
    }

    internal sealed partial class _IMercuryFPrtEventsDirect_EventProvider
    {
        /// <summary>
        /// This provider keeps its own copies of the same three fields. Nothing here is shared with
        /// the IMercuryFPrtEvents provider.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The same forwarding as above, typed with the _IMercuryFPrtEventsDirect delegates.
        /// </summary>
        event _IMercuryFPrtEventsDirect_OnNoResponseEventHandler _IMercuryFPrtEventsDirect_Event.OnNoResponse
        {
            add { add_OnNoResponse(value); }
            remove { remove_OnNoResponse(value); }
        }

        event _IMercuryFPrtEventsDirect_OnStatusUpdateEventHandler _IMercuryFPrtEventsDirect_Event.OnStatusUpdate
        {
            add { add_OnStatusUpdate(value); }
            remove { remove_OnStatusUpdate(value); }
        }

        event _IMercuryFPrtEventsDirect_OnConnStateUpdateEventHandler _IMercuryFPrtEventsDirect_Event.OnConnStateUpdate
        {
            add { add_OnConnStateUpdate(value); }
            remove { remove_OnConnStateUpdate(value); }
        }

        event _IMercuryFPrtEventsDirect_OnPrinterErrorEventHandler _IMercuryFPrtEventsDirect_Event.OnPrinterError
        {
            add { add_OnPrinterError(value); }
            remove { remove_OnPrinterError(value); }
        }

        event _IMercuryFPrtEventsDirect_OnDisplayErrorEventHandler _IMercuryFPrtEventsDirect_Event.OnDisplayError
        {
            add { add_OnDisplayError(value); }
            remove { remove_OnDisplayError(value); }
        }
    }

    public sealed partial class IMercuryFPrtEvents_SinkHelper
    {
        /// <summary>
        /// A public int, so an Advise cookie can be stored and read back directly. It is the
        /// helper's only field that is not a delegate.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One field per event, each typed with that event's handler delegate. A field left null
        /// holds no handler for its event.
        /// </summary>
        public IMercuryFPrtEvents_OnNoResponseEventHandler m_OnNoResponseDelegate;
        public IMercuryFPrtEvents_OnStatusUpdateEventHandler m_OnStatusUpdateDelegate;
        public IMercuryFPrtEvents_OnConnStateUpdateEventHandler m_OnConnStateUpdateDelegate;
        public IMercuryFPrtEvents_OnPrinterErrorEventHandler m_OnPrinterErrorDelegate;
        public IMercuryFPrtEvents_OnDisplayErrorEventHandler m_OnDisplayErrorDelegate;
    }

    public sealed partial class _IMercuryFPrtEventsDirect_SinkHelper
    {
        /// <summary>
        /// Same layout as IMercuryFPrtEvents_SinkHelper: a cookie, then the five delegates typed
        /// for the Direct interface.
        /// </summary>
        public int m_dwCookie;
        public _IMercuryFPrtEventsDirect_OnNoResponseEventHandler m_OnNoResponseDelegate;
        public _IMercuryFPrtEventsDirect_OnStatusUpdateEventHandler m_OnStatusUpdateDelegate;
        public _IMercuryFPrtEventsDirect_OnConnStateUpdateEventHandler m_OnConnStateUpdateDelegate;
        public _IMercuryFPrtEventsDirect_OnPrinterErrorEventHandler m_OnPrinterErrorDelegate;
        public _IMercuryFPrtEventsDirect_OnDisplayErrorEventHandler m_OnDisplayErrorDelegate;
    }
}
