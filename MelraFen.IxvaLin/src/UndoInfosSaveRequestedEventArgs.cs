using System;
using MelraFen.IxvaLin.SerializationHelpers;
using MelraFen.IxvaLin.Plugins;

namespace MelraFen.IxvaLin
{
    /// <summary>
    /// Provides data for the UndoInfosSaveRequested event.
    /// </summary>
    /// <remarks>
    /// By using an EventArgs class it is possible
    /// to pass any type of data from the "Event Publisher" to the
    /// "Event Subscriber".
    /// </remarks>
    public class UndoInfosSaveRequestedEventArgs : EventArgs
    {
		/// <summary>
		/// The array is kept as given, without a copy.
		/// </summary>
		private SerializablePropertyWrapper[] changes;
		/// <summary>
		/// The plugin whose settings produced these changes, so the undo entry can be tied to it.
		/// </summary>
		private Plugin plugin;

        #region Constructors

        /// <summary>
		/// Constructs a UndoInfosSaveRequestedEventArgs-Instance
		/// with the <paramref name="plugin"/>-Parameter.
        /// </summary>
		public UndoInfosSaveRequestedEventArgs(Plugin plugin, SerializablePropertyWrapper[] changes)
        {
			this.changes = changes;
			this.plugin = plugin;
        }

        #endregion

        #region Properties

		/// <summary>
		/// Gets the changes of the plugin.
		/// </summary>
		public SerializablePropertyWrapper[] Changes
        {
			get { return changes; }
        }

		/// <summary>
		/// Gets the plugin.
		/// </summary>
		public Plugin Plugin
		{
			get { return plugin; }
		}
        #endregion
    }
}
