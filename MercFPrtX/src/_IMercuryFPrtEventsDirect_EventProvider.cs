/*
 * Connects .NET delegates to a COM source's events through a second event interface, separate from
 * the one used by IMercuryFPrtEvents_EventProvider, and handles the same five events. The
 * container passed to the constructor is searched for the connection point lazily, on the first
 * subscription. Every subscription gets its own sink helper and advise cookie, kept in one shared
 * list across all five events. Unsubscribing finds the sink by delegate equality, unadvises it,
 * and releases the connection point once the list empties. Add and remove calls serialize on a
 * lock over the instance.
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
    internal sealed partial class _IMercuryFPrtEventsDirect_EventProvider : _IMercuryFPrtEventsDirect_Event, IDisposable
    {
        /// <summary>
        /// Attaches an OnNoResponse handler. Two additions of one delegate create two sinks and two
        /// separate advises.
        /// </summary>
        public void add_OnNoResponse(_IMercuryFPrtEventsDirect_OnNoResponseEventHandler handler)
        {
            _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = null;
            int pdwCookie;
            // The lock makes the null check and Init below atomic, so two first subscribers on
            // different threads cannot each create a connection point.
            Monitor.Enter(this);
            try
            {
                // The connection point and sink list are set and cleared together, so testing one
                // field is enough to know whether Init must run.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new _IMercuryFPrtEventsDirect_SinkHelper();
                pdwCookie = 0;
                // The cookie returned here is the only key the connection point accepts in
                // Unadvise, so it is saved on the sink. An exception from Advise skips the list
                // insertion, but the lock is still released.
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // The sink carries this one delegate, and its other event slots remain null.
                sinkHelper.m_OnNoResponseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first sink whose OnNoResponse delegate equals the handler. A handler that
        /// was never added, or a call made while no sinks exist, does nothing.
        /// </summary>
        public void remove_OnNoResponse(_IMercuryFPrtEventsDirect_OnNoResponseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Holds the list size from before the removal. The break after RemoveAt keeps
                    // the loop from using this stale bound.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = (_IMercuryFPrtEventsDirect_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The null test skips sinks registered for other events. Equals on a
                        // delegate is true for the same method and target, not only for the same
                        // delegate object.
                        if (sinkHelper.m_OnNoResponseDelegate != null && sinkHelper.m_OnNoResponseDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A size of 1 before removal leaves an empty list. Example: with two
                            // sinks, removing either one keeps the connection point. With one
                            // sink, the connection point's COM reference is released and both
                            // fields become null, so a later add starts again through Init.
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
        /// Follows the add_OnNoResponse steps but fills the sink's status-update slot.
        /// </summary>
        public void add_OnStatusUpdate(_IMercuryFPrtEventsDirect_OnStatusUpdateEventHandler handler)
        {
            _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = null;
            int pdwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new _IMercuryFPrtEventsDirect_SinkHelper();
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
        /// Matches only on the status-update slot, leaving other events' sinks advised.
        /// </summary>
        public void remove_OnStatusUpdate(_IMercuryFPrtEventsDirect_OnStatusUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = (_IMercuryFPrtEventsDirect_SinkHelper)this.m_aEventSinkHelpers[i];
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
        /// Follows the add_OnNoResponse steps but fills the connection-state slot.
        /// </summary>
        public void add_OnConnStateUpdate(_IMercuryFPrtEventsDirect_OnConnStateUpdateEventHandler handler)
        {
            _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = null;
            int pdwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new _IMercuryFPrtEventsDirect_SinkHelper();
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
        /// Unadvises at most one connection-state sink per call, even when several hold equal
        /// delegates.
        /// </summary>
        public void remove_OnConnStateUpdate(_IMercuryFPrtEventsDirect_OnConnStateUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = (_IMercuryFPrtEventsDirect_SinkHelper)this.m_aEventSinkHelpers[i];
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
        /// Follows the add_OnNoResponse steps but fills the printer-error slot.
        /// </summary>
        public void add_OnPrinterError(_IMercuryFPrtEventsDirect_OnPrinterErrorEventHandler handler)
        {
            _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = null;
            int pdwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new _IMercuryFPrtEventsDirect_SinkHelper();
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
        /// If this printer-error sink is the last entry in the shared list, its removal also
        /// releases the connection point.
        /// </summary>
        public void remove_OnPrinterError(_IMercuryFPrtEventsDirect_OnPrinterErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = (_IMercuryFPrtEventsDirect_SinkHelper)this.m_aEventSinkHelpers[i];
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
        /// Follows the add_OnNoResponse steps but fills the display-error slot.
        /// </summary>
        public void add_OnDisplayError(_IMercuryFPrtEventsDirect_OnDisplayErrorEventHandler handler)
        {
            _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = null;
            int pdwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new _IMercuryFPrtEventsDirect_SinkHelper();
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
        /// Same removal rules as the other remove methods, checked against the display-error slot.
        /// </summary>
        public void remove_OnDisplayError(_IMercuryFPrtEventsDirect_OnDisplayErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMercuryFPrtEventsDirect_SinkHelper sinkHelper = (_IMercuryFPrtEventsDirect_SinkHelper)this.m_aEventSinkHelpers[i];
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
        /// Requests, from the stored container, the connection point for the event interface whose
        /// ID is built from the 16 bytes below. It also creates the empty sink list that the add
        /// methods append to. It is called with the lock held and only when no connection point is
        /// held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pp = null;
            Guid riid = new Guid(new byte[]
            {
                129,
                237,
                96,
                223,
                40,
                160,
                99,
                72,
                140,
                105,
                102,
                46,
                95,
                40,
                81,
                43
            });
            // On failure this throws before either field is assigned, so a later add tries the
            // lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pp);
            this.m_ConnectionPoint = (IConnectionPoint)pp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Only the container is stored here, and no COM calls are made until the first add. A
        /// non-container object fails this cast at once, while null fails later in Init.
        /// </summary>
        public _IMercuryFPrtEventsDirect_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Runs the finalizer through reflection, which reaches this instance's override because
        /// Finalize is virtual. It then suppresses finalization so the same cleanup is not repeated
        /// by the garbage collector.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
