/*
 * Reports whether the hardware key is usable by building a ChiaveFisicaSG for one fixed product
 * code, initializing it, and only then checking that the key is present.
 */
using System;

namespace PROCAPE.Utils.Protezione
{
    public static class FunzioniProtezione
    {
        private static readonly UInt32 idProdotto = 62393;

        public static bool ControllaChiave()
        { 
            ChiaveFisicaSG gestoreChiave = new ChiaveFisicaSG(idProdotto);

            // Either step failing returns false, so true means both initialization and the
            // presence check succeeded.
            if (!gestoreChiave.Inizializza())
            {
                return false;
            }

            if (!gestoreChiave.ChiavePresente())
            {
                return false;
            }

            return true;
        }  
    }
    
}
