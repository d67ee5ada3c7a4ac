/*
 * Registration page that passes ReturnUrl from the query string into the wizard's continue URL on
 * load. After the wizard creates a user, it signs that user in with a non-persistent forms cookie
 * and redirects.
 */
using System;
using System.Web.Security;

namespace TestFlexGrid.Account
{
	public class Register : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.CreateUserWizard RegisterUser;
		protected System.Web.UI.WebControls.CreateUserWizardStep RegisterUserWizardStep;

		protected void Page_Load(object sender, EventArgs e)
		{
			this.RegisterUser.ContinueDestinationPageUrl = base.Request.QueryString["ReturnUrl"];
		}

		protected void RegisterUser_CreatedUser(object sender, EventArgs e)
		{
			FormsAuthentication.SetAuthCookie(this.RegisterUser.UserName, false);
			string continueUrl = this.RegisterUser.ContinueDestinationPageUrl;
			if (string.IsNullOrEmpty(continueUrl) || !Uri.IsWellFormedUriString(continueUrl, UriKind.Relative))
			{
				continueUrl = "~/";
			}
			base.Response.Redirect(continueUrl);
		}
	}
}
