/*
 * Sets up log4net in code the first time Utilities is used. The root logger gets a size-rolling
 * file appender that records only Error and above, and a callback appender that passes only Info
 * messages. Both exposed loggers write through the root, so each message reaches the appender its
 * level matches.
 */
namespace MelraFen.IxvaLin
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using log4net;
	using log4net.Appender;
	using log4net.Filter;
	using log4net.Layout;
	using log4net.Repository.Hierarchy;
	using MelraFen.EnhancedLog4Net.Appender;

	public class Utilities
	{
		private static ILog rollingFileLogger;
		private static ILog callbackLogger;
		private static CallBackAppender callbackAppender;
        
        static Utilities()
        {
            rollingFileLogger = LogManager.GetLogger("RollingFileLogger");

            Hierarchy hier = (Hierarchy)LogManager.GetRepository();

            RollingFileAppender RFAppender = new RollingFileAppender();
            RFAppender.File = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ixvalin.log");
            RFAppender.AppendToFile = true;
            RFAppender.RollingStyle = RollingFileAppender.RollingMode.Size;
            // With size rolling and zero backups, the file is truncated and restarted once it
            // passes about 1 MB, so no older logs are kept.
            RFAppender.MaxFileSize = 1024000;
            RFAppender.MaxSizeRollBackups = 0;
            RFAppender.StaticLogFileName = true;
            PatternLayout laooutRF = new PatternLayout("%d{dd.MM.yy HH:mm} %-5p - %m%n");
            RFAppender.Layout = laooutRF;
            RFAppender.Threshold = log4net.Core.Level.Error;

            callbackLogger = LogManager.GetLogger("CallbackLogger");
			callbackAppender = new CallBackAppender();
			PatternLayout layoutCallback = new PatternLayout("%m%n");
			callbackAppender.Layout = layoutCallback;
			LevelRangeFilter filterCallback = new LevelRangeFilter();
			// Equal bounds let only Info through, so Warn reaches neither appender.
			filterCallback.LevelMax=filterCallback.LevelMin = log4net.Core.Level.Info;
			callbackAppender.AddFilter(filterCallback);

            // Options are activated once all properties are set, before the appenders join the
            // root.
            RFAppender.ActivateOptions();
            callbackAppender.ActivateOptions();

            hier.Root.AddAppender(RFAppender);
            hier.Root.AddAppender(callbackAppender);
            hier.Root.Level = log4net.Core.Level.Info;
            hier.Configured = true;
        }

		public static ILog RollingFileLogger
		{
			get { return rollingFileLogger; }
		}
		
		public static ILog CallbackLogger
		{
			get { return callbackLogger; }
		}
		
		public static void SetCallbackAppenderCallback(Callback callback)
		{
			// Calling this again replaces the earlier callback.
			callbackAppender.Callback = callback;
		}
	}
}
