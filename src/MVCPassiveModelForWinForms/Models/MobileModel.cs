/*
 * Holds a name and three integer totals, serializable so a view can keep it in view state while a
 * controller adds entered amounts across postbacks.
 */
using System;
using System.Collections;

namespace MVCPassiveModelForWinForms.Models
{
    [Serializable]
    public class MobileModel
    {
        ArrayList aList = new ArrayList();
        private string name;
        private int battary;
        private int sim;
        private int charger;

        /// <summary>
        /// Values are kept as given; negatives are accepted.
        /// </summary>
        public MobileModel(string paramName, int paramBattary, int paramSim, int paramCharger)
        {
            this.Name = paramName;
            this.Battary = paramBattary;
            this.Sim = paramSim;
            this.Charger = paramCharger;

        }

        public string Name { get => name; set => name = value; }
        public int Battary { get => battary; set => battary = value; }
        public int Sim { get => sim; set => sim = value; }
        public int Charger { get => charger; set => charger = value; }
    }
}
