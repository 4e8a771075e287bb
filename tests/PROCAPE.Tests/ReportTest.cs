/*
 * Drives ReportPROCAPE and the generic print preview, then checks the text of the pages they
 * produce. Anteprima collects the pages of whatever preview dialog an action opens. Report builds
 * a document directly from one DatiTestPROCAPE record, with no dialog. Tests that fill the data by
 * hand call Scoring before building the report. Page lines are compared as rows whose cells are
 * joined by " | ".
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;
using PROCAPE.Data;
using PROCAPE.Report;
using PROCAPE.Utils;
using Xunit;

namespace PROCAPE.Tests
{
    public class ReportTest
    {
        /// <summary>Runs an action that opens a preview and gives back the previewed pages.</summary>
        private static List<Page> Anteprima(Action azione)
        {
            List<Page> pagine = null;
            // The preview dialog holds a single PrintControl, and the pages are read from that
            // control's printing system document.
            Dialoghi.Chiude(azione, dialogo => pagine = dialogo.Controls.OfType<PrintControl>().Single().PrintingSystem.Document.Pages);
            return pagine;
        }

        private static List<Page> Report(DatiTestPROCAPE dati)
        {
            using (ReportPROCAPE report = new ReportPROCAPE())
            {
                // The report is bound to a list that holds a single subject record.
                report.DataSource = new List<DatiTestPROCAPE> { dati };
                report.CreateDocument();
                return report.PrintingSystem.Document.Pages;
            }
        }

        [Fact]
        public void AnteprimaReport_MostraCopertinaTabellaPerFunzioneEGrafico()
        {
            using (SchermataScoring schermata = new SchermataScoring())
            {
                schermata.Trova<TextBox>("textBoxCognome").Text = "Rossi";
                schermata.Trova<TextBox>("textBoxSedeEsame").Text = "Firenze";
                schermata.Paziente("M", 70, 8);
                schermata.Grezzo(0, 24, true);
                schermata.Grezzo(1, 80, true);
                schermata.Grezzo(3, 90, true);
                schermata.Grezzo(6, 24, true);
                schermata.Grezzo(7, 5);

                List<Page> pagine = Anteprima(() => schermata.Clicca("simpleButtonReport"));

                // The subject data, the score table and the chart each take one page, so three
                // pages in all.
                Assert.Equal(3, pagine.Count);
                Assert.Contains("Cognome | Rossi", pagine[0].Lines);
                Assert.Contains("Sede esame | Firenze", pagine[0].Lines);
                Assert.Contains("Età (anni) | 70", pagine[0].Lines);
                Assert.Contains("Pagina 1 di 3", pagine[0].Lines.Last());
                // The group heading for the composite battery must come before the heading for
                // attention.
                Assert.Equal(new[] { "Batteria composita", "Attenzione" }, pagine[1].Lines.Where(l => l == "Batteria composita" || l == "Attenzione"));
                // Four tests were entered as selected but only three rows appear, because the
                // entry at index 6 yields no row. For example, MMSE with raw score 24 is shown
                // with 26.09, 3 and Medio-inferiore.
                Assert.Equal(new[] { "Mini-Mental State Examination (MMSE) ** | 24 | 26.09 | 3 | Medio-inferiore",
                    "Milan Overall Dementia Assessment (MODA)** | 80 | 80.74 | 0 | Deficitario lieve",
                    "Trail Making, A * | 90 | 66.67 | 2 | Medio-inferiore" },
                    pagine[1].Lines.Where(l => l.Contains(" | ") && !l.StartsWith("Test") && !l.StartsWith("PROCAPE") && !l.StartsWith("Pagina")));
                // The chart page has one " ► " label per table row, three in all.
                Assert.Equal(3, pagine[2].Lines.Count(l => l.Contains(" ► ")));
                Assert.Contains("Trail Making, A * ► Medio-inferiore: -1, 2", pagine[2].Lines);
                Assert.DoesNotContain(pagine.SelectMany(p => p.Lines), l => l.StartsWith("Span"));
            }
        }

        [Fact]
        public void Report_SenzaTestValidiHaSoloLaCopertina()
        {
            DatiTestPROCAPE dati = new DatiTestPROCAPE { Eta = 70, Scolarita = 8 };
            dati.ListaTest[0].PunteggioGrezzo = 24;
            dati.ListaTest[3].Selezionato = true;
            // Test 0 has a raw score but is not selected, and test 3 is selected but has no score.
            // After Scoring the report is therefore expected to hold only the cover page.
            dati.Scoring();

            List<Page> pagine = Report(dati);

            Assert.Single(pagine);
            Assert.Contains("Dati del soggetto", pagine[0].Lines);
            Assert.DoesNotContain("Tabella dei punteggi", pagine[0].Lines);
        }

        [Fact]
        public void Report_DataEsamePrecedenteSoloSeNonPrimoEsame()
        {
            DatiTestPROCAPE dati = new DatiTestPROCAPE { DataEsamePrecedente = new DateTime(2026, 3, 2) };

            dati.PrimoEsame = false;
            // The previous exam date is expected in day/month/year form and appears only when
            // PrimoEsame is false.
            Assert.Contains("Data esame precedente | 02/03/2026", Report(dati)[0].Lines);
            dati.PrimoEsame = true;
            Assert.DoesNotContain(Report(dati)[0].Lines, l => l.StartsWith("Data esame precedente"));
        }

        [Fact]
        public void Report_CreatoDiNuovoTieneAltezzaGraficoEGruppo()
        {
            DatiTestPROCAPE dati = new DatiTestPROCAPE { Eta = 70, Scolarita = 8 };
            dati.ListaTest[0].PunteggioGrezzo = 24;
            dati.ListaTest[0].Selezionato = true;
            dati.Scoring();
            using (ReportPROCAPE report = new ReportPROCAPE { DataSource = new List<DatiTestPROCAPE> { dati } })
            {
                List<Band> bande = report.Bands.OfType<DetailReportBand>().SelectMany(b => b.Bands).ToList();
                XRChart grafico = bande.SelectMany(b => b.Controls).OfType<XRChart>().Single();

                // Building the document a second time must leave the chart height and the group's
                // single field as they were after the first build. This means repeated builds
                // don't grow the chart or add the group field again.
                report.CreateDocument();
                int altezza = grafico.Height;
                report.CreateDocument();

                Assert.Equal(altezza, grafico.Height);
                Assert.Single(bande.OfType<GroupHeaderBand>().Single().GroupFields);
            }
        }

        [Fact]
        public void AnteprimaStampa_MostraIntestazioneRigheEPagina()
        {
            using (SchermataScoring schermata = new SchermataScoring())
            {
                schermata.Grezzo(0, 24, true);

                // Previews the scoring grid on A4. The assertions expect the title on the first
                // line and a footer reading PROCAPE with the page count.
                List<Page> pagine = Anteprima(() => FunzioniGeneriche.AnteprimaStampa(schermata.Griglia, PaperKind.A4,
                    true, true, "Anteprima", "Tabella dei punteggi", "PROCAPE", false, true));

                List<string> righe = Assert.Single(pagine).Lines;
                Assert.Equal("Tabella dei punteggi", righe.First());
                Assert.Equal(41, righe.Count);
                // The third line is the grid row for test 0 and starts with its raw score of 24.
                Assert.StartsWith("24 |", righe[2]);
                Assert.Equal("PROCAPE | Pagina 1 di 1", righe.Last());
            }
        }
    }
}
