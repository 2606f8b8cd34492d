using System;
using System.Windows.Forms;

namespace AxMercFPrtX
{
	/// <summary>
	/// ActiveX host of the Mercury fiscal printer driver's control. The class id is the one the
	/// driver registers under HKEY_CLASSES_ROOT\CLSID with InProcServer32 = MercFPrtX.ocx.
	/// The driver's callbacks reach the events below through AxMercuryFPrtXEventMulticaster.
	/// </summary>
	[AxHost.Clsid("{" + ClassId + "}")]
	public class AxMercuryFPrtX : AxHost
	{
		public const string ClassId = "c8c4beba-aacf-46e6-acf3-a9c7e979dbaa";

		private MercFPrtX.IMercuryFPrtX10 ocx;

		private AxMercuryFPrtXEventMulticaster eventMulticaster;

		private AxHost.ConnectionPointCookie cookie;

		public AxMercuryFPrtX() : base(ClassId)
		{
		}

		public event EventHandler OnNoResponse;

		public event EventHandler OnStatusUpdate;

		public event EventHandler OnConnStateUpdate;

		public event EventHandler OnPrinterError;

		public event EventHandler OnDisplayError;

		internal void RaiseOnOnNoResponse(object sender, EventArgs e)
		{
			OnNoResponse?.Invoke(sender, e);
		}

		internal void RaiseOnOnStatusUpdate(object sender, EventArgs e)
		{
			OnStatusUpdate?.Invoke(sender, e);
		}

		internal void RaiseOnOnConnStateUpdate(object sender, EventArgs e)
		{
			OnConnStateUpdate?.Invoke(sender, e);
		}

		internal void RaiseOnOnPrinterError(object sender, EventArgs e)
		{
			OnPrinterError?.Invoke(sender, e);
		}

		internal void RaiseOnOnDisplayError(object sender, EventArgs e)
		{
			OnDisplayError?.Invoke(sender, e);
		}

		/// <summary>
		/// Mono has no ActiveX and throws here; the control then stays without a window, so the
		/// form that holds it is still created.
		/// </summary>
		protected override void CreateHandle()
		{
			try
			{
				base.CreateHandle();
			}
			catch (NotSupportedException)
			{
			}
		}

		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxMercuryFPrtXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(MercFPrtX.IMercuryFPrtEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (MercFPrtX.IMercuryFPrtX10)GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}
}
