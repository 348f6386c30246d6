// Stand-in for the Internet Explorer ActiveX control, which has no COM here: it shows the
// text of a page read from a file, with the tags removed, or why the file can't be read.
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : TextBox
	{
		public AxWebBrowser()
		{
			Multiline = true;
			ReadOnly = true;
			ScrollBars = ScrollBars.Vertical;
		}

		public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			try
			{
				string text = Regex.Replace(File.ReadAllText(url), "<[^>]*>", "");
				Text = WebUtility.HtmlDecode(Regex.Replace(text, @"[ \t]*\r?\n[ \t]*", "\r\n")).Trim();
			}
			catch(Exception e)
			{
				Text = "The page " + url + " can't be read: " + e.Message;
			}
		}
	}
}
