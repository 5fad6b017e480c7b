/*
 * Shows three totals and lets the user add amounts to them. Each load restores the model from view
 * state on postback, saves it back, and builds a MobileController over that model and this
 * control; the controller fills the labels on the first request. A click parses the three boxes
 * into fields, and the controller adds them to the model and calls Update to refresh the labels.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MVCPassiveModelForWinForms.Controllers;
using MVCPassiveModelForWinForms.Models;

namespace MVCPassiveModelForWinForms.Views
{
    public partial class MobileView : System.Web.UI.UserControl
    {
        private MobileController Control;
        /// <summary>
        /// Starts the totals at 20, 50 and 10; on postback Page_Load puts back the one kept in view
        /// state, so the entries add to the shown total.
        /// </summary>
        private MobileModel Model = new MobileModel("Computer Accessories", 20, 50, 10);
        private int battary;
        private int sim;
        private int charger;

        protected void Page_Load(object sender, EventArgs e)
        {
            // On postback the fresh model from the field initializer is replaced by the saved one,
            // so totals carry over: 20 plus an entered 5 shows 25, and another 5 gives 30.
            if (IsPostBack)
                Model = (MobileModel)ViewState["Model"];
            ViewState["Model"] = Model;
            // Rebuilt on every request because the field does not survive postbacks; load runs
            // before the click event, so the controller exists when btnUpdate_Click uses it.
            Control = new MobileController(Model, this);
            Control.InitializedConponent(IsPostBack);
        }

        public int Battary { get => battary; set => battary = value; }
        public int Sim { get => sim; set => sim = value; }
        public int Charger { get => charger; set => charger = value; }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            // Empty, non-numeric or out-of-range text leaves the model untouched.
            if (!int.TryParse(txtBattary.Text, out battary) || !int.TryParse(txtSim.Text, out sim)
                || !int.TryParse(txtCharger.Text, out charger))
                return;
            Control.RequestUpdate(this);
        }

        public void Update(MobileModel paramModel)
        {
            this.UpdateInterface(paramModel);
        }
        public void UpdateInterface(MobileModel paramModel)
        {
           
                // Compares the new total with the one the label shows.
                if (lblBattary.Text != paramModel.Battary.ToString())
                {
                    lblBattary.Text = paramModel.Battary.ToString();
                }
                if (lblSim.Text != paramModel.Sim.ToString())
                {
                    lblSim.Text = paramModel.Sim.ToString();
                }
                if (lblCharger.Text != paramModel.Charger.ToString())
                {
                    lblCharger.Text = paramModel.Charger.ToString();
                }
        }
        /// <summary>
        /// Sets all three labels unconditionally; only the first request reaches it.
        /// </summary>
        public void InitializedView(MobileModel paramModel)
        {
            lblBattary.Text = paramModel.Battary.ToString();
            lblSim.Text = paramModel.Sim.ToString();
            lblCharger.Text = paramModel.Charger.ToString();
        }
   }
}
