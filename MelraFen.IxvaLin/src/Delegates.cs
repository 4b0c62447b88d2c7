using System;

namespace MelraFen.IxvaLin
{
	/// <summary>The Search panel asks the main window to search the plugins.</summary>
	public delegate void SearchRequestedEventHandler(object sender, SearchRequestedEventArgs e);

	/// <summary>A panel or dialog asks the main window to show a plugin.</summary>
	public delegate void PluginSelectedExternallyEventHandler(object sender, PluginSelectedExternallyEventArgs e);

	/// <summary>A plugin was saved; the changes go into the undo file.</summary>
	public delegate void UndoInfosSaveRequestedEventHandler(object sender, UndoInfosSaveRequestedEventArgs e);

	/// <summary>A plugin with unsaved changes was found; the sender is the plugin.</summary>
	public delegate void EditedPluginFoundEventHandler(object sender, EventArgs e);
}
