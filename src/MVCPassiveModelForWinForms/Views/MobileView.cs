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
        /// Recreated with each new control instance, so every postback adds the entries to 20, 50
        /// and 10 again rather than to the shown total.
        /// </summary>
        private MobileModel Model = new MobileModel("Computer Accessories", 20, 50, 10);
        private int battary;
        private int sim;
        private int charger;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs before the click handler, which needs Control to be set.
            Control = new MobileController(Model, this);
            Control.InitializedConponent(IsPostBack);
        }

        public int Battary { get => battary; set => battary = value; }
        public int Sim { get => sim; set => sim = value; }
        public int Charger { get => charger; set => charger = value; }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            // Throws on empty, non-numeric or out-of-range text before the model is touched.
            this.Battary = Convert.ToInt32(txtBattary.Text.ToString());
            this.Sim     = Convert.ToInt32(txtSim.Text.ToString());
            this.Charger = Convert.ToInt32(txtCharger.Text.ToString());
            Control.RequestUpdate(this);
        }

        public void Update(MobileModel paramModel)
        {
            this.UpdateInterface(paramModel);
        }
        public void UpdateInterface(MobileModel auto)
        {
           
                Boolean flag;
                // Compares the new total with the entered amount, not with the old total, so an
                // entry of 0 on a total of 0 leaves the label unchanged.
                flag = (Battary == auto.Battary);
                if (flag == false)
                {
                    lblBattary.Text = auto.Battary.ToString();
                }
                flag = (Sim == auto.Sim);
                if (flag == false)
                {
                    lblSim.Text = auto.Sim.ToString();
                }
                flag = (Charger == auto.Charger);
                if (flag == false)
                {
                    lblCharger.Text = auto.Charger.ToString();
                }
        }
        /// <summary>
        /// Used only on the first request to show the starting totals.
        /// </summary>
        public void InitializedView(MobileModel paramModel)
        {
            lblBattary.Text = paramModel.Battary.ToString();
            lblSim.Text = paramModel.Sim.ToString();
            lblCharger.Text = paramModel.Charger.ToString();
        }
   }
}
