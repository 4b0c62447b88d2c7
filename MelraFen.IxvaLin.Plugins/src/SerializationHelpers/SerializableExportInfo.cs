using System;

namespace MelraFen.IxvaLin.SerializationHelpers
{
	/// <summary>
	/// One record of an export file or of the undo file: which plugin, when, and the value of
	/// one of its settings.
	/// </summary>
	[Serializable]
	public class SerializableExportInfo
	{
		private Guid pluginGuid;
		private DateTime timeStamp;
		private SerializablePropertyWrapper propertyWrapper;

		public SerializableExportInfo(Guid pluginGuid, DateTime timeStamp, SerializablePropertyWrapper propertyWrapper)
		{
			this.pluginGuid = pluginGuid;
			this.timeStamp = timeStamp;
			this.propertyWrapper = propertyWrapper;
		}

		public Guid PluginGuid
		{
			get { return this.pluginGuid; }
		}

		public DateTime TimeStamp
		{
			get { return this.timeStamp; }
		}

		public SerializablePropertyWrapper PropertyWrapper
		{
			get { return this.propertyWrapper; }
		}
	}
}
