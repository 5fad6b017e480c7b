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
        /// Rebuilt with each new control instance, so on every postback the totals restart at 30,
        /// 20 and 40 before the entries are added.
        /// </summary>
        private ComputerModel Model = new ComputerModel("Computer Accessories", 30, 20, 40);
        private int monitor;
        private int fan;
        private int motherboard;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Must run before btnUpdate_Click, which uses Control; Page_Load precedes control
            // events in the page life cycle.
            Control = new ComputerController(Model, this);
            Control.InitializedConponent(IsPostBack);
        }
        


        public int Monitor { get => monitor; set => monitor = value; }
        public int Fan { get => fan; set => fan = value; }
        public int Motherboard { get => motherboard; set => motherboard = value; }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws FormatException on empty or non-numeric text and
            // OverflowException beyond the int range.
            this.Monitor     = Convert.ToInt32(txtMonitor.Text.ToString());
            this.Fan         = Convert.ToInt32(txtFan.Text.ToString());
            this.Motherboard = Convert.ToInt32(txtMotherboard.Text.ToString());
            Control.RequestUpdate(this);            
        }

        public void Update(ComputerModel paramModel)
        {
            this.UpdateInterface(paramModel);
        }


        public void UpdateInterface(ComputerModel auto)
        {

            Boolean flag;
            // A label is skipped when the new total equals the amount entered. Example: total 30
            // plus an entry of 0 gives 30, which differs, so it is written.
            flag = (this.Monitor == auto.Monitor);
            if (flag == false)
            {
                lblMonitor.Text = auto.Monitor.ToString();
            }
            flag = (this.Fan == auto.Fan);
            if (flag == false)
            {
                lblFan.Text = auto.Fan.ToString();
            }
            flag = (this.Motherboard == auto.Motherboard);
            if (flag == false)
            {
                lblMotherboard.Text = auto.Motherboard.ToString();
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
