/*
 * Master page that exposes its head and main placeholders, script manager, login view and header
 * links as fields; its load handler does nothing.
 */
using System;

namespace TestFlexGrid
{
	public class SiteMaster : System.Web.UI.MasterPage
	{
		protected System.Web.UI.WebControls.ContentPlaceHolder HeadContent;
		protected System.Web.UI.ScriptManager MasterPageScriptManager;
		protected System.Web.UI.WebControls.LoginView HeadLoginView;
		protected System.Web.UI.HtmlControls.HtmlAnchor HeadHomeLink;
		protected System.Web.UI.HtmlControls.HtmlAnchor HeadAboutLink;
		protected System.Web.UI.WebControls.ContentPlaceHolder MainContent;

		protected void Page_Load(object sender, EventArgs e)
		{
		}
	}
}
