namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// The delegate for the <see cref="Plugin_SearchResultFoundet"/>  event.
	/// </summary>
	public delegate void SearchResultFoundEventHandler(object sender, SearchResultFoundEventArgs e);
}
