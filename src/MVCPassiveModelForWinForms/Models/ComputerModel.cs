/*
 * Holds a name and three integer totals. It is serializable so a view can keep it in view state,
 * where a controller adds entered amounts to the totals across postbacks.
 */
using System;
using System.Collections;

namespace MVCPassiveModelForWinForms.Models
{
    [Serializable]
    public class ComputerModel
    {
        ArrayList aList = new ArrayList();
        private string name;
        private int monitor;
        private int fan;
        private int motherboard;

        /// <summary>
        /// Stores the values as given, with no range check.
        /// </summary>
        public ComputerModel(string paramName, int paramMonitor, int paramFan, int paramMotherboard)
        {
            this.Name = paramName;
            this.Monitor = paramMonitor;
            this.Fan = paramFan;
            this.Motherboard = paramMotherboard;

        }

        public string Name { get => name; set => name = value; }
        public int Monitor { get => monitor; set => monitor = value; }
        public int Fan { get => fan; set => fan = value; }
        public int Motherboard { get => motherboard; set => motherboard = value; }
    }
}
