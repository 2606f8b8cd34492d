/*
 * Two sink classes receive the same five parameterless printer events through two event
 * interfaces. Each event is passed on to a delegate field kept for that event. A call with no
 * delegate set returns without doing anything, so events that arrive before any handler is
 * attached are dropped. The internal constructors start every instance with m_dwCookie at zero and
 * all five delegates null, so nothing is passed on until a handler is stored.
 */
namespace MercFPrtX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _IMercuryFPrtEventsDirect_SinkHelper : _IMercuryFPrtEventsDirect
    {
        
        public void OnNoResponse()
        {
            // A null delegate means no handler is attached, so the event is ignored instead of
            // throwing a null reference exception.
            if ((m_OnNoResponseDelegate != null))
            {
                m_OnNoResponseDelegate();
                return;
            }
        }
        
        public void OnStatusUpdate()
        {
            if ((m_OnStatusUpdateDelegate != null))
            {
                m_OnStatusUpdateDelegate();
                return;
            }
        }
        
        public void OnConnStateUpdate()
        {
            if ((m_OnConnStateUpdateDelegate != null))
            {
                m_OnConnStateUpdateDelegate();
                return;
            }
        }
        
        public void OnPrinterError()
        {
            if ((m_OnPrinterErrorDelegate != null))
            {
                m_OnPrinterErrorDelegate();
                return;
            }
        }
        
        public void OnDisplayError()
        {
            if ((m_OnDisplayErrorDelegate != null))
            {
                m_OnDisplayErrorDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Being internal, only code in this assembly can create a sink. The explicit zero and null
        /// assignments equal the field defaults but spell out the starting state.
        /// </summary>
        internal _IMercuryFPrtEventsDirect_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnNoResponseDelegate = null;
            m_OnStatusUpdateDelegate = null;
            m_OnConnStateUpdateDelegate = null;
            m_OnPrinterErrorDelegate = null;
            m_OnDisplayErrorDelegate = null;
        }
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class IMercuryFPrtEvents_SinkHelper : IMercuryFPrtEvents
    {
        
        /// <summary>
        /// The forwarding rule matches the direct sink: each event maps to exactly one delegate
        /// field and does nothing when that field is null.
        /// </summary>
        public void OnNoResponse()
        {
            if ((m_OnNoResponseDelegate != null))
            {
                m_OnNoResponseDelegate();
                return;
            }
        }
        
        public void OnStatusUpdate()
        {
            if ((m_OnStatusUpdateDelegate != null))
            {
                m_OnStatusUpdateDelegate();
                return;
            }
        }
        
        public void OnConnStateUpdate()
        {
            if ((m_OnConnStateUpdateDelegate != null))
            {
                m_OnConnStateUpdateDelegate();
                return;
            }
        }
        
        public void OnPrinterError()
        {
            if ((m_OnPrinterErrorDelegate != null))
            {
                m_OnPrinterErrorDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Like the other four events, this one passes no arguments, so the delegate gets no detail
        /// about the error itself.
        /// </summary>
        public void OnDisplayError()
        {
            if ((m_OnDisplayErrorDelegate != null))
            {
                m_OnDisplayErrorDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The starting state matches the direct sink's constructor: m_dwCookie is zero and no
        /// event delegates are attached.
        /// </summary>
        internal IMercuryFPrtEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnNoResponseDelegate = null;
            m_OnStatusUpdateDelegate = null;
            m_OnConnStateUpdateDelegate = null;
            m_OnPrinterErrorDelegate = null;
            m_OnDisplayErrorDelegate = null;
        }
    }
}
