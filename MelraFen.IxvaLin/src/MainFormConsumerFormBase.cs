using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.Plugins;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// Base of the dialogs of the main window (options, tip of the day, the assistants): it keeps
	/// the two logs it is given and paints its background with the main window's painter.
	/// </summary>
	public class MainFormConsumerFormBase : Form, IMainFormConsumer
	{
		private ILog rollingFileLog;
		private ILog callbackLog;
		private PaintEventHandler paintBackground;

		/// <summary>
		/// For the designer only.
		/// </summary>
		protected MainFormConsumerFormBase() : this(null, null)
		{
		}

		/// <param name="rollingFileLog">Log for local events.</param>
		/// <param name="callbackLog">Log shown in the protocol.</param>
		public MainFormConsumerFormBase(ILog rollingFileLog, ILog callbackLog)
		{
			this.rollingFileLog = rollingFileLog;
			this.callbackLog = callbackLog;
			this.SetStyle(ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// Paints with the main window's painter once one is set; controls with a transparent
		/// background show it through.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (paintBackground != null)
				paintBackground(this, e);
			else
				base.OnPaintBackground(e);
		}

		public ILog RollingFileLog
		{
			get { return rollingFileLog; }
			set { rollingFileLog = value; }
		}

		public ILog CallbackLog
		{
			get { return callbackLog; }
			set { callbackLog = value; }
		}

		public PaintEventHandler PaintBackground
		{
			get { return paintBackground; }
			set
			{
				paintBackground = value;
				Invalidate(true);
			}
		}
	}
}
