using System;
using MVCPassiveModelForWinForms.Models;
using MVCPassiveModelForWinForms.Views;

namespace MVCPassiveModelForWinForms.Controllers
{
    /// <summary>
    /// A Parameter Less Constructor is provided to assist in Object Creation by Reflection for the Tool
    /// </summary>
    public class ComputerController
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used; RequestUpdate then does nothing.
        /// </summary>
        private ComputerModel Model;
        private ComputerView  View;

        /// <summary>
        /// Constructor with Parameters tha handles Dependency Injection
        /// </summary>
        /// <param name="paramModel"></param>
        /// <param name="paramView"></param>
        public ComputerController(ComputerModel paramModel, ComputerView paramView)
        {
            this.Model = paramModel;
            this.View  = paramView;
        }

        /// <summary>
        /// Only the first request fills the labels; on postback the labels keep their values from
        /// view state.
        /// </summary>
        public void InitializedConponent(Boolean ispostback)
        {
            if (!ispostback)
                View.InitializedView(Model);
        }
        /// <summary>
        /// Excuted for every Repeated Execution
        /// </summary>
        /// <param name="view"></param>
        public void RequestUpdate(ComputerView view)
        {
            // Guards the parameterless-constructor case; the view passed in is read, but the
            // stored View is the one refreshed.
            if (Model != null)
            {
                this.UpdateModel(view.Monitor, view.Fan, view.Motherboard);
                this.NotifyView();
            }
        }
        /// <summary>
        /// /Update of Model
        /// </summary>
        /// <param name="paramMonitor"></param>
        /// <param name="paramFan"></param>
        /// <param name="paramMotherboard"></param>
        public void UpdateModel(int paramMonitor, int paramFan, int paramMotherboard)
        {
            // Adds the entered amounts to the totals, so negative input lowers a count and large
            // sums overflow silently in unchecked int arithmetic.
            this.Model.Monitor     = Model.Monitor + paramMonitor;
            this.Model.Fan         = Model.Fan + paramFan;
            this.Model.Motherboard = Model.Motherboard + paramMotherboard;
        }

        /// <summary>
        /// /Update of View if any changes occurs.
        /// </summary>
        public void NotifyView()
        {
            // The view compares the totals with its labels and rewrites only labels that differ.
            View.Update(this.Model);
        }

        public ComputerController()
        {
        }
    }
}
