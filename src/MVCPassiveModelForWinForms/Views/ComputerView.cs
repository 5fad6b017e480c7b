using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MVCPassiveModelForWinForms.Controllers;
using MVCPassiveModelForWinForms.Models;

namespace MVCPassiveModelForWinForms.Views
{
    public partial class ComputerView : System.Web.UI.UserControl
    {
        private ComputerController Control;
        /// <summary>
        /// Starts the totals at 30, 20 and 40; on postback Page_Load puts back the one kept in view
        /// state, so the entries add to the totals shown.
        /// </summary>
        private ComputerModel Model = new ComputerModel("Computer Accessories", 30, 20, 40);
        private int monitor;
        private int fan;
        private int motherboard;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Must run before btnUpdate_Click, which uses Control; Page_Load precedes control
            // events in the page life cycle.
            if (IsPostBack)
                Model = (ComputerModel)ViewState["Model"];
            ViewState["Model"] = Model;
            Control = new ComputerController(Model, this);
            Control.InitializedConponent(IsPostBack);
        }
        


        public int Monitor { get => monitor; set => monitor = value; }
        public int Fan { get => fan; set => fan = value; }
        public int Motherboard { get => motherboard; set => motherboard = value; }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            // Empty, non-numeric or out-of-range text leaves the totals as they are.
            if (!int.TryParse(txtMonitor.Text, out monitor) || !int.TryParse(txtFan.Text, out fan)
                || !int.TryParse(txtMotherboard.Text, out motherboard))
                return;
            Control.RequestUpdate(this);            
        }

        public void Update(ComputerModel paramModel)
        {
            this.UpdateInterface(paramModel);
        }


        public void UpdateInterface(ComputerModel paramModel)
        {

            // A label is rewritten only when the new total differs from what it shows.
            if (lblMonitor.Text != paramModel.Monitor.ToString())
            {
                lblMonitor.Text = paramModel.Monitor.ToString();
            }
            if (lblFan.Text != paramModel.Fan.ToString())
            {
                lblFan.Text = paramModel.Fan.ToString();
            }
            if (lblMotherboard.Text != paramModel.Motherboard.ToString())
            {
                lblMotherboard.Text = paramModel.Motherboard.ToString();
            }
        }
        /// <summary>
        /// Writes every label unconditionally, unlike UpdateInterface.
        /// </summary>
        public void InitializedView(ComputerModel paramModel)
        {
            lblMonitor.Text = paramModel.Monitor.ToString();
            lblFan.Text = paramModel.Fan.ToString();
            lblMotherboard.Text = paramModel.Motherboard.ToString();
        }

        
    }
}
