namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// The delegate for the <see cref="Plugin_SearchResultFoundet"/>  event.
	/// </summary>
	public delegate void SearchResultFoundEventHandler(object sender, SearchResultFoundEventArgs e);
}

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// A setting of a plugin that matches the search: its description text, and whether the phrase
	/// was found in that text or in its help text.
	/// </summary>
	public class SearchResultFoundEventArgs : System.EventArgs
	{
		private string descriptionText;
		private bool inDescriptionText;
		private bool inHelpText;

		public SearchResultFoundEventArgs(string descriptionText, bool inDescriptionText, bool inHelpText)
		{
			this.descriptionText = descriptionText;
			this.inDescriptionText = inDescriptionText;
			this.inHelpText = inHelpText;
		}

		public string DescriptionText
		{
			get { return this.descriptionText; }
		}

		public bool InDescriptionText
		{
			get { return this.inDescriptionText; }
		}

		public bool InHelpText
		{
			get { return this.inHelpText; }
		}
	}
}
