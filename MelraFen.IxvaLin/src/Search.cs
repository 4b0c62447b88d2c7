/*
 * Provides the Search tab, which collects a phrase and three options and passes them on as a
 * request through the SearchRequested event. The request carries SearchResultFound as its
 * callback, and each hit reported through that callback becomes a list row and raises the
 * request's Results count. SearchFor reads that count as soon as the event returns, so it counts
 * only the hits reported while the handler runs. Each row keeps its plugin's Guid in Tag, and
 * picking a row raises PluginSelectedExternally with that Guid.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.Plugins;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// The Search tab: asks the main window to search the plugins for a phrase, lists each hit a
	/// plugin reports, and asks for the plugin of a hit to be shown when the hit is picked.
	/// </summary>
	public class Search : MainFormConsumerUserControlBase
	{
		private Label lblPhrase;
		private TextBox phrase;
		private CheckBox matchCase;
		private CheckBox considerHelp;
		private CheckBox wholeWord;
		private Button btnSearch;
		private Label lblResults;
		private ListView results;
		private ColumnHeader columnPlugin;
		private ColumnHeader columnSetting;
		private ColumnHeader columnFoundIn;
		private ResourceManager resourceManager;

		/// <summary>
		/// The request being answered; its Results counts the hits.
		/// </summary>
		private SearchRequestedEventArgs currentRequest;

		public Search(ILog rollingFileLog, ILog callbackLog) : base(rollingFileLog, callbackLog)
		{
			InitializeComponent();
			// The captions are set only after InitializeComponent has created the controls they
			// are written to.
			ReadResources();
		}

		private void InitializeComponent()
		{
			this.lblPhrase = new Label();
			this.phrase = new TextBox();
			this.matchCase = new CheckBox();
			this.considerHelp = new CheckBox();
			this.wholeWord = new CheckBox();
			this.btnSearch = new Button();
			this.lblResults = new Label();
			this.results = new ListView();
			this.columnPlugin = new ColumnHeader();
			this.columnSetting = new ColumnHeader();
			this.columnFoundIn = new ColumnHeader();
			this.SuspendLayout();
			// 
			// lblPhrase
			// 
			this.lblPhrase.BackColor = Color.Transparent;
			this.lblPhrase.Location = new Point(8, 11);
			this.lblPhrase.Name = "lblPhrase";
			this.lblPhrase.Size = new Size(96, 20);
			// 
			// phrase
			// 
			this.phrase.Location = new Point(104, 8);
			this.phrase.Name = "phrase";
			this.phrase.Size = new Size(240, 21);
			this.phrase.TabIndex = 0;
			this.phrase.KeyDown += new KeyEventHandler(this.phrase_KeyDown);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new Point(352, 7);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(104, 24);
			this.btnSearch.TabIndex = 1;
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			// 
			// matchCase, considerHelp, wholeWord
			// 
			this.matchCase.BackColor = Color.Transparent;
			this.matchCase.Location = new Point(104, 34);
			this.matchCase.Name = "matchCase";
			this.matchCase.Size = new Size(150, 20);
			this.matchCase.TabIndex = 2;
			this.considerHelp.BackColor = Color.Transparent;
			this.considerHelp.Location = new Point(260, 34);
			this.considerHelp.Name = "considerHelp";
			this.considerHelp.Size = new Size(170, 20);
			this.considerHelp.TabIndex = 3;
			this.wholeWord.BackColor = Color.Transparent;
			this.wholeWord.Location = new Point(436, 34);
			this.wholeWord.Name = "wholeWord";
			this.wholeWord.Size = new Size(170, 20);
			this.wholeWord.TabIndex = 4;
			// 
			// lblResults
			// 
			this.lblResults.BackColor = Color.Transparent;
			this.lblResults.Location = new Point(464, 11);
			this.lblResults.Name = "lblResults";
			this.lblResults.Size = new Size(160, 20);
			// 
			// results
			// 
			this.results.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.results.Columns.AddRange(new ColumnHeader[] { this.columnPlugin, this.columnSetting, this.columnFoundIn });
			this.results.FullRowSelect = true;
			this.results.HideSelection = false;
			this.results.Location = new Point(8, 60);
			this.results.MultiSelect = false;
			this.results.Name = "results";
			this.results.Size = new Size(520, 124);
			this.results.TabIndex = 5;
			this.results.View = View.Details;
			this.results.ItemActivate += new EventHandler(this.results_ItemActivate);
			this.columnPlugin.Width = 180;
			this.columnSetting.Width = 260;
			this.columnFoundIn.Width = 120;
			// 
			// Search
			// 
			this.AutoScroll = true;
			this.AutoScrollMinSize = new Size(536, 192);
			this.Controls.Add(this.lblPhrase);
			this.Controls.Add(this.phrase);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.matchCase);
			this.Controls.Add(this.considerHelp);
			this.Controls.Add(this.wholeWord);
			this.Controls.Add(this.lblResults);
			this.Controls.Add(this.results);
			this.Name = "Search";
			this.Size = new Size(536, 192);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void ReadResources()
		{
			resourceManager = new ResourceManager(GetType().Namespace + ".DialogStrings", GetType().Assembly);
			this.lblPhrase.Text = resourceManager.GetString("Search.lblPhrase.Text");
			this.btnSearch.Text = resourceManager.GetString("Search.btnSearch.Text");
			this.matchCase.Text = resourceManager.GetString("Search.matchCase.Text");
			this.considerHelp.Text = resourceManager.GetString("Search.considerHelp.Text");
			this.wholeWord.Text = resourceManager.GetString("Search.wholeWord.Text");
			this.columnPlugin.Text = resourceManager.GetString("Column.Plugin");
			this.columnSetting.Text = resourceManager.GetString("Column.Setting");
			this.columnFoundIn.Text = resourceManager.GetString("Search.columnFoundIn.Text");
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			SearchFor(phrase.Text, matchCase.Checked, considerHelp.Checked, wholeWord.Checked);
		}

		private void phrase_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the phrase box runs the same search as the button.
			if (e.KeyCode == Keys.Enter)
				btnSearch_Click(sender, e);
		}

		/// <summary>
		/// Clears the list and asks for a search; the hits arrive through the callback while the
		/// request runs. Returns the number of hits.
		/// </summary>
		internal int SearchFor(string searchPhrase, bool caseSensitive, bool inHelpToo, bool wholeWordOnly)
		{
			results.Items.Clear();
			// A phrase of blanks only, such as "   ", trims to length 0. In that case no request
			// is raised and the label shows 0 hits.
			if (searchPhrase.Trim().Length == 0)
			{
				lblResults.Text = string.Format(resourceManager.GetString("Search.Results"), 0);
				return 0;
			}

			currentRequest = new SearchRequestedEventArgs(searchPhrase, caseSensitive, inHelpToo, wholeWordOnly,
				new SearchResultFoundEventHandler(this.SearchResultFound));
			if (SearchRequested != null)
				SearchRequested(this, currentRequest);

			// This count holds only the hits that came back through SearchResultFound before the
			// handlers returned.
			lblResults.Text = string.Format(resourceManager.GetString("Search.Results"), currentRequest.Results);
			return currentRequest.Results;
		}

		/// <summary>
		/// Lists a hit; the sender is the plugin that found it.
		/// </summary>
		private void SearchResultFound(object sender, SearchResultFoundEventArgs e)
		{
			// A sender that is not a Plugin is neither listed nor counted.
			Plugin plugin = sender as Plugin;
			if (plugin == null)
				return;

			// The column joins the hit's sources. A hit in both description and help shows the two
			// resource texts with ", " between them; a hit in help only shows the help text alone,
			// without a leading comma.
			string foundIn = e.InDescriptionText ? resourceManager.GetString("Search.InText") : string.Empty;
			if (e.InHelpText)
				foundIn += (foundIn.Length > 0 ? ", " : string.Empty) + resourceManager.GetString("Search.InHelp");

			ListViewItem item = new ListViewItem(new string[] { plugin.Text, e.DescriptionText, foundIn });
			// SelectHit casts this Tag back to a Guid, so every row must carry one.
			item.Tag = plugin.Guid;
			results.Items.Add(item);
			if (currentRequest != null)
				currentRequest.Results++;
		}

		/// <summary>
		/// Picking a hit asks for its plugin to be shown.
		/// </summary>
		private void results_ItemActivate(object sender, EventArgs e)
		{
			if (results.SelectedItems.Count == 0)
				return;
			SelectHit(results.SelectedItems[0].Index);
		}

		internal void SelectHit(int index)
		{
			// The index must be valid in results.Items. If no handler is attached, picking a hit
			// does nothing.
			if (PluginSelectedExternally != null)
				PluginSelectedExternally(this, new PluginSelectedExternallyEventArgs((Guid)results.Items[index].Tag));
		}

		/// <summary>
		/// Raised when a search is asked for; the handler searches the plugins with the request's
		/// callback.
		/// </summary>
		public event SearchRequestedEventHandler SearchRequested;

		/// <summary>
		/// Raised when a hit is picked.
		/// </summary>
		public event PluginSelectedExternallyEventHandler PluginSelectedExternally;
	}
}
