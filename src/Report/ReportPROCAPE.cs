/*
 * Fills a three-section A4 report from the first exam record in the report's data source: a cover
 * with the subject and exam fields, a grouped score table and a horizontal bar chart. The
 * report-level BeforePrint handler runs first. It copies the record's fields into the cover labels
 * and builds the filtered test list. That list feeds both the chart's points and the table's data
 * source. The table's row and group-header handlers then read the same list by the table's current
 * row index, so the list and the data source must stay the same object. When no test passes the
 * filter, a shared handler cancels both the table and the chart sections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using PROCAPE.Data;

namespace PROCAPE.Report {
	public class ReportPROCAPE : XtraReport {
		/// <summary>
		/// Exam record taken from the data source in ReportPROCAPE_BeforePrint; it is null until
		/// that handler runs.
		/// </summary>
		private DatiTestPROCAPE datiTest;
		/// <summary>
		/// Tests that passed the filter in ReportPROCAPE_BeforePrint, kept in ListaTest order. It
		/// is also the table's data source, so the table's row indexes point into it.
		/// </summary>
		private BindingList<DatiSingoloTestPROCAPE> listaTestRipulita;
		/// <summary>
		/// Chart height set by InitializeComponent, so each new document scales from it.
		/// </summary>
		private int altezzaGrafico;
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.DetailBand detail;
		private DevExpress.XtraReports.UI.PageHeaderBand pageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand pageFooter;
		private DevExpress.XtraReports.UI.XRLabel xrLabelFooterCopyright;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxFooterLogo;
		private DevExpress.XtraReports.UI.XRLine xrLineFooterSeparatore;
		private DevExpress.XtraReports.UI.XRLine xrLineHeaderSeparatore;
		private DevExpress.XtraReports.UI.DetailReportBand detailReportFrontespizio;
		private DevExpress.XtraReports.UI.DetailBand detailFrontespizio;
		private DevExpress.XtraReports.UI.ReportHeaderBand headerFrontespizio;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreEta;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioEta;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreCognome;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioCognome;
		private DevExpress.XtraReports.UI.XRLine xrLineHeaderFrontespizioSeparatore1;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioAutori;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDetailTabellaPuntiT;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDetailTabellaScala;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDetailTabellaPunteggioGrezzo;
		private DevExpress.XtraReports.UI.XRChart xrChartHeaderGrafico;
		private DevExpress.XtraReports.UI.XRLine xrLineDetailTabellaSeparatore;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDetailTabellaSeparatore;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreScolarita;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioScolarita;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioTest;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderValoreDataElaborazione;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioDatiSoggetto;
		private DevExpress.XtraReports.UI.DetailReportBand detailReportTabella;
		private DevExpress.XtraReports.UI.DetailBand detailTabella;
		private DevExpress.XtraReports.UI.ReportHeaderBand headerTabella;
		private DevExpress.XtraReports.UI.ReportFooterBand footerTabella;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderTabellaLivelloAbilita;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderTabellaPunteggioCorretto;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderTabellaPunteggioGrezzo;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderTabellaNomeTest;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderTabellaPunteggioEquivalente;
		private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBoxTabella;
		private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLineTabella1;
		private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLineTabella2;
		private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLineTabella3;
		private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLineTabella4;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDetailTabellaValoreLivelloAbilita;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDetailTabellaValorePunteggioEquivalente;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDetailTabellaValorePunteggioCorretto;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDetailTabellaValorePunteggioGrezzo;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDetailTabellaValoreNomeTest;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreNome;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioNome;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreSesso;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioSesso;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioEsaminatore;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreEsaminatore;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoFooter;
		private DevExpress.XtraReports.UI.XRLine xrLineHeaderFrontespizioSeparatore3;
		private DevExpress.XtraReports.UI.XRLine xrLineDetailTabellaSeparatoreRiga;
		private DevExpress.XtraReports.UI.DetailReportBand detailReportGrafico;
		private DevExpress.XtraReports.UI.DetailBand detailGrafico;
		private DevExpress.XtraReports.UI.ReportHeaderBand headerGrafico;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderTabellaTitolo;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreSedeEsame;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioSedeEsame;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreCodice;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioCodice;
		private DevExpress.XtraReports.UI.XRLine xrLineHeaderFrontespizioSeparatore2;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreDataEsame;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioDataEsame;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValoreDataEsamePrecedente;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioDataEsamePrecedente;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioPrimoEsame;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderFrontespizioValorePrimoEsame;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderTabella;
		private DevExpress.XtraReports.UI.XRLabel xrLabelGroupHeaderTabellaGruppo;
		private DevExpress.XtraReports.UI.XRLabel xrLabelFooterTabellaNote;
		private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderTitolo;

		public ReportPROCAPE() {
			InitializeComponent();
			this.altezzaGrafico = this.xrChartHeaderGrafico.Height;
		}

		private void ReportPROCAPE_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			#region Inizializzazione

			// DataSource must be a List<DatiTestPROCAPE> with at least one item. Any other type
			// makes the cast throw, an empty list makes the index throw, and items after the first
			// are ignored.
			this.datiTest = ((List<DatiTestPROCAPE>)this.DataSource)[0];

			#endregion

			#region Dati Soggetto

			// The page header shows the date the report is produced, not the exam date.
			this.xrLabelHeaderValoreDataElaborazione.Text = String.Format("{0:dd/MM/yyyy}", DateTime.Now);
			this.xrLabelHeaderFrontespizioValoreCodice.Text = this.datiTest.Codice;
			this.xrLabelHeaderFrontespizioValoreCognome.Text = this.datiTest.Cognome;
			this.xrLabelHeaderFrontespizioValoreNome.Text = this.datiTest.Nome;
			this.xrLabelHeaderFrontespizioValoreSesso.Text = this.datiTest.Sesso;
			this.xrLabelHeaderFrontespizioValoreEta.Text = this.datiTest.Eta.ToString();
			this.xrLabelHeaderFrontespizioValoreScolarita.Text = this.datiTest.Scolarita.ToString();
			this.xrLabelHeaderFrontespizioValoreEsaminatore.Text = this.datiTest.Esaminatore;
			this.xrLabelHeaderFrontespizioValoreSedeEsame.Text = this.datiTest.SedeEsame;
			this.xrLabelHeaderFrontespizioValoreDataEsame.Text = String.Format("{0:dd/MM/yyyy}", this.datiTest.DataEsame);
			this.xrLabelHeaderFrontespizioValorePrimoEsame.Text = this.datiTest.PrimoEsame ? "Sì" : "No";
			// The previous-exam row prints only when PrimoEsame is false; for a first exam both
			// its caption and its value are hidden.
			if (this.datiTest.PrimoEsame == false) {
				this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente.Text = String.Format("{0:dd/MM/yyyy}", this.datiTest.DataEsamePrecedente);
			}
			else {
				this.xrLabelHeaderFrontespizioDataEsamePrecedente.Visible = false;
				this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente.Visible = false;
			}

			#endregion

			#region Tabella e Grafico Test Selezionati

			this.listaTestRipulita = new BindingList<DatiSingoloTestPROCAPE>();
			foreach (DatiSingoloTestPROCAPE datiSingoloTest in this.datiTest.ListaTest) {
				// A test is kept only if it is selected, has a raw score and has no error. For
				// example, a selected test whose Errore is set is left out of both the table and
				// the chart.
				if (datiSingoloTest.Selezionato && datiSingoloTest.PunteggioGrezzo != null && datiSingoloTest.Errore == null) {
					this.listaTestRipulita.Add(datiSingoloTest);
				}
			}

			// Removes the ten sample points built into the series by InitializeComponent, so only
			// the kept tests are plotted.
			this.xrChartHeaderGrafico.Series[0].Points.Clear();
			foreach (DatiSingoloTestPROCAPE datiSingoloTest in this.listaTestRipulita) {
				// Each point is a range bar from -1, the bottom of the fixed Y range, up to the
				// rounded equivalent score. The diagram is rotated, so the bars run horizontally,
				// and each bar's argument joins the test name and the ability level.
				this.xrChartHeaderGrafico.Series[0].Points.Add(
					new SeriesPoint(datiSingoloTest.Test + " ► " + datiSingoloTest.LivelloAbilita, -1, datiSingoloTest.PunteggioEquivalenteArrotondato));
			}
			// Scales the chart to the kept tests: 500 units stay fixed and the rest is shared out
			// per test in ListaTest. For example, with height 2469, 10 tests and 4 kept: (2469 -
			// 500) / 10 = 196.9, cut to 196 before multiplying, then 196 × 4 + 500 = 1284.
			this.xrChartHeaderGrafico.Height = (int)((double)(this.altezzaGrafico - 500) / this.datiTest.ListaTest.Count) * this.listaTestRipulita.Count + 500;

			// Binding the filtered list gives one detailTabella row per kept test.
			this.detailReportTabella.DataSource = this.listaTestRipulita;

			// Rows are grouped by OrdinamentoFunzioneCognitivaEsplorata, while
			// groupHeaderTabella_BeforePrint sets the group caption from
			// FunzioneCognitivaEsplorata.
			this.groupHeaderTabella.GroupFields.Clear();
			this.groupHeaderTabella.GroupFields.Add(new GroupField("OrdinamentoFunzioneCognitivaEsplorata"));

			#endregion
		}

		/// <summary>
		/// Runs for each table row. CurrentRowIndex of detailReportTabella can index
		/// listaTestRipulita because that list is the table's data source.
		/// </summary>
		private void detailTabella_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			DatiSingoloTestPROCAPE datiSingoloTest = this.listaTestRipulita[this.detailReportTabella.CurrentRowIndex];

			this.xrLabelDetailTabellaValoreNomeTest.Text = datiSingoloTest.Test;
			this.xrLabelDetailTabellaValorePunteggioGrezzo.Text = datiSingoloTest.PunteggioGrezzoArrotondato.ToString();
			this.xrLabelDetailTabellaValorePunteggioCorretto.Text = datiSingoloTest.PunteggioCorrettoArrotondato.ToString();
			this.xrLabelDetailTabellaValorePunteggioEquivalente.Text = datiSingoloTest.PunteggioEquivalenteArrotondato.ToString();
			this.xrLabelDetailTabellaValoreLivelloAbilita.Text = datiSingoloTest.LivelloAbilita;
		}

		/// <summary>
		/// Attached to the BeforePrint of both detailReportTabella and detailReportGrafico, so an
		/// empty filtered list suppresses the table and the chart together and leaves only the
		/// cover.
		/// </summary>
		private void detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			// Se non ci sono test validi allora non si vedono né la tabella né il grafico
			if (this.listaTestRipulita.Count == 0) {
				e.Cancel = true;
			}
		}

		private void groupHeaderTabella_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			// The group header prints before the first row of its group, so the current row
			// supplies the caption for the whole group. The cast assumes the data source is still
			// the list bound in ReportPROCAPE_BeforePrint.
			this.xrLabelGroupHeaderTabellaGruppo.Text = ((BindingList<DatiSingoloTestPROCAPE>)this.detailReportTabella.DataSource)[this.detailReportTabella.CurrentRowIndex].FunzioneCognitivaEsplorata;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the A4 layout in tenths of a millimetre. It sets up a page header with the
		/// production date, a page footer with page numbers, and a cover section whose hidden
		/// zero-height detail leaves only its header. The table sits at level 1 and the chart at
		/// level 2, each starting on a new page. A cross-band box and four lines draw the table
		/// frame and column dividers from headerTabella down to footerTabella. The chart uses a
		/// rotated XY diagram with a fixed Y range of -1 to 5, shaded strips from 0.5 to 1.5, 1.5
		/// to 3.5 and 3.5 to 5, and custom labels 0 to 4.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPROCAPE));
			DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
			DevExpress.XtraCharts.Strip strip1 = new DevExpress.XtraCharts.Strip();
			DevExpress.XtraCharts.Strip strip2 = new DevExpress.XtraCharts.Strip();
			DevExpress.XtraCharts.Strip strip3 = new DevExpress.XtraCharts.Strip();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel1 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel2 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel3 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel4 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel5 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("Apprendimento supraspan verbale-rievocazione immediata", new object[] { ((object)(-1)), ((object)(0)) });
			DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint("Apprendimento supraspan verbale-rievocazione differita", new object[] { ((object)(-1)), ((object)(1)) });
			DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint("Span di cifre", new object[] { ((object)(-1)), ((object)(4)) });
			DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint("Span spaziale", new object[] { ((object)(-1)), ((object)(2)) });
			DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint("Cancellazione di numeri (DCT)", new object[] { ((object)(-1)), ((object)(1)) });
			DevExpress.XtraCharts.SeriesPoint seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint("Rivermead", new object[] { ((object)(-1)), ((object)(0)) });
			DevExpress.XtraCharts.SeriesPoint seriesPoint7 = new DevExpress.XtraCharts.SeriesPoint("Memoria di prosa - p. gerarchico (Babcock)", new object[] { ((object)(-1)), ((object)(0)) });
			DevExpress.XtraCharts.SeriesPoint seriesPoint8 = new DevExpress.XtraCharts.SeriesPoint("Memoria di prosa - p. non gerarchico (Babcock)", new object[] { ((object)(-1)), ((object)(3)) });
			DevExpress.XtraCharts.SeriesPoint seriesPoint9 = new DevExpress.XtraCharts.SeriesPoint("15 parole di Rey - rievocazione immediata", new object[] { ((object)(-1)), ((object)(4)) });
			DevExpress.XtraCharts.SeriesPoint seriesPoint10 = new DevExpress.XtraCharts.SeriesPoint("15 parole di Rey - rievocazione differita", new object[] { ((object)(-1)), ((object)(4)) });
			DevExpress.XtraCharts.SideBySideRangeBarSeriesView sideBySideRangeBarSeriesView1 = new DevExpress.XtraCharts.SideBySideRangeBarSeriesView();
			DevExpress.XtraCharts.RectangleGradientFillOptions rectangleGradientFillOptions1 = new DevExpress.XtraCharts.RectangleGradientFillOptions();
			DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel1 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
			DevExpress.XtraCharts.OverlappingOptions overlappingOptions1 = new DevExpress.XtraCharts.OverlappingOptions();
			DevExpress.XtraCharts.SideBySideRangeBarSeriesView sideBySideRangeBarSeriesView2 = new DevExpress.XtraCharts.SideBySideRangeBarSeriesView();
			DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
			this.detail = new DevExpress.XtraReports.UI.DetailBand();
			this.pageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrLabelHeaderTitolo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderValoreDataElaborazione = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLineHeaderSeparatore = new DevExpress.XtraReports.UI.XRLine();
			this.pageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrPageInfoFooter = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLineFooterSeparatore = new DevExpress.XtraReports.UI.XRLine();
			this.xrPictureBoxFooterLogo = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabelFooterCopyright = new DevExpress.XtraReports.UI.XRLabel();
			this.detailReportFrontespizio = new DevExpress.XtraReports.UI.DetailReportBand();
			this.detailFrontespizio = new DevExpress.XtraReports.UI.DetailBand();
			this.headerFrontespizio = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioDataEsamePrecedente = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioPrimoEsame = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioValorePrimoEsame = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioValoreDataEsame = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioDataEsame = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLineHeaderFrontespizioSeparatore2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabelHeaderFrontespizioValoreSedeEsame = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioSedeEsame = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioValoreCodice = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioCodice = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLineHeaderFrontespizioSeparatore3 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabelHeaderFrontespizioEsaminatore = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioValoreEsaminatore = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioValoreSesso = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioSesso = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioValoreNome = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioNome = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioDatiSoggetto = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioTest = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioValoreScolarita = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioScolarita = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioAutori = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLineHeaderFrontespizioSeparatore1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabelHeaderFrontespizioValoreCognome = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioCognome = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioValoreEta = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderFrontespizioEta = new DevExpress.XtraReports.UI.XRLabel();
			this.xrChartHeaderGrafico = new DevExpress.XtraReports.UI.XRChart();
			this.xrLineDetailTabellaSeparatore = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabelDetailTabellaScala = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelDetailTabellaPunteggioGrezzo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelDetailTabellaPuntiT = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelDetailTabellaSeparatore = new DevExpress.XtraReports.UI.XRLabel();
			this.detailReportTabella = new DevExpress.XtraReports.UI.DetailReportBand();
			this.detailTabella = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabelDetailTabellaValoreLivelloAbilita = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelDetailTabellaValorePunteggioGrezzo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelDetailTabellaValorePunteggioCorretto = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelDetailTabellaValorePunteggioEquivalente = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelDetailTabellaValoreNomeTest = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLineDetailTabellaSeparatoreRiga = new DevExpress.XtraReports.UI.XRLine();
			this.headerTabella = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabelHeaderTabellaTitolo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderTabellaPunteggioEquivalente = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderTabellaLivelloAbilita = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderTabellaPunteggioCorretto = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderTabellaPunteggioGrezzo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelHeaderTabellaNomeTest = new DevExpress.XtraReports.UI.XRLabel();
			this.footerTabella = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrLabelFooterTabellaNote = new DevExpress.XtraReports.UI.XRLabel();
			this.groupHeaderTabella = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabelGroupHeaderTabellaGruppo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCrossBandBoxTabella = new DevExpress.XtraReports.UI.XRCrossBandBox();
			this.xrCrossBandLineTabella1 = new DevExpress.XtraReports.UI.XRCrossBandLine();
			this.xrCrossBandLineTabella2 = new DevExpress.XtraReports.UI.XRCrossBandLine();
			this.xrCrossBandLineTabella3 = new DevExpress.XtraReports.UI.XRCrossBandLine();
			this.xrCrossBandLineTabella4 = new DevExpress.XtraReports.UI.XRCrossBandLine();
			this.detailReportGrafico = new DevExpress.XtraReports.UI.DetailReportBand();
			this.detailGrafico = new DevExpress.XtraReports.UI.DetailBand();
			this.headerGrafico = new DevExpress.XtraReports.UI.ReportHeaderBand();
			((System.ComponentModel.ISupportInitialize)(this.xrChartHeaderGrafico)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(strip1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(strip2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(strip3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideRangeBarSeriesView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideRangeBarSeriesView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.Dpi = 254F;
			this.detail.Height = 0;
			this.detail.Name = "detail";
			this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.detail.Visible = false;
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabelHeaderTitolo,
				this.xrLabelHeaderValoreDataElaborazione,
				this.xrLineHeaderSeparatore});
			this.pageHeader.Dpi = 254F;
			this.pageHeader.Height = 111;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.pageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabelHeaderTitolo
			// 
			this.xrLabelHeaderTitolo.CanGrow = false;
			this.xrLabelHeaderTitolo.Dpi = 254F;
			this.xrLabelHeaderTitolo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderTitolo.Location = new System.Drawing.Point(21, 13);
			this.xrLabelHeaderTitolo.Name = "xrLabelHeaderTitolo";
			this.xrLabelHeaderTitolo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderTitolo.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderTitolo.StylePriority.UseFont = false;
			this.xrLabelHeaderTitolo.Text = "PROCAPE";
			this.xrLabelHeaderTitolo.WordWrap = false;
			// 
			// xrLabelHeaderValoreDataElaborazione
			// 
			this.xrLabelHeaderValoreDataElaborazione.CanGrow = false;
			this.xrLabelHeaderValoreDataElaborazione.Dpi = 254F;
			this.xrLabelHeaderValoreDataElaborazione.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderValoreDataElaborazione.Location = new System.Drawing.Point(1265, 13);
			this.xrLabelHeaderValoreDataElaborazione.Name = "xrLabelHeaderValoreDataElaborazione";
			this.xrLabelHeaderValoreDataElaborazione.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderValoreDataElaborazione.Size = new System.Drawing.Size(619, 50);
			this.xrLabelHeaderValoreDataElaborazione.StylePriority.UseFont = false;
			this.xrLabelHeaderValoreDataElaborazione.StylePriority.UseTextAlignment = false;
			this.xrLabelHeaderValoreDataElaborazione.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabelHeaderValoreDataElaborazione.WordWrap = false;
			// 
			// xrLineHeaderSeparatore
			// 
			this.xrLineHeaderSeparatore.Dpi = 254F;
			this.xrLineHeaderSeparatore.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrLineHeaderSeparatore.LineWidth = 5;
			this.xrLineHeaderSeparatore.Location = new System.Drawing.Point(21, 77);
			this.xrLineHeaderSeparatore.Name = "xrLineHeaderSeparatore";
			this.xrLineHeaderSeparatore.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLineHeaderSeparatore.Size = new System.Drawing.Size(1863, 21);
			this.xrLineHeaderSeparatore.StylePriority.UseForeColor = false;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrPageInfoFooter,
				this.xrLineFooterSeparatore,
				this.xrPictureBoxFooterLogo,
				this.xrLabelFooterCopyright});
			this.pageFooter.Dpi = 254F;
			this.pageFooter.Height = 220;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.pageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrPageInfoFooter
			// 
			this.xrPageInfoFooter.Dpi = 254F;
			this.xrPageInfoFooter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrPageInfoFooter.Format = "Pagina {0} di {1}";
			this.xrPageInfoFooter.Location = new System.Drawing.Point(21, 159);
			this.xrPageInfoFooter.Name = "xrPageInfoFooter";
			this.xrPageInfoFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPageInfoFooter.Size = new System.Drawing.Size(254, 58);
			this.xrPageInfoFooter.StylePriority.UseFont = false;
			// 
			// xrLineFooterSeparatore
			// 
			this.xrLineFooterSeparatore.Dpi = 254F;
			this.xrLineFooterSeparatore.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrLineFooterSeparatore.LineWidth = 5;
			this.xrLineFooterSeparatore.Location = new System.Drawing.Point(21, 130);
			this.xrLineFooterSeparatore.Name = "xrLineFooterSeparatore";
			this.xrLineFooterSeparatore.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLineFooterSeparatore.Size = new System.Drawing.Size(1863, 21);
			this.xrLineFooterSeparatore.StylePriority.UseForeColor = false;
			// 
			// xrPictureBoxFooterLogo
			// 
			this.xrPictureBoxFooterLogo.Dpi = 254F;
			this.xrPictureBoxFooterLogo.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBoxFooterLogo.Image")));
			this.xrPictureBoxFooterLogo.Location = new System.Drawing.Point(1323, 3);
			this.xrPictureBoxFooterLogo.Name = "xrPictureBoxFooterLogo";
			this.xrPictureBoxFooterLogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrPictureBoxFooterLogo.Size = new System.Drawing.Size(561, 119);
			this.xrPictureBoxFooterLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			// 
			// xrLabelFooterCopyright
			// 
			this.xrLabelFooterCopyright.Dpi = 254F;
			this.xrLabelFooterCopyright.Font = new System.Drawing.Font("Arial", 7F);
			this.xrLabelFooterCopyright.Location = new System.Drawing.Point(863, 159);
			this.xrLabelFooterCopyright.Multiline = true;
			this.xrLabelFooterCopyright.Name = "xrLabelFooterCopyright";
			this.xrLabelFooterCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelFooterCopyright.Size = new System.Drawing.Size(1021, 61);
			this.xrLabelFooterCopyright.StylePriority.UseFont = false;
			this.xrLabelFooterCopyright.StylePriority.UseTextAlignment = false;
			this.xrLabelFooterCopyright.Text = "© 2010 Quavelin O.S. Organizzazioni Speciali - Firenze\r\n";
			this.xrLabelFooterCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// detailReportFrontespizio
			// 
			this.detailReportFrontespizio.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.detailFrontespizio,
				this.headerFrontespizio});
			this.detailReportFrontespizio.Dpi = 254F;
			this.detailReportFrontespizio.Name = "detailReportFrontespizio";
			// 
			// detailFrontespizio
			// 
			this.detailFrontespizio.Dpi = 254F;
			this.detailFrontespizio.Height = 0;
			this.detailFrontespizio.Name = "detailFrontespizio";
			this.detailFrontespizio.Visible = false;
			// 
			// headerFrontespizio
			// 
			this.headerFrontespizio.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente,
				this.xrLabelHeaderFrontespizioDataEsamePrecedente,
				this.xrLabelHeaderFrontespizioPrimoEsame,
				this.xrLabelHeaderFrontespizioValorePrimoEsame,
				this.xrLabelHeaderFrontespizioValoreDataEsame,
				this.xrLabelHeaderFrontespizioDataEsame,
				this.xrLineHeaderFrontespizioSeparatore2,
				this.xrLabelHeaderFrontespizioValoreSedeEsame,
				this.xrLabelHeaderFrontespizioSedeEsame,
				this.xrLabelHeaderFrontespizioValoreCodice,
				this.xrLabelHeaderFrontespizioCodice,
				this.xrLineHeaderFrontespizioSeparatore3,
				this.xrLabelHeaderFrontespizioEsaminatore,
				this.xrLabelHeaderFrontespizioValoreEsaminatore,
				this.xrLabelHeaderFrontespizioValoreSesso,
				this.xrLabelHeaderFrontespizioSesso,
				this.xrLabelHeaderFrontespizioValoreNome,
				this.xrLabelHeaderFrontespizioNome,
				this.xrLabelHeaderFrontespizioDatiSoggetto,
				this.xrLabelHeaderFrontespizioTest,
				this.xrLabelHeaderFrontespizioValoreScolarita,
				this.xrLabelHeaderFrontespizioScolarita,
				this.xrLabelHeaderFrontespizioAutori,
				this.xrLineHeaderFrontespizioSeparatore1,
				this.xrLabelHeaderFrontespizioValoreCognome,
				this.xrLabelHeaderFrontespizioCognome,
				this.xrLabelHeaderFrontespizioValoreEta,
				this.xrLabelHeaderFrontespizioEta});
			this.headerFrontespizio.Dpi = 254F;
			this.headerFrontespizio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerFrontespizio.Height = 1950;
			this.headerFrontespizio.Name = "headerFrontespizio";
			this.headerFrontespizio.StylePriority.UseFont = false;
			// 
			// xrLabelHeaderFrontespizioValoreDataEsamePrecedente
			// 
			this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente.Location = new System.Drawing.Point(1138, 1693);
			this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente.Name = "xrLabelHeaderFrontespizioValoreDataEsamePrecedente";
			this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreDataEsamePrecedente.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioDataEsamePrecedente
			// 
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.CanGrow = false;
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.Dpi = 254F;
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.Location = new System.Drawing.Point(635, 1693);
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.Name = "xrLabelHeaderFrontespizioDataEsamePrecedente";
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.Text = "Data esame precedente";
			this.xrLabelHeaderFrontespizioDataEsamePrecedente.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioPrimoEsame
			// 
			this.xrLabelHeaderFrontespizioPrimoEsame.CanGrow = false;
			this.xrLabelHeaderFrontespizioPrimoEsame.Dpi = 254F;
			this.xrLabelHeaderFrontespizioPrimoEsame.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioPrimoEsame.Location = new System.Drawing.Point(635, 1613);
			this.xrLabelHeaderFrontespizioPrimoEsame.Name = "xrLabelHeaderFrontespizioPrimoEsame";
			this.xrLabelHeaderFrontespizioPrimoEsame.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioPrimoEsame.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioPrimoEsame.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioPrimoEsame.Text = "Primo esame";
			this.xrLabelHeaderFrontespizioPrimoEsame.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioValorePrimoEsame
			// 
			this.xrLabelHeaderFrontespizioValorePrimoEsame.CanGrow = false;
			this.xrLabelHeaderFrontespizioValorePrimoEsame.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValorePrimoEsame.Location = new System.Drawing.Point(1138, 1613);
			this.xrLabelHeaderFrontespizioValorePrimoEsame.Name = "xrLabelHeaderFrontespizioValorePrimoEsame";
			this.xrLabelHeaderFrontespizioValorePrimoEsame.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValorePrimoEsame.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValorePrimoEsame.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioValoreDataEsame
			// 
			this.xrLabelHeaderFrontespizioValoreDataEsame.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreDataEsame.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreDataEsame.Location = new System.Drawing.Point(1138, 1534);
			this.xrLabelHeaderFrontespizioValoreDataEsame.Name = "xrLabelHeaderFrontespizioValoreDataEsame";
			this.xrLabelHeaderFrontespizioValoreDataEsame.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreDataEsame.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreDataEsame.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioDataEsame
			// 
			this.xrLabelHeaderFrontespizioDataEsame.CanGrow = false;
			this.xrLabelHeaderFrontespizioDataEsame.Dpi = 254F;
			this.xrLabelHeaderFrontespizioDataEsame.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioDataEsame.Location = new System.Drawing.Point(635, 1534);
			this.xrLabelHeaderFrontespizioDataEsame.Name = "xrLabelHeaderFrontespizioDataEsame";
			this.xrLabelHeaderFrontespizioDataEsame.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioDataEsame.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioDataEsame.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioDataEsame.Text = "Data esame";
			this.xrLabelHeaderFrontespizioDataEsame.WordWrap = false;
			// 
			// xrLineHeaderFrontespizioSeparatore2
			// 
			this.xrLineHeaderFrontespizioSeparatore2.Dpi = 254F;
			this.xrLineHeaderFrontespizioSeparatore2.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrLineHeaderFrontespizioSeparatore2.LineWidth = 5;
			this.xrLineHeaderFrontespizioSeparatore2.Location = new System.Drawing.Point(635, 1331);
			this.xrLineHeaderFrontespizioSeparatore2.Name = "xrLineHeaderFrontespizioSeparatore2";
			this.xrLineHeaderFrontespizioSeparatore2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLineHeaderFrontespizioSeparatore2.Size = new System.Drawing.Size(1246, 21);
			this.xrLineHeaderFrontespizioSeparatore2.StylePriority.UseForeColor = false;
			// 
			// xrLabelHeaderFrontespizioValoreSedeEsame
			// 
			this.xrLabelHeaderFrontespizioValoreSedeEsame.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreSedeEsame.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreSedeEsame.Location = new System.Drawing.Point(1138, 1455);
			this.xrLabelHeaderFrontespizioValoreSedeEsame.Name = "xrLabelHeaderFrontespizioValoreSedeEsame";
			this.xrLabelHeaderFrontespizioValoreSedeEsame.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreSedeEsame.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreSedeEsame.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioSedeEsame
			// 
			this.xrLabelHeaderFrontespizioSedeEsame.CanGrow = false;
			this.xrLabelHeaderFrontespizioSedeEsame.Dpi = 254F;
			this.xrLabelHeaderFrontespizioSedeEsame.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioSedeEsame.Location = new System.Drawing.Point(635, 1455);
			this.xrLabelHeaderFrontespizioSedeEsame.Name = "xrLabelHeaderFrontespizioSedeEsame";
			this.xrLabelHeaderFrontespizioSedeEsame.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioSedeEsame.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioSedeEsame.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioSedeEsame.Text = "Sede esame";
			this.xrLabelHeaderFrontespizioSedeEsame.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioValoreCodice
			// 
			this.xrLabelHeaderFrontespizioValoreCodice.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreCodice.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreCodice.Location = new System.Drawing.Point(1138, 839);
			this.xrLabelHeaderFrontespizioValoreCodice.Name = "xrLabelHeaderFrontespizioValoreCodice";
			this.xrLabelHeaderFrontespizioValoreCodice.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreCodice.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreCodice.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioCodice
			// 
			this.xrLabelHeaderFrontespizioCodice.CanGrow = false;
			this.xrLabelHeaderFrontespizioCodice.Dpi = 254F;
			this.xrLabelHeaderFrontespizioCodice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioCodice.Location = new System.Drawing.Point(635, 839);
			this.xrLabelHeaderFrontespizioCodice.Name = "xrLabelHeaderFrontespizioCodice";
			this.xrLabelHeaderFrontespizioCodice.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioCodice.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioCodice.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioCodice.Text = "Codice";
			this.xrLabelHeaderFrontespizioCodice.WordWrap = false;
			// 
			// xrLineHeaderFrontespizioSeparatore3
			// 
			this.xrLineHeaderFrontespizioSeparatore3.Dpi = 254F;
			this.xrLineHeaderFrontespizioSeparatore3.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrLineHeaderFrontespizioSeparatore3.LineWidth = 5;
			this.xrLineHeaderFrontespizioSeparatore3.Location = new System.Drawing.Point(635, 1863);
			this.xrLineHeaderFrontespizioSeparatore3.Name = "xrLineHeaderFrontespizioSeparatore3";
			this.xrLineHeaderFrontespizioSeparatore3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLineHeaderFrontespizioSeparatore3.Size = new System.Drawing.Size(1246, 21);
			this.xrLineHeaderFrontespizioSeparatore3.StylePriority.UseForeColor = false;
			// 
			// xrLabelHeaderFrontespizioEsaminatore
			// 
			this.xrLabelHeaderFrontespizioEsaminatore.CanGrow = false;
			this.xrLabelHeaderFrontespizioEsaminatore.Dpi = 254F;
			this.xrLabelHeaderFrontespizioEsaminatore.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioEsaminatore.Location = new System.Drawing.Point(635, 1376);
			this.xrLabelHeaderFrontespizioEsaminatore.Name = "xrLabelHeaderFrontespizioEsaminatore";
			this.xrLabelHeaderFrontespizioEsaminatore.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioEsaminatore.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioEsaminatore.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioEsaminatore.Text = "Esaminatore";
			this.xrLabelHeaderFrontespizioEsaminatore.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioValoreEsaminatore
			// 
			this.xrLabelHeaderFrontespizioValoreEsaminatore.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreEsaminatore.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreEsaminatore.Location = new System.Drawing.Point(1138, 1376);
			this.xrLabelHeaderFrontespizioValoreEsaminatore.Name = "xrLabelHeaderFrontespizioValoreEsaminatore";
			this.xrLabelHeaderFrontespizioValoreEsaminatore.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreEsaminatore.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreEsaminatore.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioValoreSesso
			// 
			this.xrLabelHeaderFrontespizioValoreSesso.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreSesso.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreSesso.Location = new System.Drawing.Point(1138, 1076);
			this.xrLabelHeaderFrontespizioValoreSesso.Name = "xrLabelHeaderFrontespizioValoreSesso";
			this.xrLabelHeaderFrontespizioValoreSesso.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreSesso.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreSesso.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioSesso
			// 
			this.xrLabelHeaderFrontespizioSesso.CanGrow = false;
			this.xrLabelHeaderFrontespizioSesso.Dpi = 254F;
			this.xrLabelHeaderFrontespizioSesso.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioSesso.Location = new System.Drawing.Point(635, 1076);
			this.xrLabelHeaderFrontespizioSesso.Name = "xrLabelHeaderFrontespizioSesso";
			this.xrLabelHeaderFrontespizioSesso.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioSesso.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioSesso.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioSesso.Text = "Sesso";
			this.xrLabelHeaderFrontespizioSesso.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioValoreNome
			// 
			this.xrLabelHeaderFrontespizioValoreNome.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreNome.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreNome.Location = new System.Drawing.Point(1138, 997);
			this.xrLabelHeaderFrontespizioValoreNome.Name = "xrLabelHeaderFrontespizioValoreNome";
			this.xrLabelHeaderFrontespizioValoreNome.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreNome.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreNome.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioNome
			// 
			this.xrLabelHeaderFrontespizioNome.CanGrow = false;
			this.xrLabelHeaderFrontespizioNome.Dpi = 254F;
			this.xrLabelHeaderFrontespizioNome.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioNome.Location = new System.Drawing.Point(635, 997);
			this.xrLabelHeaderFrontespizioNome.Name = "xrLabelHeaderFrontespizioNome";
			this.xrLabelHeaderFrontespizioNome.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioNome.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioNome.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioNome.Text = "Nome";
			this.xrLabelHeaderFrontespizioNome.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioDatiSoggetto
			// 
			this.xrLabelHeaderFrontespizioDatiSoggetto.CanGrow = false;
			this.xrLabelHeaderFrontespizioDatiSoggetto.Dpi = 254F;
			this.xrLabelHeaderFrontespizioDatiSoggetto.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioDatiSoggetto.Location = new System.Drawing.Point(635, 725);
			this.xrLabelHeaderFrontespizioDatiSoggetto.Name = "xrLabelHeaderFrontespizioDatiSoggetto";
			this.xrLabelHeaderFrontespizioDatiSoggetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioDatiSoggetto.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioDatiSoggetto.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioDatiSoggetto.Text = "Dati del soggetto";
			this.xrLabelHeaderFrontespizioDatiSoggetto.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioTest
			// 
			this.xrLabelHeaderFrontespizioTest.Dpi = 254F;
			this.xrLabelHeaderFrontespizioTest.Font = new System.Drawing.Font("Arial", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioTest.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrLabelHeaderFrontespizioTest.Location = new System.Drawing.Point(21, 143);
			this.xrLabelHeaderFrontespizioTest.Name = "xrLabelHeaderFrontespizioTest";
			this.xrLabelHeaderFrontespizioTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioTest.Size = new System.Drawing.Size(1863, 370);
			this.xrLabelHeaderFrontespizioTest.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioTest.StylePriority.UseForeColor = false;
			this.xrLabelHeaderFrontespizioTest.StylePriority.UseTextAlignment = false;
			this.xrLabelHeaderFrontespizioTest.Text = "PROCAPE";
			this.xrLabelHeaderFrontespizioTest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabelHeaderFrontespizioValoreScolarita
			// 
			this.xrLabelHeaderFrontespizioValoreScolarita.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreScolarita.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreScolarita.Location = new System.Drawing.Point(1138, 1234);
			this.xrLabelHeaderFrontespizioValoreScolarita.Name = "xrLabelHeaderFrontespizioValoreScolarita";
			this.xrLabelHeaderFrontespizioValoreScolarita.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreScolarita.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreScolarita.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioScolarita
			// 
			this.xrLabelHeaderFrontespizioScolarita.CanGrow = false;
			this.xrLabelHeaderFrontespizioScolarita.Dpi = 254F;
			this.xrLabelHeaderFrontespizioScolarita.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioScolarita.Location = new System.Drawing.Point(635, 1234);
			this.xrLabelHeaderFrontespizioScolarita.Name = "xrLabelHeaderFrontespizioScolarita";
			this.xrLabelHeaderFrontespizioScolarita.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioScolarita.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioScolarita.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioScolarita.Text = "Scolarità (anni)";
			this.xrLabelHeaderFrontespizioScolarita.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioAutori
			// 
			this.xrLabelHeaderFrontespizioAutori.CanGrow = false;
			this.xrLabelHeaderFrontespizioAutori.Dpi = 254F;
			this.xrLabelHeaderFrontespizioAutori.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioAutori.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrLabelHeaderFrontespizioAutori.Location = new System.Drawing.Point(21, 495);
			this.xrLabelHeaderFrontespizioAutori.Multiline = true;
			this.xrLabelHeaderFrontespizioAutori.Name = "xrLabelHeaderFrontespizioAutori";
			this.xrLabelHeaderFrontespizioAutori.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioAutori.Size = new System.Drawing.Size(1863, 66);
			this.xrLabelHeaderFrontespizioAutori.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioAutori.StylePriority.UseForeColor = false;
			this.xrLabelHeaderFrontespizioAutori.StylePriority.UseTextAlignment = false;
			this.xrLabelHeaderFrontespizioAutori.Text = "Programma di Calcolo dei Punteggi Equivalenti";
			this.xrLabelHeaderFrontespizioAutori.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabelHeaderFrontespizioAutori.WordWrap = false;
			// 
			// xrLineHeaderFrontespizioSeparatore1
			// 
			this.xrLineHeaderFrontespizioSeparatore1.Dpi = 254F;
			this.xrLineHeaderFrontespizioSeparatore1.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrLineHeaderFrontespizioSeparatore1.LineWidth = 5;
			this.xrLineHeaderFrontespizioSeparatore1.Location = new System.Drawing.Point(635, 796);
			this.xrLineHeaderFrontespizioSeparatore1.Name = "xrLineHeaderFrontespizioSeparatore1";
			this.xrLineHeaderFrontespizioSeparatore1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLineHeaderFrontespizioSeparatore1.Size = new System.Drawing.Size(1246, 21);
			this.xrLineHeaderFrontespizioSeparatore1.StylePriority.UseForeColor = false;
			// 
			// xrLabelHeaderFrontespizioValoreCognome
			// 
			this.xrLabelHeaderFrontespizioValoreCognome.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreCognome.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreCognome.Location = new System.Drawing.Point(1138, 918);
			this.xrLabelHeaderFrontespizioValoreCognome.Name = "xrLabelHeaderFrontespizioValoreCognome";
			this.xrLabelHeaderFrontespizioValoreCognome.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreCognome.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreCognome.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioCognome
			// 
			this.xrLabelHeaderFrontespizioCognome.CanGrow = false;
			this.xrLabelHeaderFrontespizioCognome.Dpi = 254F;
			this.xrLabelHeaderFrontespizioCognome.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioCognome.Location = new System.Drawing.Point(635, 918);
			this.xrLabelHeaderFrontespizioCognome.Name = "xrLabelHeaderFrontespizioCognome";
			this.xrLabelHeaderFrontespizioCognome.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioCognome.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioCognome.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioCognome.Text = "Cognome";
			this.xrLabelHeaderFrontespizioCognome.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioValoreEta
			// 
			this.xrLabelHeaderFrontespizioValoreEta.CanGrow = false;
			this.xrLabelHeaderFrontespizioValoreEta.Dpi = 254F;
			this.xrLabelHeaderFrontespizioValoreEta.Location = new System.Drawing.Point(1138, 1155);
			this.xrLabelHeaderFrontespizioValoreEta.Name = "xrLabelHeaderFrontespizioValoreEta";
			this.xrLabelHeaderFrontespizioValoreEta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioValoreEta.Size = new System.Drawing.Size(743, 64);
			this.xrLabelHeaderFrontespizioValoreEta.WordWrap = false;
			// 
			// xrLabelHeaderFrontespizioEta
			// 
			this.xrLabelHeaderFrontespizioEta.CanGrow = false;
			this.xrLabelHeaderFrontespizioEta.Dpi = 254F;
			this.xrLabelHeaderFrontespizioEta.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderFrontespizioEta.Location = new System.Drawing.Point(635, 1155);
			this.xrLabelHeaderFrontespizioEta.Name = "xrLabelHeaderFrontespizioEta";
			this.xrLabelHeaderFrontespizioEta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderFrontespizioEta.Size = new System.Drawing.Size(492, 64);
			this.xrLabelHeaderFrontespizioEta.StylePriority.UseFont = false;
			this.xrLabelHeaderFrontespizioEta.Text = "Età (anni)";
			this.xrLabelHeaderFrontespizioEta.WordWrap = false;
			// 
			// xrChartHeaderGrafico
			// 
			this.xrChartHeaderGrafico.AppearanceName = "Light";
			this.xrChartHeaderGrafico.BorderColor = System.Drawing.SystemColors.ControlText;
			this.xrChartHeaderGrafico.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xyDiagram1.AxisX.Reverse = true;
			constantLine1.AxisValueSerializable = " ";
			constantLine1.LineStyle.Thickness = 2;
			constantLine1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
			constantLine1.ShowInLegend = false;
			constantLine1.Title.Visible = false;
			constantLine1.Name = "ConstantLine1";
			xyDiagram1.AxisX.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
				constantLine1});
			xyDiagram1.AxisX.Tickmarks.Visible = false;
			xyDiagram1.AxisX.Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			xyDiagram1.AxisX.Label.Antialiasing = true;
			xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
			strip1.MinLimit.AxisValueSerializable = "0.5";
			strip1.MaxLimit.AxisValueSerializable = "1.5";
			strip1.Color = System.Drawing.Color.WhiteSmoke;
			strip1.ShowInLegend = false;
			strip1.Name = "Strip1";
			strip2.MinLimit.AxisValueSerializable = "1.5";
			strip2.MaxLimit.AxisValueSerializable = "3.5";
			strip2.Color = System.Drawing.Color.Gainsboro;
			strip2.ShowInLegend = false;
			strip2.Name = "Strip2";
			strip3.MinLimit.AxisValueSerializable = "3.5";
			strip3.MaxLimit.AxisValueSerializable = "5";
			strip3.Color = System.Drawing.Color.LightGray;
			strip3.Name = "Strip3";
			xyDiagram1.AxisY.Strips.AddRange(new DevExpress.XtraCharts.Strip[] {
				strip1,
				strip2,
				strip3});
			customAxisLabel1.AxisValueSerializable = "0";
			customAxisLabel1.Name = "0";
			customAxisLabel2.AxisValueSerializable = "1";
			customAxisLabel2.Name = "1";
			customAxisLabel3.AxisValueSerializable = "2";
			customAxisLabel3.Name = "2";
			customAxisLabel4.AxisValueSerializable = "3";
			customAxisLabel4.Name = "3";
			customAxisLabel5.AxisValueSerializable = "4";
			customAxisLabel5.Name = "4";
			xyDiagram1.AxisY.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
				customAxisLabel1,
				customAxisLabel2,
				customAxisLabel3,
				customAxisLabel4,
				customAxisLabel5});
			xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
			xyDiagram1.AxisY.Label.Antialiasing = true;
			xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
			xyDiagram1.AxisY.GridLines.Visible = false;
			xyDiagram1.AxisY.Range.MinValueSerializable = "-1";
			xyDiagram1.AxisY.Range.MaxValueSerializable = "5";
			xyDiagram1.AxisY.Range.Auto = false;
			xyDiagram1.AxisY.Range.SideMarginsEnabled = false;
			xyDiagram1.Rotated = true;
			this.xrChartHeaderGrafico.Diagram = xyDiagram1;
			this.xrChartHeaderGrafico.Dpi = 254F;
			this.xrChartHeaderGrafico.Legend.Visible = false;
			this.xrChartHeaderGrafico.Location = new System.Drawing.Point(34, 0);
			this.xrChartHeaderGrafico.Name = "xrChartHeaderGrafico";
			this.xrChartHeaderGrafico.PaletteBaseColorNumber = 3;
			this.xrChartHeaderGrafico.PaletteName = "Apex";
			series1.Name = "Serie dimensioni principali";
			series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
				seriesPoint1,
				seriesPoint2,
				seriesPoint3,
				seriesPoint4,
				seriesPoint5,
				seriesPoint6,
				seriesPoint7,
				seriesPoint8,
				seriesPoint9,
				seriesPoint10});
			sideBySideRangeBarSeriesView1.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			sideBySideRangeBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
			rectangleGradientFillOptions1.GradientMode = DevExpress.XtraCharts.RectangleGradientMode.FromCenterHorizontal;
			rectangleGradientFillOptions1.Color2 = System.Drawing.Color.SteelBlue;
			sideBySideRangeBarSeriesView1.FillStyle.Options = rectangleGradientFillOptions1;
			sideBySideRangeBarSeriesView1.Color = System.Drawing.Color.Azure;
			series1.View = sideBySideRangeBarSeriesView1;
			rangeBarSeriesLabel1.Kind = DevExpress.XtraCharts.RangeBarLabelKind.MinValueLabel;
			rangeBarSeriesLabel1.Position = DevExpress.XtraCharts.RangeBarLabelPosition.Center;
			rangeBarSeriesLabel1.Visible = false;
			rangeBarSeriesLabel1.TextColor = System.Drawing.Color.SteelBlue;
			rangeBarSeriesLabel1.Antialiasing = true;
			overlappingOptions1.ResolveOverlapping = true;
			rangeBarSeriesLabel1.OverlappingOptions = overlappingOptions1;
			rangeBarSeriesLabel1.OverlappingOptionsTypeName = "OverlappingOptions";
			series1.Label = rangeBarSeriesLabel1;
			this.xrChartHeaderGrafico.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
				series1};
			this.xrChartHeaderGrafico.SeriesTemplate.View = sideBySideRangeBarSeriesView2;
			this.xrChartHeaderGrafico.Size = new System.Drawing.Size(1844, 2469);
			chartTitle1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartTitle1.Text = "Grafico dei Punteggi Equivalenti";
			this.xrChartHeaderGrafico.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
				chartTitle1});
			// 
			// xrLineDetailTabellaSeparatore
			// 
			this.xrLineDetailTabellaSeparatore.BorderWidth = 1;
			this.xrLineDetailTabellaSeparatore.Dpi = 254F;
			this.xrLineDetailTabellaSeparatore.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrLineDetailTabellaSeparatore.LineWidth = 3;
			this.xrLineDetailTabellaSeparatore.Location = new System.Drawing.Point(550, 61);
			this.xrLineDetailTabellaSeparatore.Name = "xrLineDetailTabellaSeparatore";
			this.xrLineDetailTabellaSeparatore.Size = new System.Drawing.Size(1299, 5);
			this.xrLineDetailTabellaSeparatore.StylePriority.UseBorderWidth = false;
			this.xrLineDetailTabellaSeparatore.StylePriority.UseForeColor = false;
			// 
			// xrLabelDetailTabellaScala
			// 
			this.xrLabelDetailTabellaScala.Dpi = 254F;
			this.xrLabelDetailTabellaScala.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelDetailTabellaScala.Location = new System.Drawing.Point(564, 0);
			this.xrLabelDetailTabellaScala.Name = "xrLabelDetailTabellaScala";
			this.xrLabelDetailTabellaScala.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrLabelDetailTabellaScala.Size = new System.Drawing.Size(675, 58);
			this.xrLabelDetailTabellaScala.StylePriority.UseFont = false;
			this.xrLabelDetailTabellaScala.StylePriority.UseTextAlignment = false;
			this.xrLabelDetailTabellaScala.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabelDetailTabellaPunteggioGrezzo
			// 
			this.xrLabelDetailTabellaPunteggioGrezzo.Dpi = 254F;
			this.xrLabelDetailTabellaPunteggioGrezzo.Location = new System.Drawing.Point(1251, 0);
			this.xrLabelDetailTabellaPunteggioGrezzo.Name = "xrLabelDetailTabellaPunteggioGrezzo";
			this.xrLabelDetailTabellaPunteggioGrezzo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrLabelDetailTabellaPunteggioGrezzo.Size = new System.Drawing.Size(355, 58);
			this.xrLabelDetailTabellaPunteggioGrezzo.StylePriority.UseTextAlignment = false;
			this.xrLabelDetailTabellaPunteggioGrezzo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelDetailTabellaPuntiT
			// 
			this.xrLabelDetailTabellaPuntiT.Dpi = 254F;
			this.xrLabelDetailTabellaPuntiT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelDetailTabellaPuntiT.Location = new System.Drawing.Point(1619, 0);
			this.xrLabelDetailTabellaPuntiT.Name = "xrLabelDetailTabellaPuntiT";
			this.xrLabelDetailTabellaPuntiT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrLabelDetailTabellaPuntiT.Size = new System.Drawing.Size(225, 58);
			this.xrLabelDetailTabellaPuntiT.StylePriority.UseFont = false;
			this.xrLabelDetailTabellaPuntiT.StylePriority.UseTextAlignment = false;
			this.xrLabelDetailTabellaPuntiT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelDetailTabellaSeparatore
			// 
			this.xrLabelDetailTabellaSeparatore.BackColor = System.Drawing.Color.LightSteelBlue;
			this.xrLabelDetailTabellaSeparatore.BorderColor = System.Drawing.Color.SteelBlue;
			this.xrLabelDetailTabellaSeparatore.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabelDetailTabellaSeparatore.BorderWidth = 2;
			this.xrLabelDetailTabellaSeparatore.Dpi = 254F;
			this.xrLabelDetailTabellaSeparatore.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelDetailTabellaSeparatore.Location = new System.Drawing.Point(550, 0);
			this.xrLabelDetailTabellaSeparatore.Name = "xrLabelDetailTabellaSeparatore";
			this.xrLabelDetailTabellaSeparatore.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrLabelDetailTabellaSeparatore.Size = new System.Drawing.Size(1302, 13);
			this.xrLabelDetailTabellaSeparatore.StylePriority.UseBackColor = false;
			this.xrLabelDetailTabellaSeparatore.StylePriority.UseBorderColor = false;
			this.xrLabelDetailTabellaSeparatore.StylePriority.UseBorders = false;
			this.xrLabelDetailTabellaSeparatore.StylePriority.UseBorderWidth = false;
			this.xrLabelDetailTabellaSeparatore.StylePriority.UseFont = false;
			this.xrLabelDetailTabellaSeparatore.StylePriority.UseTextAlignment = false;
			this.xrLabelDetailTabellaSeparatore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// detailReportTabella
			// 
			this.detailReportTabella.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.detailTabella,
				this.headerTabella,
				this.footerTabella,
				this.groupHeaderTabella});
			this.detailReportTabella.Dpi = 254F;
			this.detailReportTabella.Level = 1;
			this.detailReportTabella.Name = "detailReportTabella";
			this.detailReportTabella.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
			this.detailReportTabella.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detail_BeforePrint);
			// 
			// detailTabella
			// 
			this.detailTabella.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabelDetailTabellaValoreLivelloAbilita,
				this.xrLabelDetailTabellaValorePunteggioGrezzo,
				this.xrLabelDetailTabellaValorePunteggioCorretto,
				this.xrLabelDetailTabellaValorePunteggioEquivalente,
				this.xrLabelDetailTabellaValoreNomeTest,
				this.xrLineDetailTabellaSeparatoreRiga});
			this.detailTabella.Dpi = 254F;
			this.detailTabella.Height = 85;
			this.detailTabella.Name = "detailTabella";
			this.detailTabella.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailTabella_BeforePrint);
			// 
			// xrLabelDetailTabellaValoreLivelloAbilita
			// 
			this.xrLabelDetailTabellaValoreLivelloAbilita.CanGrow = false;
			this.xrLabelDetailTabellaValoreLivelloAbilita.Dpi = 254F;
			this.xrLabelDetailTabellaValoreLivelloAbilita.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelDetailTabellaValoreLivelloAbilita.ForeColor = System.Drawing.Color.Black;
			this.xrLabelDetailTabellaValoreLivelloAbilita.Location = new System.Drawing.Point(1617, 11);
			this.xrLabelDetailTabellaValoreLivelloAbilita.Name = "xrLabelDetailTabellaValoreLivelloAbilita";
			this.xrLabelDetailTabellaValoreLivelloAbilita.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelDetailTabellaValoreLivelloAbilita.Size = new System.Drawing.Size(249, 64);
			this.xrLabelDetailTabellaValoreLivelloAbilita.StylePriority.UseFont = false;
			this.xrLabelDetailTabellaValoreLivelloAbilita.StylePriority.UseForeColor = false;
			this.xrLabelDetailTabellaValoreLivelloAbilita.StylePriority.UseTextAlignment = false;
			this.xrLabelDetailTabellaValoreLivelloAbilita.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabelDetailTabellaValoreLivelloAbilita.WordWrap = false;
			// 
			// xrLabelDetailTabellaValorePunteggioGrezzo
			// 
			this.xrLabelDetailTabellaValorePunteggioGrezzo.CanGrow = false;
			this.xrLabelDetailTabellaValorePunteggioGrezzo.Dpi = 254F;
			this.xrLabelDetailTabellaValorePunteggioGrezzo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelDetailTabellaValorePunteggioGrezzo.ForeColor = System.Drawing.Color.Black;
			this.xrLabelDetailTabellaValorePunteggioGrezzo.Location = new System.Drawing.Point(913, 11);
			this.xrLabelDetailTabellaValorePunteggioGrezzo.Name = "xrLabelDetailTabellaValorePunteggioGrezzo";
			this.xrLabelDetailTabellaValorePunteggioGrezzo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelDetailTabellaValorePunteggioGrezzo.Size = new System.Drawing.Size(212, 64);
			this.xrLabelDetailTabellaValorePunteggioGrezzo.StylePriority.UseFont = false;
			this.xrLabelDetailTabellaValorePunteggioGrezzo.StylePriority.UseForeColor = false;
			this.xrLabelDetailTabellaValorePunteggioGrezzo.StylePriority.UseTextAlignment = false;
			this.xrLabelDetailTabellaValorePunteggioGrezzo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabelDetailTabellaValorePunteggioGrezzo.WordWrap = false;
			// 
			// xrLabelDetailTabellaValorePunteggioCorretto
			// 
			this.xrLabelDetailTabellaValorePunteggioCorretto.CanGrow = false;
			this.xrLabelDetailTabellaValorePunteggioCorretto.Dpi = 254F;
			this.xrLabelDetailTabellaValorePunteggioCorretto.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelDetailTabellaValorePunteggioCorretto.ForeColor = System.Drawing.Color.Black;
			this.xrLabelDetailTabellaValorePunteggioCorretto.Location = new System.Drawing.Point(1140, 11);
			this.xrLabelDetailTabellaValorePunteggioCorretto.Name = "xrLabelDetailTabellaValorePunteggioCorretto";
			this.xrLabelDetailTabellaValorePunteggioCorretto.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelDetailTabellaValorePunteggioCorretto.Size = new System.Drawing.Size(225, 64);
			this.xrLabelDetailTabellaValorePunteggioCorretto.StylePriority.UseFont = false;
			this.xrLabelDetailTabellaValorePunteggioCorretto.StylePriority.UseForeColor = false;
			this.xrLabelDetailTabellaValorePunteggioCorretto.StylePriority.UseTextAlignment = false;
			this.xrLabelDetailTabellaValorePunteggioCorretto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabelDetailTabellaValorePunteggioCorretto.WordWrap = false;
			// 
			// xrLabelDetailTabellaValorePunteggioEquivalente
			// 
			this.xrLabelDetailTabellaValorePunteggioEquivalente.CanGrow = false;
			this.xrLabelDetailTabellaValorePunteggioEquivalente.Dpi = 254F;
			this.xrLabelDetailTabellaValorePunteggioEquivalente.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelDetailTabellaValorePunteggioEquivalente.ForeColor = System.Drawing.Color.Black;
			this.xrLabelDetailTabellaValorePunteggioEquivalente.Location = new System.Drawing.Point(1376, 11);
			this.xrLabelDetailTabellaValorePunteggioEquivalente.Name = "xrLabelDetailTabellaValorePunteggioEquivalente";
			this.xrLabelDetailTabellaValorePunteggioEquivalente.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelDetailTabellaValorePunteggioEquivalente.Size = new System.Drawing.Size(225, 64);
			this.xrLabelDetailTabellaValorePunteggioEquivalente.StylePriority.UseFont = false;
			this.xrLabelDetailTabellaValorePunteggioEquivalente.StylePriority.UseForeColor = false;
			this.xrLabelDetailTabellaValorePunteggioEquivalente.StylePriority.UseTextAlignment = false;
			this.xrLabelDetailTabellaValorePunteggioEquivalente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabelDetailTabellaValorePunteggioEquivalente.WordWrap = false;
			// 
			// xrLabelDetailTabellaValoreNomeTest
			// 
			this.xrLabelDetailTabellaValoreNomeTest.CanGrow = false;
			this.xrLabelDetailTabellaValoreNomeTest.Dpi = 254F;
			this.xrLabelDetailTabellaValoreNomeTest.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelDetailTabellaValoreNomeTest.ForeColor = System.Drawing.Color.Black;
			this.xrLabelDetailTabellaValoreNomeTest.Location = new System.Drawing.Point(45, 11);
			this.xrLabelDetailTabellaValoreNomeTest.Name = "xrLabelDetailTabellaValoreNomeTest";
			this.xrLabelDetailTabellaValoreNomeTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelDetailTabellaValoreNomeTest.Size = new System.Drawing.Size(857, 64);
			this.xrLabelDetailTabellaValoreNomeTest.StylePriority.UseFont = false;
			this.xrLabelDetailTabellaValoreNomeTest.StylePriority.UseForeColor = false;
			this.xrLabelDetailTabellaValoreNomeTest.WordWrap = false;
			// 
			// xrLineDetailTabellaSeparatoreRiga
			// 
			this.xrLineDetailTabellaSeparatoreRiga.BorderColor = System.Drawing.Color.SteelBlue;
			this.xrLineDetailTabellaSeparatoreRiga.Dpi = 254F;
			this.xrLineDetailTabellaSeparatoreRiga.LineWidth = 3;
			this.xrLineDetailTabellaSeparatoreRiga.Location = new System.Drawing.Point(29, 79);
			this.xrLineDetailTabellaSeparatoreRiga.Name = "xrLineDetailTabellaSeparatoreRiga";
			this.xrLineDetailTabellaSeparatoreRiga.Size = new System.Drawing.Size(1841, 5);
			this.xrLineDetailTabellaSeparatoreRiga.StylePriority.UseBorderColor = false;
			// 
			// headerTabella
			// 
			this.headerTabella.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabelHeaderTabellaTitolo,
				this.xrLabelHeaderTabellaPunteggioEquivalente,
				this.xrLabelHeaderTabellaLivelloAbilita,
				this.xrLabelHeaderTabellaPunteggioCorretto,
				this.xrLabelHeaderTabellaPunteggioGrezzo,
				this.xrLabelHeaderTabellaNomeTest});
			this.headerTabella.Dpi = 254F;
			this.headerTabella.Height = 208;
			this.headerTabella.KeepTogether = true;
			this.headerTabella.Name = "headerTabella";
			// 
			// xrLabelHeaderTabellaTitolo
			// 
			this.xrLabelHeaderTabellaTitolo.BorderColor = System.Drawing.Color.Black;
			this.xrLabelHeaderTabellaTitolo.CanGrow = false;
			this.xrLabelHeaderTabellaTitolo.Dpi = 254F;
			this.xrLabelHeaderTabellaTitolo.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabelHeaderTabellaTitolo.Location = new System.Drawing.Point(42, 34);
			this.xrLabelHeaderTabellaTitolo.Name = "xrLabelHeaderTabellaTitolo";
			this.xrLabelHeaderTabellaTitolo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderTabellaTitolo.Size = new System.Drawing.Size(1828, 87);
			this.xrLabelHeaderTabellaTitolo.StylePriority.UseBorderColor = false;
			this.xrLabelHeaderTabellaTitolo.StylePriority.UseFont = false;
			this.xrLabelHeaderTabellaTitolo.StylePriority.UseTextAlignment = false;
			this.xrLabelHeaderTabellaTitolo.Text = "Tabella dei punteggi";
			this.xrLabelHeaderTabellaTitolo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabelHeaderTabellaTitolo.WordWrap = false;
			// 
			// xrLabelHeaderTabellaPunteggioEquivalente
			// 
			this.xrLabelHeaderTabellaPunteggioEquivalente.BorderColor = System.Drawing.Color.Black;
			this.xrLabelHeaderTabellaPunteggioEquivalente.CanGrow = false;
			this.xrLabelHeaderTabellaPunteggioEquivalente.Dpi = 254F;
			this.xrLabelHeaderTabellaPunteggioEquivalente.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabelHeaderTabellaPunteggioEquivalente.Location = new System.Drawing.Point(1376, 140);
			this.xrLabelHeaderTabellaPunteggioEquivalente.Name = "xrLabelHeaderTabellaPunteggioEquivalente";
			this.xrLabelHeaderTabellaPunteggioEquivalente.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderTabellaPunteggioEquivalente.Size = new System.Drawing.Size(241, 61);
			this.xrLabelHeaderTabellaPunteggioEquivalente.StylePriority.UseBorderColor = false;
			this.xrLabelHeaderTabellaPunteggioEquivalente.StylePriority.UseFont = false;
			this.xrLabelHeaderTabellaPunteggioEquivalente.StylePriority.UseTextAlignment = false;
			this.xrLabelHeaderTabellaPunteggioEquivalente.Text = "P. Equivalente";
			this.xrLabelHeaderTabellaPunteggioEquivalente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabelHeaderTabellaPunteggioEquivalente.WordWrap = false;
			// 
			// xrLabelHeaderTabellaLivelloAbilita
			// 
			this.xrLabelHeaderTabellaLivelloAbilita.BorderColor = System.Drawing.Color.Black;
			this.xrLabelHeaderTabellaLivelloAbilita.CanGrow = false;
			this.xrLabelHeaderTabellaLivelloAbilita.Dpi = 254F;
			this.xrLabelHeaderTabellaLivelloAbilita.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabelHeaderTabellaLivelloAbilita.Location = new System.Drawing.Point(1617, 140);
			this.xrLabelHeaderTabellaLivelloAbilita.Name = "xrLabelHeaderTabellaLivelloAbilita";
			this.xrLabelHeaderTabellaLivelloAbilita.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderTabellaLivelloAbilita.Size = new System.Drawing.Size(257, 61);
			this.xrLabelHeaderTabellaLivelloAbilita.StylePriority.UseBorderColor = false;
			this.xrLabelHeaderTabellaLivelloAbilita.StylePriority.UseFont = false;
			this.xrLabelHeaderTabellaLivelloAbilita.StylePriority.UseTextAlignment = false;
			this.xrLabelHeaderTabellaLivelloAbilita.Text = "Livello di Abilità";
			this.xrLabelHeaderTabellaLivelloAbilita.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabelHeaderTabellaLivelloAbilita.WordWrap = false;
			// 
			// xrLabelHeaderTabellaPunteggioCorretto
			// 
			this.xrLabelHeaderTabellaPunteggioCorretto.BorderColor = System.Drawing.Color.Black;
			this.xrLabelHeaderTabellaPunteggioCorretto.CanGrow = false;
			this.xrLabelHeaderTabellaPunteggioCorretto.Dpi = 254F;
			this.xrLabelHeaderTabellaPunteggioCorretto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabelHeaderTabellaPunteggioCorretto.Location = new System.Drawing.Point(1140, 140);
			this.xrLabelHeaderTabellaPunteggioCorretto.Name = "xrLabelHeaderTabellaPunteggioCorretto";
			this.xrLabelHeaderTabellaPunteggioCorretto.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderTabellaPunteggioCorretto.Size = new System.Drawing.Size(225, 61);
			this.xrLabelHeaderTabellaPunteggioCorretto.StylePriority.UseBorderColor = false;
			this.xrLabelHeaderTabellaPunteggioCorretto.StylePriority.UseFont = false;
			this.xrLabelHeaderTabellaPunteggioCorretto.StylePriority.UseTextAlignment = false;
			this.xrLabelHeaderTabellaPunteggioCorretto.Text = "P. Corretto";
			this.xrLabelHeaderTabellaPunteggioCorretto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabelHeaderTabellaPunteggioCorretto.WordWrap = false;
			// 
			// xrLabelHeaderTabellaPunteggioGrezzo
			// 
			this.xrLabelHeaderTabellaPunteggioGrezzo.BorderColor = System.Drawing.Color.Black;
			this.xrLabelHeaderTabellaPunteggioGrezzo.CanGrow = false;
			this.xrLabelHeaderTabellaPunteggioGrezzo.Dpi = 254F;
			this.xrLabelHeaderTabellaPunteggioGrezzo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabelHeaderTabellaPunteggioGrezzo.Location = new System.Drawing.Point(913, 140);
			this.xrLabelHeaderTabellaPunteggioGrezzo.Name = "xrLabelHeaderTabellaPunteggioGrezzo";
			this.xrLabelHeaderTabellaPunteggioGrezzo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderTabellaPunteggioGrezzo.Size = new System.Drawing.Size(212, 61);
			this.xrLabelHeaderTabellaPunteggioGrezzo.StylePriority.UseBorderColor = false;
			this.xrLabelHeaderTabellaPunteggioGrezzo.StylePriority.UseFont = false;
			this.xrLabelHeaderTabellaPunteggioGrezzo.StylePriority.UseTextAlignment = false;
			this.xrLabelHeaderTabellaPunteggioGrezzo.Text = "P. Grezzo";
			this.xrLabelHeaderTabellaPunteggioGrezzo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabelHeaderTabellaPunteggioGrezzo.WordWrap = false;
			// 
			// xrLabelHeaderTabellaNomeTest
			// 
			this.xrLabelHeaderTabellaNomeTest.BorderColor = System.Drawing.Color.Black;
			this.xrLabelHeaderTabellaNomeTest.CanGrow = false;
			this.xrLabelHeaderTabellaNomeTest.Dpi = 254F;
			this.xrLabelHeaderTabellaNomeTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabelHeaderTabellaNomeTest.Location = new System.Drawing.Point(45, 140);
			this.xrLabelHeaderTabellaNomeTest.Name = "xrLabelHeaderTabellaNomeTest";
			this.xrLabelHeaderTabellaNomeTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelHeaderTabellaNomeTest.Size = new System.Drawing.Size(844, 61);
			this.xrLabelHeaderTabellaNomeTest.StylePriority.UseBorderColor = false;
			this.xrLabelHeaderTabellaNomeTest.StylePriority.UseFont = false;
			this.xrLabelHeaderTabellaNomeTest.Text = "Test";
			this.xrLabelHeaderTabellaNomeTest.WordWrap = false;
			// 
			// footerTabella
			// 
			this.footerTabella.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabelFooterTabellaNote});
			this.footerTabella.Dpi = 254F;
			this.footerTabella.Height = 125;
			this.footerTabella.KeepTogether = true;
			this.footerTabella.Name = "footerTabella";
			// 
			// xrLabelFooterTabellaNote
			// 
			this.xrLabelFooterTabellaNote.Dpi = 254F;
			this.xrLabelFooterTabellaNote.Location = new System.Drawing.Point(24, 24);
			this.xrLabelFooterTabellaNote.Multiline = true;
			this.xrLabelFooterTabellaNote.Name = "xrLabelFooterTabellaNote";
			this.xrLabelFooterTabellaNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelFooterTabellaNote.Size = new System.Drawing.Size(1847, 101);
			this.xrLabelFooterTabellaNote.Text = "** In questo test al Punteggio Equivalente 0 si aggiungono delle ulteriori specificazioni di gravità.\r\n* In questo test il punteggio più alto corrisponde alla prestazione peggiore.\r\n";
			// 
			// groupHeaderTabella
			// 
			this.groupHeaderTabella.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabelGroupHeaderTabellaGruppo});
			this.groupHeaderTabella.Dpi = 254F;
			this.groupHeaderTabella.Height = 50;
			this.groupHeaderTabella.KeepTogether = true;
			this.groupHeaderTabella.Name = "groupHeaderTabella";
			this.groupHeaderTabella.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.groupHeaderTabella_BeforePrint);
			// 
			// xrLabelGroupHeaderTabellaGruppo
			// 
			this.xrLabelGroupHeaderTabellaGruppo.BackColor = System.Drawing.Color.SteelBlue;
			this.xrLabelGroupHeaderTabellaGruppo.CanGrow = false;
			this.xrLabelGroupHeaderTabellaGruppo.Dpi = 254F;
			this.xrLabelGroupHeaderTabellaGruppo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabelGroupHeaderTabellaGruppo.ForeColor = System.Drawing.Color.White;
			this.xrLabelGroupHeaderTabellaGruppo.Location = new System.Drawing.Point(32, 0);
			this.xrLabelGroupHeaderTabellaGruppo.Name = "xrLabelGroupHeaderTabellaGruppo";
			this.xrLabelGroupHeaderTabellaGruppo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabelGroupHeaderTabellaGruppo.Size = new System.Drawing.Size(1836, 50);
			this.xrLabelGroupHeaderTabellaGruppo.StylePriority.UseBackColor = false;
			this.xrLabelGroupHeaderTabellaGruppo.StylePriority.UseFont = false;
			this.xrLabelGroupHeaderTabellaGruppo.StylePriority.UseForeColor = false;
			this.xrLabelGroupHeaderTabellaGruppo.WordWrap = false;
			// 
			// xrCrossBandBoxTabella
			// 
			this.xrCrossBandBoxTabella.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrCrossBandBoxTabella.BorderColor = System.Drawing.Color.SteelBlue;
			this.xrCrossBandBoxTabella.BorderWidth = 3;
			this.xrCrossBandBoxTabella.Dpi = 254F;
			this.xrCrossBandBoxTabella.EndBand = this.footerTabella;
			this.xrCrossBandBoxTabella.EndPoint = new System.Drawing.Point(24, 8);
			this.xrCrossBandBoxTabella.Name = "xrCrossBandBoxTabella";
			this.xrCrossBandBoxTabella.StartBand = this.headerTabella;
			this.xrCrossBandBoxTabella.StartPoint = new System.Drawing.Point(24, 200);
			this.xrCrossBandBoxTabella.Width = 1847;
			// 
			// xrCrossBandLineTabella1
			// 
			this.xrCrossBandLineTabella1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrCrossBandLineTabella1.Dpi = 254F;
			this.xrCrossBandLineTabella1.EndBand = this.footerTabella;
			this.xrCrossBandLineTabella1.EndPoint = new System.Drawing.Point(905, 8);
			this.xrCrossBandLineTabella1.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrCrossBandLineTabella1.Name = "xrCrossBandLineTabella1";
			this.xrCrossBandLineTabella1.StartBand = this.headerTabella;
			this.xrCrossBandLineTabella1.StartPoint = new System.Drawing.Point(905, 201);
			this.xrCrossBandLineTabella1.Width = 3;
			// 
			// xrCrossBandLineTabella2
			// 
			this.xrCrossBandLineTabella2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrCrossBandLineTabella2.Dpi = 254F;
			this.xrCrossBandLineTabella2.EndBand = this.footerTabella;
			this.xrCrossBandLineTabella2.EndPoint = new System.Drawing.Point(1127, 8);
			this.xrCrossBandLineTabella2.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrCrossBandLineTabella2.Name = "xrCrossBandLineTabella2";
			this.xrCrossBandLineTabella2.StartBand = this.headerTabella;
			this.xrCrossBandLineTabella2.StartPoint = new System.Drawing.Point(1127, 200);
			this.xrCrossBandLineTabella2.Width = 3;
			// 
			// xrCrossBandLineTabella3
			// 
			this.xrCrossBandLineTabella3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrCrossBandLineTabella3.Dpi = 254F;
			this.xrCrossBandLineTabella3.EndBand = this.footerTabella;
			this.xrCrossBandLineTabella3.EndPoint = new System.Drawing.Point(1371, 8);
			this.xrCrossBandLineTabella3.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrCrossBandLineTabella3.Name = "xrCrossBandLineTabella3";
			this.xrCrossBandLineTabella3.StartBand = this.headerTabella;
			this.xrCrossBandLineTabella3.StartPoint = new System.Drawing.Point(1371, 200);
			this.xrCrossBandLineTabella3.Width = 3;
			// 
			// xrCrossBandLineTabella4
			// 
			this.xrCrossBandLineTabella4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrCrossBandLineTabella4.Dpi = 254F;
			this.xrCrossBandLineTabella4.EndBand = this.footerTabella;
			this.xrCrossBandLineTabella4.EndPoint = new System.Drawing.Point(1606, 8);
			this.xrCrossBandLineTabella4.ForeColor = System.Drawing.Color.SteelBlue;
			this.xrCrossBandLineTabella4.Name = "xrCrossBandLineTabella4";
			this.xrCrossBandLineTabella4.StartBand = this.headerTabella;
			this.xrCrossBandLineTabella4.StartPoint = new System.Drawing.Point(1606, 200);
			this.xrCrossBandLineTabella4.Width = 3;
			// 
			// detailReportGrafico
			// 
			this.detailReportGrafico.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.detailGrafico,
				this.headerGrafico});
			this.detailReportGrafico.Dpi = 254F;
			this.detailReportGrafico.Level = 2;
			this.detailReportGrafico.Name = "detailReportGrafico";
			this.detailReportGrafico.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
			this.detailReportGrafico.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detail_BeforePrint);
			// 
			// detailGrafico
			// 
			this.detailGrafico.Dpi = 254F;
			this.detailGrafico.Height = 0;
			this.detailGrafico.Name = "detailGrafico";
			// 
			// headerGrafico
			// 
			this.headerGrafico.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrChartHeaderGrafico});
			this.headerGrafico.Dpi = 254F;
			this.headerGrafico.Height = 2469;
			this.headerGrafico.Name = "headerGrafico";
			// 
			// ReportPROCAPE
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.detail,
				this.pageHeader,
				this.pageFooter,
				this.detailReportFrontespizio,
				this.detailReportTabella,
				this.detailReportGrafico});
			this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
				this.xrCrossBandBoxTabella,
				this.xrCrossBandLineTabella1,
				this.xrCrossBandLineTabella2,
				this.xrCrossBandLineTabella3,
				this.xrCrossBandLineTabella4});
			this.Dpi = 254F;
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Margins = new System.Drawing.Printing.Margins(99, 99, 99, 99);
			this.PageHeight = 2969;
			this.PageWidth = 2101;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			this.ShowExportWarnings = false;
			this.ShowPrintingWarnings = false;
			this.SnapToGrid = false;
			this.Version = "8.1";
			this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportPROCAPE_BeforePrint);
			((System.ComponentModel.ISupportInitialize)(strip1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(strip2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(strip3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideRangeBarSeriesView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideRangeBarSeriesView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrChartHeaderGrafico)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
