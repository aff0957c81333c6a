/*
 * Side panel that slides open to AnchoAbiero pixels while the mouse is over it and shrinks back to
 * AnchoAntes when it leaves. A 100 ms timer, started on the first VisibleChanged, polls the mouse
 * position and calls CambioEstadoEscamoteable. LocationChanged records the closed position in
 * LocationAntes, except while _BloqueoLocation marks a resize in progress.
 */
using System;
using System.Linq;

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ControlesVB_DLL;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ControlesVB_DLL
{
	public class ucBotoneraEscamoteable : FlowLayoutPanel
	{

		public ucBotoneraEscamoteable() : base()
		{
			this.LocationChanged += Me_LocationChanged;
			this.VisibleChanged += ucBotoneraEscamoteable_VisibleChanged;

			_AnchoAbiero = 200;
			_Escamoteado = true;
			_Escamoteable = true;
			oTimer = new Timer();
			AnchoAntes = 70;
			_BloqueoLocation = false;
			EventosAsignados = false;
		}

		private int _AnchoAbiero;
		[System.ComponentModel.Browsable(true)] public int AnchoAbiero
		{
			get
			{
				return _AnchoAbiero;
			}
			set
			{
				_AnchoAbiero = value;
			}
		}

		private bool _Escamoteado;
		//True : El panel esta escamoteado
		//False: El panel esta abierto

		private bool _Escamoteable;
		[System.ComponentModel.Browsable(true)] public bool Escamoteable
		{
			get
			{
				return _Escamoteable;
			}
			set
			{
				_Escamoteable = value;
				_Escamoteado = ! _Escamoteable;
				// Forced call: setting true collapses the panel, setting false opens it and keeps
				// it open, since the timer then stops calling.
				CambioEstadoEscamoteable(true);
			}
		}

		private Timer oTimer;
		private System.Drawing.Point LocationAntes;
		private int AnchoAntes;
		private object _BloqueoLocation;
		public void CambioEstadoEscamoteable(bool Forzado=false)
		{
			_BloqueoLocation = true;
			try
			{
				// Open when the mouse is inside the client area; a forced call instead opens
				// exactly when currently collapsed.
				bool bExeActivate = this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition));
				if (Forzado)
					bExeActivate = _Escamoteado;
				if (bExeActivate)
				{
					if (_Escamoteado)
					{
						// Shifts left so the right edge stays put: with X=500, 200 and 70, X
						// becomes 370 and the right edge stays at 570.
						Location = new System.Drawing.Point(checked(Location.X - (_AnchoAbiero - AnchoAntes)), Location.Y);
						this.Width = _AnchoAbiero;
						_Escamoteado = false;
					}
				}
				else
				{
					if (!_Escamoteado)
					{
						_Escamoteado = true;
						this.Width = AnchoAntes;
						Location = LocationAntes;
					}
				}
			}
			finally
			{
				_BloqueoLocation = false;
			}
		}


		private void Me_LocationChanged(object sender, System.EventArgs e)
		{
			// Only moves made outside a resize update the saved closed position.
			if (!Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(_BloqueoLocation, true, false))
				LocationAntes = Location;
		}

		public void oTimer_Tick(object sender, System.EventArgs e)
		{
			if (_Escamoteable && !BaseReadOnly.IsInDesignMode)
			{
				CambioEstadoEscamoteable();
			}
		}

		private bool EventosAsignados;
		private void ucBotoneraEscamoteable_VisibleChanged(object sender, System.EventArgs e)
		{
			// Runs once, so the timer handler is not attached twice.
			if (!EventosAsignados)
			{
				LocationAntes = Location;
				oTimer.Interval = 100;
				oTimer.Tick += oTimer_Tick;
				oTimer.Start();
				EventosAsignados = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				oTimer.Stop();
				oTimer.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}

}
