/*
 * Forwards COM event callbacks from the IMercuryFPrtEvents interface to the owning AxMercuryFPrtX,
 * calling its matching Raise method with the parent as sender and an empty EventArgs. The
 * callbacks carry no arguments, so no data passes through.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using EventSink2 = MercFPrtX.IMercuryFPrtEvents;

namespace AxMercFPrtX
{
	/// <summary>
	/// With no class interface generated, COM sees only the implemented event interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxMercuryFPrtXEventMulticaster : EventSink2
	{
		/// <summary>
		/// Every callback dereferences this, so it must be non-null before events arrive.
		/// </summary>
		private AxMercuryFPrtX parent;

		public AxMercuryFPrtXEventMulticaster(AxMercuryFPrtX parent)
		{
			this.parent = parent;
		}

		public virtual void OnNoResponse()
		{
			System.EventArgs e = new System.EventArgs();
			// The parent, not this sink, is passed as sender.
			parent.RaiseOnOnNoResponse(parent, e);
		}

		public virtual void OnStatusUpdate()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnStatusUpdate(parent, e);
		}

		public virtual void OnConnStateUpdate()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnConnStateUpdate(parent, e);
		}

		public virtual void OnPrinterError()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnPrinterError(parent, e);
		}

		public virtual void OnDisplayError()
		{
			System.EventArgs e = new System.EventArgs();
			// The error callbacks carry no error details.
			parent.RaiseOnOnDisplayError(parent, e);
		}

	}
}
