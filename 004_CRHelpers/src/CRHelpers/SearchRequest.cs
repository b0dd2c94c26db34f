/*
 * Carries the settings for one search job: keywords, a list of append strings with a cursor into
 * it, engine, result counts, proxy, pacing and thread limits, and callbacks for the work and for
 * counting results.
 */
using System.Threading;
using CRUtils;

namespace CRHelpers
{
	public class SearchRequest
	{
		public string m_keywords { get; set; }

		public CRNameValueList m_searchStringsAppendLst { get; set; }

		public int m_currentIndexInAppendLst;

		public eSearchEngine m_searchEngine { get; set; }

		public uint m_numResults { get; set; }

		public string m_proxy { get; set; }

		public ParameterizedThreadStart delegateAction { get; set; }

		public delegateCountResults delegateCountResults { get; set; }

		public uint m_numSearchResultsPerRequest { get; set; }

		public uint m_numSecondsBetweenSearches { get; set; }

		public int m_maxConcurrentThreads { get; set; }

		public int m_delayBetweenThreads { get; set; }

		public bool m_selectRandomResults { get; set; }

		public bool m_breakAfterOnePage { get; set; }

		public int m_items_in_list_before_search;

		/// <summary>
		/// The append-list cursor starts at the first entry; both thread settings start at -1.
		/// </summary>
		public SearchRequest()
		{
			m_currentIndexInAppendLst = 0;
			m_maxConcurrentThreads = -1;
			m_delayBetweenThreads = -1;
		}


	}
}
