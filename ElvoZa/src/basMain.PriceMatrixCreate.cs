using Microsoft.VisualBasic;
using draroRia;

namespace ElvoZa
{
    static partial class basMain
    {
        /// <summary>
        /// Creates the shop's price matrix set through its ProgId, as the host registers it, loads
        /// it and takes its first matrix for the retail prices of SavePartsToEstimate.
        /// </summary>
        private static void PriceMatrixCreate()
        {
            moMatrixSet = (PriceMatrixSet)Interaction.CreateObject("draroRia.PriceMatrixSet");
            moMatrixSet.DataLoad();
            moMatrixCol = null;
            foreach (PriceMatrixCol oMatrixCol in moMatrixSet)
            {
                moMatrixCol = oMatrixCol;
                break;
            }
        }
    }
}
