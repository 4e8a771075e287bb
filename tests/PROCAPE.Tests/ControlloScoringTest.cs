/*
 * Drives the scoring screen through its named controls, as a user would: it sets sex, age and
 * years of schooling, types raw scores into grid rows, clicks the calculate button and reads the
 * result cells back. SchermataScoring owns a form that holds only ControlloScoring and disposes it
 * at the end of each test. One theory checks corrected score, equivalent score and level for two
 * patients. One fact checks the error shown for a raw score out of range, and checks that a row
 * without a raw score gets no results.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PROCAPE.Controls;
using Xunit;

namespace PROCAPE.Tests
{
    /// <summary>The scoring screen, created on a form behind the key check as the tests' start.</summary>
    public sealed class SchermataScoring : IDisposable
    {
        private readonly Form form = new Form();

        public SchermataScoring()
        {
            // ControlloScoring is put on a plain Form, so FormPROCAPE.ScoringTest and its
            // FunzioniProtezione.ControllaChiave check never run, and no hardware key is needed.
            form.Controls.Add(new ControlloScoring { Dock = DockStyle.Fill });
            form.Show();
            Griglia = Trova<GridControl>("gridControlTest");
        }

        public GridControl Griglia { get; private set; }

        public T Trova<T>(string nome) where T : Control
        {
            // Find searches nested children too; a missing name throws at [0], and a control of
            // another type fails the cast.
            return (T)form.Controls.Find(nome, true)[0];
        }

        public void Paziente(string sesso, decimal eta, decimal scolarita)
        {
            Trova<ComboBox>("comboBoxSesso").SelectedItem = sesso;
            Trova<NumericUpDown>("numericUpDownEta").Value = eta;
            Trova<NumericUpDown>("numericUpDownScolarita").Value = scolarita;
        }

        public void Grezzo(int riga, double? punteggio, bool selezionato = false)
        {
            Griglia.Rows[riga].Cells["PunteggioGrezzo"].Value = punteggio;
            // Each call also writes Selezionato, so a row given a raw score has its selection
            // reset to false unless the caller passes true.
            Griglia.Rows[riga].Cells["Selezionato"].Value = selezionato;
        }

        public object Cella(int riga, string colonna)
        {
            return Griglia.Rows[riga].Cells[colonna].Value;
        }

        public void Clicca(string pulsante)
        {
            Trova<SimpleButton>(pulsante).PerformClick();
        }

        public void Dispose()
        {
            form.Dispose();
        }
    }

    public class ControlloScoringTest
    {
        /// <summary>
        /// In the first case, a man aged 70 with 8 years of schooling and 24 on row 0 must get
        /// 26.09 corrected, 3 equivalent and Medio-inferiore. Cella returns object, so each
        /// expected number is compared as a boxed double: the cell must hold a double equal to it,
        /// not a decimal or a string.
        /// </summary>
        [Theory]
        [InlineData("M", 70, 8, 24, 26.09, 3, "Medio-inferiore", 90, 66.67, 2, "Medio-inferiore")]
        [InlineData("F", 50, 13, 28, 26.52, 3, "Medio-inferiore", 40, 37.12, 4, "Medio-superiore")]
        public void Calcola_MostraCorrettoEquivalenteELivello(string sesso, int eta, int scolarita,
            double mmse, double mmseCorretto, double mmseEquivalente, string mmseLivello,
            double tmt, double tmtCorretto, double tmtEquivalente, string tmtLivello)
        {
            using (SchermataScoring schermata = new SchermataScoring())
            {
                schermata.Paziente(sesso, eta, scolarita);
                schermata.Grezzo(0, mmse);
                schermata.Grezzo(3, tmt);

                schermata.Clicca("simpleButtonCalcola");

                Assert.Equal(mmseCorretto, schermata.Cella(0, "PunteggioCorrettoArrotondato"));
                Assert.Equal(mmseEquivalente, schermata.Cella(0, "PunteggioEquivalenteArrotondato"));
                Assert.Equal(mmseLivello, schermata.Cella(0, "LivelloAbilita"));
                Assert.Equal(tmtCorretto, schermata.Cella(3, "PunteggioCorrettoArrotondato"));
                Assert.Equal(tmtEquivalente, schermata.Cella(3, "PunteggioEquivalenteArrotondato"));
                Assert.Equal(tmtLivello, schermata.Cella(3, "LivelloAbilita"));
            }
        }

        [Fact]
        public void Calcola_FuoriRangeMostraLErroreESenzaGrezzoNonDaRisultati()
        {
            using (SchermataScoring schermata = new SchermataScoring())
            {
                schermata.Paziente("M", 70, 8);
                // 31 is one above the top of the 0-30 range in the expected error text.
                schermata.Grezzo(0, 31);

                schermata.Clicca("simpleButtonCalcola");

                Assert.Equal("Punteggio fuori dal range (0-30)", schermata.Griglia.Rows[0].Cells["PunteggioGrezzo"].ErrorText);
                Assert.Null(schermata.Cella(0, "PunteggioCorretto"));
                Assert.Null(schermata.Cella(0, "PunteggioEquivalente"));
                Assert.Null(schermata.Cella(0, "LivelloAbilita"));
                // Row 1 gets no raw score: it must show no error and no results.
                Assert.Equal(string.Empty, schermata.Griglia.Rows[1].Cells["PunteggioGrezzo"].ErrorText);
                Assert.Null(schermata.Cella(1, "PunteggioCorretto"));
                Assert.Null(schermata.Cella(1, "LivelloAbilita"));
            }
        }
    }
}
