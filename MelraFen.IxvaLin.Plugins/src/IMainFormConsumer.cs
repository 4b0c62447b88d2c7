namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// A part of the main window: it logs to the rolling file and to the protocol, and paints the
	/// main window's background with the painter it is given.
	/// </summary>
	public interface IMainFormConsumer
	{
		log4net.ILog RollingFileLog { get; set; }

		log4net.ILog CallbackLog { get; set; }

		System.Windows.Forms.PaintEventHandler PaintBackground { get; set; }
	}
}
