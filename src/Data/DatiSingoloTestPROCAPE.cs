/*
 * Holds one test row of the battery: reference data fixed by the constructor (raw-score limits,
 * cutoff, median, cognitive function and its sort number) and values entered or computed later
 * (raw, corrected and equivalent scores, ability level, selection flag). Read-only properties
 * derive two-decimal rounded scores, a text range and an out-of-range message from these fields.
 * DevExpress editors call the IDXDataErrorInfo methods while validating. When the raw score is out
 * of range, the row both shows the message and clears the computed scores and level.
 */
using System;
using DevExpress.XtraEditors.DXErrorProvider;

namespace PROCAPE.Data
{
    /// <summary>
    /// Dati di un test del PROCAPE
    /// </summary>
    public class DatiSingoloTestPROCAPE: IDXDataErrorInfo
    {
        private System.Nullable<double> cutoff;
        private string funzioneCognitivaEsplorata;
        private string livelloAbilita;
        private System.Nullable<double> mediana;
        private System.Nullable<double> punteggioCorretto;
        private System.Nullable<double> punteggioEquivalente;
        private System.Nullable<double> punteggioGrezzo;
        /// <summary>
        /// A null limit leaves that side of the range open: Range prints it as "Infinito" and
        /// Errore skips the check on that side.
        /// </summary>
        private System.Nullable<double> punteggioGrezzoMax;
        private System.Nullable<double> punteggioGrezzoMin;
        private string riferimento;
        private bool selezionato;
        private string test;
        private int ordinamentoFunzioneCognitivaEsplorata;


        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="riferimento"></param>
        /// <param name="test"></param>
        /// <param name="punteggioGrezzoMin"></param>
        /// <param name="punteggioGrezzoMax"></param>
        /// <param name="cutoff"></param>
        /// <param name="mediana"></param>
        /// <param name="funzioneCognitivaEsplorata"></param>
        /// <param name="ordinamentoFunzioneCognitivaEsplorata"> </param>
        public DatiSingoloTestPROCAPE(
            string riferimento,
            string test,
            System.Nullable<double> punteggioGrezzoMin,
            System.Nullable<double> punteggioGrezzoMax,
            System.Nullable<double> cutoff,
            System.Nullable<double> mediana,
            string funzioneCognitivaEsplorata,
            int ordinamentoFunzioneCognitivaEsplorata)
        {
            // Only reference values are set here; PunteggioGrezzo, PunteggioCorretto,
            // PunteggioEquivalente and LivelloAbilita stay null and Selezionato stays false until
            // assigned.
            Riferimento = riferimento;
            Test = test;
            PunteggioGrezzoMin = punteggioGrezzoMin;
            PunteggioGrezzoMax = punteggioGrezzoMax;
            Cutoff = cutoff;
            Mediana = mediana;
            FunzioneCognitivaEsplorata = funzioneCognitivaEsplorata;
            OrdinamentoFunzioneCognitivaEsplorata = ordinamentoFunzioneCognitivaEsplorata;
        }

        /// <summary>
        /// Punteggio grezzo
        /// </summary>
        public double? PunteggioGrezzo
        {
            get { return punteggioGrezzo; }
            set { punteggioGrezzo = value; }
        }

        /// <summary>
        /// Punteggio grezzo arrotondato
        /// </summary>
        public double? PunteggioGrezzoArrotondato
        {
            get
            {
                // Math.Round with two digits and the default to-even midpoint rule, for example
                // 12.3456 gives 12.35; a null score stays null instead of becoming 0.
                return punteggioGrezzo.HasValue ? Math.Round(punteggioGrezzo.Value, 2) : (double?) null;
            }
        }

        /// <summary>
        /// Punteggio equivalente
        /// </summary>
        public double? PunteggioEquivalente
        {
            get { return punteggioEquivalente; }
            set { punteggioEquivalente = value; }
        }

        /// <summary>
        /// Punteggio equivalente arrotondato
        /// </summary>
        public double? PunteggioEquivalenteArrotondato
        {
            get
            {
                // Same two-decimal rounding, applied to the equivalent score; null passes through
                // as null.
                return punteggioEquivalente.HasValue ? Math.Round(punteggioEquivalente.Value, 2) : (double?) null;
            }
        }

        /// <summary>
        /// Livello di abilità
        /// </summary>
        public string LivelloAbilita
        {
            get { return livelloAbilita; }
            set { livelloAbilita = value; }
        }

