/*
 * Holds a page's name with its Content and PasswordPage descriptions, which
 * ViewProcessor.InitializePageList fills in; both stay null until those elements are read.
 */
using System;
using System.Windows.Forms;


namespace Toolkit.AppTools
{
	/// <summary>
	/// Summary description for PageType.
	/// </summary>
	public class PageType
	{
		public String name;
		public PageContent Content;
		public PageContent PasswordPage;

		public PageType()
		{
			this.name = null;
			this.Content = null;
			this.PasswordPage = null;
		}
		public PageType(String pageName)
		{
			this.name = pageName;
			this.Content = null;
			this.PasswordPage = null;
		}

	}
}
