/*
 * Finds elements in WinForms or MSHTML documents by exact name or id, or by a pattern matched
 * against each element's markup, and also normalises URLs and pulls plain text out of HTML. The
 * element searches first try a tag-name lookup and fall back to a wider collection when that
 * yields nothing. They skip hidden inputs, pump the UI message loop between elements, and log
 * exceptions rather than throwing them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CRUtils;

namespace CRHelpers
{
	public class Html
	{
		public Html()
		{
		}

		public string make_legal_url(ref string i_url)
		{
			if (!i_url.Contains("https://") && !i_url.Contains("http://")) i_url = "https://" + i_url;

			i_url = i_url.Replace(" ","%20");

			return i_url;
		}


		/// <summary>
		/// Delegates to get_fields_by_name_or_id with a fresh list, so a failure still yields
		/// whatever elements were collected before it.
		/// </summary>
		public static List<HtmlElement> getHtmlElementsByNameOrID(object i_doc, string i_tag, string i_name, bool i_is_regexp)
		{
			List<HtmlElement> lst = new List<HtmlElement>();

			try
			{
				get_fields_by_name_or_id(i_doc, i_tag, i_name, lst, i_is_regexp);
			}
			catch (Exception ex)
			{
				MyExtensions.logDebugFormat(String.Empty, "Could not get fields by name or id: " + ex.Message);
			}

			return lst;
		}



		/// <summary>
		/// A tag lookup happens only for a non-empty tag on an HtmlDocument. An empty tag result
		/// falls back to the document's All collection, or to Children when i_doc is an
		/// HtmlElement. Exact Name/Id matches win; otherwise, in regexp mode, OuterHtml is tested
		/// against i_name.
		/// </summary>
		public  static  void  get_fields_by_name_or_id(object  i_doc,  string  i_tag,  string  i_name, List<HtmlElement>  o_lst, bool  i_is_regexp)
		{
			try
			{
				HtmlElementCollection lst_fields = null;

				HtmlDocument doc = i_doc as HtmlDocument;

				if ((i_tag != String.Empty) && (doc != null))
					lst_fields = doc.GetElementsByTagName(i_tag);

				if ((lst_fields != null) && (lst_fields.Count == 0))
					lst_fields = null;

				if (lst_fields == null)
				{
					if (i_doc.GetType().ToString().Contains("HtmlDocument"))
						lst_fields = doc.All;
					else
					{
						HtmlElement el = (HtmlElement)i_doc;
						lst_fields = el.Children;
					}
				}

				foreach (HtmlElement h in lst_fields)
				{
					// Keeps the UI responsive during long scans.
					Application.DoEvents();

					string type = string.Empty;

					if (h.TagName.ToLower() == "input")
						type = h.GetAttribute("Type");

					if (type == null) type = string.Empty;

					if (type.ToLower() != "hidden")
					{
                        
						if ((h.Name == i_name) || (h.Id == i_name))
						{
							o_lst.Add(h);
						}
						else
						{
							if (i_is_regexp)
							{
								string s = h.OuterHtml;

								if (s != null)
								{
									if (RegexUtils.regexp_match(s, i_name))
									{
										o_lst.Add(h);
									}
								}
							}
						}
					}

					Application.DoEvents();
				}
			}
			catch (Exception ex)
			{
				MyExtensions.logDebugFormat(String.Empty, "Could not get fields by name or id: " + ex.Message);
			}
		}



		public static string strip_html_tags(string i_html)
		{
			string text_out = string.Empty;

			try
			{
				if (i_html == null)
					return text_out;

				// Each match is a tag plus the text up to the next tag, so text after the final
				// tag is dropped: "<b>Hi</b> there<i>x</i>" gives "Hi therex".
				MatchCollection m = Regex.Matches(i_html, "<.*?>([^<]*)(?=<.*?>)");

				// Inputs with more than 100000 matches return an empty string instead of being
				// concatenated.
				if (m.Count > 100000)
				{
					return String.Empty;
				}

				foreach (Match mtch in m)
				{
					text_out = text_out + mtch.Groups[1];
				}
			}

			catch (Exception ex)
			{
				MyExtensions.logDebugFormat(String.Empty, "Could not strip html: " + ex.Message);
			}

			return text_out;
		}


		public static List<HtmlElement> getFieldsByNameOrID(mshtml.IHTMLDocument3 i_doc, string i_tag, string i_name, bool i_is_regexp)
		{
			List<HtmlElement> lstFields = new List<HtmlElement>();

			try
			{
				mshtml.IHTMLElementCollection lst_fields = null;

				if (i_tag != String.Empty)
					lst_fields = i_doc.getElementsByTagName(i_tag);

				if ((lst_fields != null) && (lst_fields.length == 0))
					lst_fields = null;


				if  ((lst_fields == null) && (i_doc.GetType().ToString().ToLower().Contains("iframe")))
				{
					lst_fields = (mshtml.IHTMLElementCollection)(i_doc.childNodes);
				}

				Regex regex = null;

				// Built once before the loop and reused for every element, ignoring case.
				if (i_is_regexp)
					regex = new Regex(i_name, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

				foreach (HtmlElement h in lst_fields)
				{
					Application.DoEvents();

					string type = string.Empty;

					if (h.TagName.ToLower() == "input")
						type = h.GetAttribute("Type");


					if (type == null) type = string.Empty;

					if (type.ToLower() != "hidden")
					{
						if ((h.Name == i_name) ||(h.Id==i_name))
						{
							lstFields.Add(h);
						}
						else
						{
							if (i_is_regexp)
							{
								string s = h.OuterHtml;

								if (s != null)
								{
                               if (regex.Match(s).Success)
									{
										lstFields.Add(h);
									}
								}
							}
						}
					}

					Application.DoEvents();

				}

			}
			catch (Exception ex)
			{
				MyExtensions.logDebugFormat(String.Empty, "Could not get fields by name or id: " + ex.Message);
			}

			return lstFields;
		}


	}
}
