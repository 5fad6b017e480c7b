/*
 * Code-behind for the dashboard page that holds the computer and mobile view controls; its load
 * handler is empty, so each control builds its own model and controller.
 */
using MVCPassiveModelForWinForms.Controllers;
using MVCPassiveModelForWinForms.Models;
using MVCPassiveModelForWinForms.Views;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MVCPassiveModelForWinForms
{
    public partial class DashBoard : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
         
        }
    }
}
