/*
 * Wraps one hardware key by calling the native dongle functions and turning each status into a
 * bool that is true only on SGL_SUCCESS. The constructor stores the product id twice:
 * ChiavePresente searches with IdProdottoDefault, which keeps the constructor value.
 * LeggiIdProdotto may overwrite IdProdotto, and LeggiNumeroSeriale reads with whatever IdProdotto
 * holds at that moment. Inizializza authenticates with the instance's own copy of the
 * authentication code.
 */
using System;

namespace PROCAPE.Utils.Protezione
{
    /// <summary>
    /// SmartGrid is a copy security dongle made by Grid, Inc.
    /// </summary>
    [Serializable]
    public class ChiaveFisicaSG
    {
        private readonly uint[] codiceAutenticazione;
        private uint idProdotto;
        private uint idProdottoDefault;
        private uint numeroSeriale;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="idProdotto">Product Id</param>
        public ChiaveFisicaSG(uint idProdotto)
        {
            IdProdotto = idProdotto;
            IdProdottoDefault = idProdotto;
            // The field must be sized before CopyTo, which writes into it through the
            // CodiceAutenticazione getter. Because it is a copy, later changes to the static
            // RealAuthentCode array do not reach this instance.
            codiceAutenticazione = new uint[SGLockLibrary.RealAuthentCode.Length];
            SGLockLibrary.RealAuthentCode.CopyTo(CodiceAutenticazione, 0);
        }

        /// <summary>
        /// Dimensione della memoria
        /// </summary>
        public uint DimensioneMemoria
        {
            // Fixed value, not read from the key.
            get { return 1024; }
        }

        /// <summary>
        /// Numero seriale
        /// </summary>
        public uint NumeroSeriale
        {
            get { return numeroSeriale; }
            set { numeroSeriale = value; }
        }

        /// <summary>
        /// Product Id
        /// </summary>
        public uint IdProdotto
        {
            get { return idProdotto; }
            set { idProdotto = value; }
        }

        /// <summary>
        /// Code of Authentication
        /// </summary>
        public uint[] CodiceAutenticazione
        {
            get { return codiceAutenticazione; }
        }

        /// <summary>
        /// Product Id
        /// </summary>
        public uint IdProdottoDefault
        {
            get { return idProdottoDefault; }
            set { idProdottoDefault = value; }
        }

        /// <summary>
        ///  Lettura del numero seriale della chiave
        /// </summary>
        /// <returns></returns>
        public bool LeggiNumeroSeriale()
        {
            // numero di serie
            uint[] n = new uint[1];
            // lettura del numero seriale
            if (SGLockLibrary.SglReadSerialNumber(IdProdotto, n) == SGLockLibrary.SGL_SUCCESS)
            {
                // On failure numeroSeriale keeps its previous value, which is 0 for a new
                // instance.
                numeroSeriale = n[0];
                return true;
            }
            return false;
        }

        /// <summary>
        ///  Lettura dell'ProductId della chiave
        /// </summary>
        /// <returns></returns>
        public bool LeggiIdProdotto()
        {
            uint[] i = new uint[1];
            if (SGLockLibrary.SglReadProductId(i) == SGLockLibrary.SGL_SUCCESS)
            {
                // Only IdProdotto changes; IdProdottoDefault still holds the constructor value, so
                // ChiavePresente keeps searching for the original id.
                IdProdotto = i[0];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inizializza la chiave
        /// </summary>
        /// <returns></returns>
        public bool Inizializza()
        {
            // Delegates the whole challenge-response check to SglAuthent; the instance's code
            // array must hold at least 12 words.
            return SGLockLibrary.SglAuthent(CodiceAutenticazione) == SGLockLibrary.SGL_SUCCESS;
        }

        /// <summary>
        /// Verifica se la chiave è presente
        /// </summary>
        /// <returns></returns>
        public bool ChiavePresente()
        {
            return SGLockLibrary.SglSearchLock(IdProdottoDefault) == SGLockLibrary.SGL_SUCCESS;
        }
    }
}
