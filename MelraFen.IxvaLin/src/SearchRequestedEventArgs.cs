/*
 * Event data for a search request: the constructor fixes the phrase, three boolean options and a
 * callback, and they are read-only afterwards, while Results is the only writable member, so
 * handlers can store an integer on it.
 */
using System;
using MelraFen.IxvaLin.Plugins;

namespace MelraFen.IxvaLin 
{
	public class SearchRequestedEventArgs: EventArgs
	{
		private string searchPhrase;
		private bool matchCase;
		private bool considerHelp;
		private bool wholeWord;
		/// <summary>
		/// The constructor does not set this field, so Results reads 0 until someone assigns it.
		/// </summary>
		private int results;

		/// <summary>
		/// Stored as given, and the constructor does not check it, so Callback may return null.
		/// </summary>
		private SearchResultFoundEventHandler callback;

		public SearchRequestedEventArgs(string searchPhrase, bool matchCase, bool considerHelp, bool wholeWord, SearchResultFoundEventHandler callback) 
		{
			this.searchPhrase = searchPhrase;
			this.matchCase = matchCase;
			this.considerHelp = considerHelp;
			this.wholeWord = wholeWord;
			this.callback = callback;
		}

		public string SearchPhrase 
		{
			get 
			{
				return searchPhrase;
			}
		}

		public bool MatchCase 
		{
			get 
			{
				return matchCase;
			}
		}

		public bool ConsiderHelp 
		{
			get 
			{
				return this.considerHelp;
			}
		}

		public bool WholeWord
		{
			get 
			{
				return this.wholeWord;
			}
		}

		public int Results 
		{
			set 
			{
				results = value;
			}
			get 
			{
				return results;
			}
		}

		public SearchResultFoundEventHandler Callback 
		{
			get 
			{
				return callback;
			}
		}
	}
}
