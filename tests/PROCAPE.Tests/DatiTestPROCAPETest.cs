/*
 * Scores DatiTestPROCAPE directly, without the screen: 70 years, 8 of schooling, male, 24 on the
 * first test must give 26.09, 3 and Medio-inferiore, the same figures ControlloScoringTest expects
 * for row 0.
 */
using PROCAPE.Data;
using Xunit;

namespace PROCAPE.Tests
{
    public class DatiTestPROCAPETest
    {
        private static DatiTestPROCAPE Paziente(double eta, double scolarita, string sesso)
        {
            return new DatiTestPROCAPE { Eta = eta, Scolarita = scolarita, Sesso = sesso };
        }

        [Fact]
        public void Scoring_EsempioMMSE_DaCorrettoEquivalenteELivello()
        {
            DatiTestPROCAPE dati = Paziente(70, 8, "M");
            dati.ListaTest[0].PunteggioGrezzo = 24;

            dati.Scoring();

            Assert.Equal(26.09, dati.ListaTest[0].PunteggioCorrettoArrotondato);
            Assert.Equal(3, dati.ListaTest[0].PunteggioEquivalente);
            Assert.Equal("Medio-inferiore", dati.ListaTest[0].LivelloAbilita);
        }
    }
}