        /// <summary>
        /// Punteggio corretto
        /// </summary>
        public double? PunteggioCorretto
        {
            get { return punteggioCorretto; }
            set { punteggioCorretto = value; }
        }

        /// <summary>
        /// Punteggio corretto arrotondato
        /// </summary>
        public double? PunteggioCorrettoArrotondato
        {
            get
            {
                // Same two-decimal rounding, applied to the corrected score; null passes through
                // as null.
                return punteggioCorretto.HasValue ? Math.Round(punteggioCorretto.Value, 2) : (double?) null;
            }
        }

        /// <summary>
        /// Test
        /// </summary>
        public string Test
        {
            get { return test; }
            set { test = value; }
        }

        /// <summary>
        /// Punteggio grezzo minimo
        /// </summary>
        public double? PunteggioGrezzoMin
        {
            get { return punteggioGrezzoMin; }
            set { punteggioGrezzoMin = value; }
        }

        /// <summary>
        /// Punteggio grezzo massimo
        /// </summary>
        public double? PunteggioGrezzoMax
        {
            get { return punteggioGrezzoMax; }
            set { punteggioGrezzoMax = value; }
        }

        /// <summary>
        /// Range
        /// </summary>
        public string Range
        {
            // Each bound is formatted with the current culture. With min 0 and max 30 the text is
            // "0-30", with only max 30 it is "Infinito-30", and under an Italian culture 2.5 shows
            // as "2,5". This text is reused inside the Errore message.
            get { return (punteggioGrezzoMin.HasValue ? punteggioGrezzoMin.ToString() : "Infinito") + "-" + (punteggioGrezzoMax.HasValue ? punteggioGrezzoMax.ToString() : "Infinito"); }
        }

        /// <summary>
        /// Cutoff
        /// </summary>
        public double? Cutoff
        {
            get { return cutoff; }
            set { cutoff = value; }
        }

        /// <summary>
        /// Mediana
        /// </summary>
        public double? Mediana
        {
            get { return mediana; }
            set { mediana = value; }
        }

        /// <summary>
        /// Riferimento
        /// </summary>
        public string Riferimento
        {
            get { return riferimento; }
            set { riferimento = value; }
        }

        /// <summary>
        /// Funzione cognitiva esplorata
        /// </summary>
        public string FunzioneCognitivaEsplorata
        {
            get { return funzioneCognitivaEsplorata; }
            set { funzioneCognitivaEsplorata = value; }
        }

        /// <summary>
        /// Selezionato
        /// </summary>
        public bool Selezionato
        {
            get { return selezionato; }
            set { selezionato = value; }
        }

        /// <summary>
        /// Errore
        /// </summary>
        public string Errore
        {
            get
            {
                // Lifted comparisons on nullable doubles are false when either side is null, so an
                // empty raw score never yields an error. The bounds are inclusive: with range 0-30
                // a raw score of 30 passes, while 31 returns "Punteggio fuori dal range (0-30)";
                // otherwise the result is null.
                return
                    (punteggioGrezzoMin.HasValue && punteggioGrezzo < punteggioGrezzoMin) ||
                    (punteggioGrezzoMax.HasValue && punteggioGrezzo > punteggioGrezzoMax)
                        ? string.Format("Punteggio fuori dal range ({0})", Range)
                        : null;
            }
        }

        #region Implementazione di IDXDataErrorInfo
        /// <summary>
        /// Called by DevExpress for each property it validates; only PunteggioGrezzo can receive an
        /// error text.
        /// </summary>
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // dato il punteggio grezzo verifico se è nel range
            // in caso di dato non corretto riporto l'errore
            // e azzero i punteggi calcolati
            string errore = Errore;
            if (propertyName == "PunteggioGrezzo" && errore != null)
            {
                info.ErrorText = errore;
                info.ErrorType = ErrorType.Default;
                // Clearing happens every time the editor asks about an out-of-range raw score, so
                // corrected and equivalent scores and level computed earlier are discarded and
                // must be computed again once the raw score is back in range. A raw score within
                // range leaves them untouched.
                PunteggioCorretto = null;
                PunteggioEquivalente = null;
                LivelloAbilita = null;
            }
        }

        public void GetError(ErrorInfo info)
        {
        }
        #endregion

        /// <summary>
        /// OrdinamentoFunzioneCognitivaEsplorata
        /// </summary>
        public int OrdinamentoFunzioneCognitivaEsplorata
        {
            get { return ordinamentoFunzioneCognitivaEsplorata; }
            set { ordinamentoFunzioneCognitivaEsplorata = value; }
        }
    }
}
