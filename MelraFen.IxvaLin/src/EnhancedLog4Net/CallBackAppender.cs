using log4net.Appender;
using log4net.Core;
using log4net.Layout;

namespace MelraFen.EnhancedLog4Net.Appender
{
	/// <summary>
	/// Receives each logging event that reaches a <see cref="CallBackAppender"/>, with the
	/// appender's layout.
	/// </summary>
	public delegate void Callback(LoggingEvent loggingEvent, ILayout layout);

	/// <summary>
	/// A log4net appender that hands each event to its Callback; while no callback is set, events
	/// are dropped.
	/// </summary>
	public class CallBackAppender : AppenderSkeleton
	{
		private volatile Callback callback;

		public Callback Callback
		{
			get { return callback; }
			set { callback = value; }
		}

		protected override bool RequiresLayout
		{
			get { return true; }
		}

		protected override void Append(LoggingEvent loggingEvent)
		{
			Callback current = callback;
			if (current != null)
				current(loggingEvent, Layout);
		}
	}
}
