/*
 * Wires .NET handlers for five events (no response, status update, connection state, printer
 * error, display error) to a COM object's connection point. The constructor keeps the object as a
 * connection point container. The first add call runs Init, which finds the connection point for
 * one fixed interface ID and creates the sink list. Each add call advises a new sink helper that
 * carries only that handler and its cookie. Each remove call unadvises and drops the first
 * matching sink, and removing the last sink releases the connection point and resets the state.
 * All add and remove calls lock on the instance.
 */
using MercFPrtX;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace MercFPrtX
{
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class IMercuryFPrtEvents_EventProvider : IMercuryFPrtEvents_Event, IDisposable
    {
        /// <summary>
        /// Subscribes a handler to OnNoResponse. A new sink is made on every call, so adding the
        /// same delegate twice advises twice and needs two removes to undo.
        /// </summary>
        public void add_OnNoResponse(IMercuryFPrtEvents_OnNoResponseEventHandler handler)
        {
            IMercuryFPrtEvents_SinkHelper sinkHelper = null;
            int pdwCookie;
            // Locking on the instance serializes the lazy Init and every change to the sink list
            // with the remove methods, which take the same lock.
            Monitor.Enter(this);
            try
            {
                // Null here means no handler was ever added or the last one was removed. In both
                // cases the sink list is also null, so Init rebuilds both together.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IMercuryFPrtEvents_SinkHelper();
                pdwCookie = 0;
                // The connection point hands back a cookie for this advise, and the sink keeps it
                // because Unadvise needs it later. If Advise throws, the sink is never added to
                // the list, while a connection point created by Init stays set with an empty list.
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // Only this event's delegate is set on the sink and its other delegate fields stay
                // null, which lets the remove methods skip sinks made for other events.
                sinkHelper.m_OnNoResponseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first sink whose OnNoResponse delegate equals the handler. An unknown
        /// handler, or a null list because nothing is subscribed, leaves everything unchanged.
        /// </summary>
        public void remove_OnNoResponse(IMercuryFPrtEvents_OnNoResponseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so it still includes the sink being removed.
                    // The loop breaks right after the removal, so it never reads past the
                    // shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMercuryFPrtEvents_SinkHelper sinkHelper = (IMercuryFPrtEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a separately built
                        // delegate for the same method on the same instance matches the one that
                        // was added.
                        if (sinkHelper.m_OnNoResponseDelegate != null && sinkHelper.m_OnNoResponseDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count == 1 means the list is now empty. Example: with three sinks
                            // and a match at index 1, count is 3, so the sink is removed and
                            // unadvised and the connection point is kept. With one sink, count is
                            // 1, so the COM reference is released and both fields are nulled, and
                            // the next add calls Init again.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same flow as add_OnNoResponse, with the handler placed in the sink's status-update slot.
        /// </summary>
        public void add_OnStatusUpdate(IMercuryFPrtEvents_OnStatusUpdateEventHandler handler)
        {
            IMercuryFPrtEvents_SinkHelper sinkHelper = null;
            int pdwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IMercuryFPrtEvents_SinkHelper();
                pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnStatusUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Tests only the status-update slot, so sinks advised for other events in the shared list
        /// are never unadvised here.
        /// </summary>
        public void remove_OnStatusUpdate(IMercuryFPrtEvents_OnStatusUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMercuryFPrtEvents_SinkHelper sinkHelper = (IMercuryFPrtEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnStatusUpdateDelegate != null && sinkHelper.m_OnStatusUpdateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same flow as the other add methods, with the handler placed in the connection-state
        /// slot.
        /// </summary>
        public void add_OnConnStateUpdate(IMercuryFPrtEvents_OnConnStateUpdateEventHandler handler)
        {
            IMercuryFPrtEvents_SinkHelper sinkHelper = null;
            int pdwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IMercuryFPrtEvents_SinkHelper();
                pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnConnStateUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one sink per call, the first whose connection-state delegate equals the
        /// handler.
        /// </summary>
        public void remove_OnConnStateUpdate(IMercuryFPrtEvents_OnConnStateUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMercuryFPrtEvents_SinkHelper sinkHelper = (IMercuryFPrtEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnConnStateUpdateDelegate != null && sinkHelper.m_OnConnStateUpdateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same flow as the other add methods, with the handler placed in the printer-error slot.
        /// </summary>
        public void add_OnPrinterError(IMercuryFPrtEvents_OnPrinterErrorEventHandler handler)
        {
            IMercuryFPrtEvents_SinkHelper sinkHelper = null;
            int pdwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IMercuryFPrtEvents_SinkHelper();
                pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnPrinterErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removing the last printer-error sink also tears down the connection point when no other
        /// event's sinks remain in the list.
        /// </summary>
        public void remove_OnPrinterError(IMercuryFPrtEvents_OnPrinterErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMercuryFPrtEvents_SinkHelper sinkHelper = (IMercuryFPrtEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnPrinterErrorDelegate != null && sinkHelper.m_OnPrinterErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same flow as the other add methods, with the handler placed in the display-error slot.
        /// </summary>
        public void add_OnDisplayError(IMercuryFPrtEvents_OnDisplayErrorEventHandler handler)
        {
            IMercuryFPrtEvents_SinkHelper sinkHelper = null;
            int pdwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IMercuryFPrtEvents_SinkHelper();
                pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnDisplayErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Works like the other remove methods, matching on the display-error slot only.
        /// </summary>
        public void remove_OnDisplayError(IMercuryFPrtEvents_OnDisplayErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMercuryFPrtEvents_SinkHelper sinkHelper = (IMercuryFPrtEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnDisplayErrorDelegate != null && sinkHelper.m_OnDisplayErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Looks up the connection point for one event interface, identified by the 16-byte ID
        /// below, on the container given to the constructor, and starts an empty sink list. It runs
        /// only under the lock while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pp = null;
            Guid riid = new Guid(new byte[]
            {
                66,
                50,
                27,
                46,
                97,
                120,
                79,
                66,
                185,
                37,
                226,
                48,
                217,
                102,
                221,
                174
            });
            // A failing result from FindConnectionPoint surfaces as an exception.
            // m_ConnectionPoint and the sink list then stay null, and the calling add method fails
            // after its finally releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pp);
            this.m_ConnectionPoint = (IConnectionPoint)pp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The cast fails right away with InvalidCastException for an object that is not an
        /// IConnectionPointContainer. A null container passes the cast and fails only in the first
        /// Init.
        /// </summary>
        public IMercuryFPrtEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Invokes Finalize through reflection. Because Finalize is virtual, the call dispatches to
        /// this instance's own override if there is one. SuppressFinalize then keeps the garbage
        /// collector from running it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
