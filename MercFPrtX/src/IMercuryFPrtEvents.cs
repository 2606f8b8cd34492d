#pragma warning disable 1591

namespace MercFPrtX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IMercuryFPrtEvents
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2E1B3242-7861-424F-B925-E230D966DDAE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMercuryFPrtEvents
    {
        /// <summary>
        /// OnNoResponse
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNoResponse();
        
        /// <summary>
        /// OnStatusUpdate
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStatusUpdate();
        
        /// <summary>
        /// OnConnStateUpdate
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnConnStateUpdate();
        
        /// <summary>
        /// OnPrinterError
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPrinterError();
        
        /// <summary>
        /// OnDisplayError
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDisplayError();
    }
    
    /// <summary>
    /// OnConnStateUpdate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMercuryFPrtEvents_OnConnStateUpdateEventHandler();
    
    /// <summary>
    /// OnDisplayError
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMercuryFPrtEvents_OnDisplayErrorEventHandler();
    
    /// <summary>
    /// OnNoResponse
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMercuryFPrtEvents_OnNoResponseEventHandler();
    
    /// <summary>
    /// OnPrinterError
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMercuryFPrtEvents_OnPrinterErrorEventHandler();
    
    /// <summary>
    /// OnStatusUpdate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMercuryFPrtEvents_OnStatusUpdateEventHandler();
}
