/*
 * Page code-behind with an empty load handler, so output comes from markup alone.
 */
using System;

namespace TestFlexGrid.Account
{
	public class ChangePasswordSuccess : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{
		}
	}
}
