using System;
using MVCPassiveModelForWinForms.Models;
using MVCPassiveModelForWinForms.Views;

namespace MVCPassiveModelForWinForms.Controllers
{
    public class MobileController
    {
        private MobileModel Model;
        private MobileView View;
        /// <summary>
        /// Both arguments must be non-null before InitializedConponent or RequestUpdate is called.
        /// </summary>
        public MobileController(MobileModel paramModel, MobileView paramView)
        {
            this.Model = paramModel;
            this.View = paramView;
        }
        /// <summary>
        /// Initializes the View on the first request
        /// </summary>
        /// <param name="ispostback"></param>
        public void InitializedConponent(Boolean ispostback)
        {
            // On postback the labels are left as they are, so they keep their rendered values.
            if (!ispostback)
                View.InitializedView(Model);
        }

        public MobileController()
        {
        }

        /// <summary>
        /// Excuted for every Repeated Execution
        /// </summary>
        /// <param name="view"></param>
        public void RequestUpdate(MobileView view)
        {
            // A controller built without a model skips the update entirely instead of throwing.
            if (Model != null)
            {
                this.UpdateModel(view.Battary,view.Sim,view.Charger);
                this.NotifyView();
            }
        }
        /// <summary>
        /// /Update of Model
        /// </summary>
        /// <param name="paramBattary"></param>
        /// <param name="paramSim"></param>
        /// <param name="paramCharger"></param>
        public void UpdateModel(int paramBattary, int paramSim, int paramCharger)
        {
            // Example: a battery total of 20 plus an entry of 5 gives 25.
            this.Model.Battary  = Model.Battary + paramBattary;
            this.Model.Sim      = Model.Sim + paramSim;
            this.Model.Charger  = Model.Charger + paramCharger;
        }

        /// <summary>
        /// /Update of View if any changes occurs.
        /// </summary>
        public void NotifyView()
        {
            View.Update(this.Model);
        }
    }
}
