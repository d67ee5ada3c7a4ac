/*
 * Login page that, on each load, points the register link at Register.aspx and carries along the
 * current ReturnUrl query value.
 */
using System;
using System.Web;

namespace TestFlexGrid.Account
{
	public class Login : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.HyperLink RegisterHyperLink;
		protected System.Web.UI.WebControls.Login LoginUser;

		protected void Page_Load(object sender, EventArgs e)
		{
			// Encoding keeps characters such as & or ? in the return URL from splitting the outer
			// query string.
			this.RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(base.Request.QueryString["ReturnUrl"]);
		}
	}
}
