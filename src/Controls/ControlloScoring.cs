/*
 * Shows the scoring screen for one patient: an editor for each of the patient's details, the grid
 * of the 38 tests (select a test, type its raw score) and the buttons that score the tests, preview
 * the report and preview the printed table. Everything is bound to one DatiTestPROCAPE.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PROCAPE.Data;
using PROCAPE.Report;
using PROCAPE.Utils;

namespace PROCAPE.Controls
{
	/// <summary>
	/// Every editor on this control and the test grid are bound to the single datiTest instance.
	/// Only the buttons recompute scores or print.
	/// </summary>
	public class ControlloScoring : XtraUserControl
	{
		/// <summary>
		/// This is the one record that every editor binding, the grid and both previews share. It
		/// is readonly, so the bindings made in the constructor never point at a stale object.
		/// </summary>
		private readonly DatiTestPROCAPE datiTest = new DatiTestPROCAPE();
		private LabelControl labelControlTitolo;
		private TableLayoutPanel tableLayoutPanelDati;
		private TextBox textBoxCognome;
		private TextBox textBoxNome;
		private ComboBox comboBoxSesso;
		private NumericUpDown numericUpDownEta;
		private NumericUpDown numericUpDownScolarita;
		private TextBox textBoxCodice;
		private TextBox textBoxEsaminatore;
		private TextBox textBoxSedeEsame;
		private DateTimePicker dateTimePickerDataEsame;
		private CheckBox checkBoxPrimoEsame;
		private DateTimePicker dateTimePickerDataEsamePrecedente;
		private GridControl gridControlTest;
		private FlowLayoutPanel flowLayoutPanelPulsanti;
		private SimpleButton simpleButtonCalcola;
		private SimpleButton simpleButtonReport;
		private SimpleButton simpleButtonStampaTabella;

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// The grid is docked Fill and added to Controls first, so Windows Forms docks it last. It
		/// then takes whatever space the title, the details table and the button bar leave.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelControlTitolo = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanelDati = new System.Windows.Forms.TableLayoutPanel();
			this.textBoxCognome = new System.Windows.Forms.TextBox();
			this.textBoxNome = new System.Windows.Forms.TextBox();
			this.comboBoxSesso = new System.Windows.Forms.ComboBox();
			this.numericUpDownEta = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownScolarita = new System.Windows.Forms.NumericUpDown();
			this.textBoxCodice = new System.Windows.Forms.TextBox();
			this.textBoxEsaminatore = new System.Windows.Forms.TextBox();
			this.textBoxSedeEsame = new System.Windows.Forms.TextBox();
			this.dateTimePickerDataEsame = new System.Windows.Forms.DateTimePicker();
			this.checkBoxPrimoEsame = new System.Windows.Forms.CheckBox();
			this.dateTimePickerDataEsamePrecedente = new System.Windows.Forms.DateTimePicker();
			this.gridControlTest = new DevExpress.XtraGrid.GridControl();
			this.flowLayoutPanelPulsanti = new System.Windows.Forms.FlowLayoutPanel();
			this.simpleButtonCalcola = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonReport = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonStampaTabella = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanelDati.SuspendLayout();
			this.flowLayoutPanelPulsanti.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelControlTitolo
			// 
			this.labelControlTitolo.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.labelControlTitolo.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.labelControlTitolo.Appearance.Options.UseFont = true;
			this.labelControlTitolo.Appearance.Options.UseForeColor = true;
			this.labelControlTitolo.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControlTitolo.Name = "labelControlTitolo";
			this.labelControlTitolo.Text = "Scoring del test";
			// 
			// tableLayoutPanelDati
			// 
			this.tableLayoutPanelDati.AutoSize = true;
			this.tableLayoutPanelDati.ColumnCount = 4;
			this.tableLayoutPanelDati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelDati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelDati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelDati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.AggiungeCampo("Cognome", this.textBoxCognome, 0, 0);
			this.AggiungeCampo("Nome", this.textBoxNome, 2, 0);
			this.AggiungeCampo("Sesso", this.comboBoxSesso, 0, 1);
			this.AggiungeCampo("Età (anni)", this.numericUpDownEta, 2, 1);
			this.AggiungeCampo("Scolarità (anni)", this.numericUpDownScolarita, 0, 2);
			this.AggiungeCampo("Codice", this.textBoxCodice, 2, 2);
			this.AggiungeCampo("Esaminatore", this.textBoxEsaminatore, 0, 3);
			this.AggiungeCampo("Sede esame", this.textBoxSedeEsame, 2, 3);
			this.AggiungeCampo("Data esame", this.dateTimePickerDataEsame, 0, 4);
			this.AggiungeCampo("Primo esame", this.checkBoxPrimoEsame, 2, 4);
			this.AggiungeCampo("Data esame precedente", this.dateTimePickerDataEsamePrecedente, 0, 5);
			this.tableLayoutPanelDati.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelDati.Name = "tableLayoutPanelDati";
			this.tableLayoutPanelDati.RowCount = 6;
			// 
			// editori dei dati del soggetto
			// 
			this.textBoxCognome.Name = "textBoxCognome";
			this.textBoxNome.Name = "textBoxNome";
			this.comboBoxSesso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.comboBoxSesso.Items.AddRange(new object[] { "M", "F" });
			this.comboBoxSesso.Name = "comboBoxSesso";
			this.numericUpDownEta.DecimalPlaces = 1;
			this.numericUpDownEta.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
			this.numericUpDownEta.Name = "numericUpDownEta";
			this.numericUpDownScolarita.DecimalPlaces = 1;
			this.numericUpDownScolarita.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.numericUpDownScolarita.Name = "numericUpDownScolarita";
			this.textBoxCodice.Name = "textBoxCodice";
			this.textBoxEsaminatore.Name = "textBoxEsaminatore";
			this.textBoxSedeEsame.Name = "textBoxSedeEsame";
			this.dateTimePickerDataEsame.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerDataEsame.Name = "dateTimePickerDataEsame";
			this.checkBoxPrimoEsame.Name = "checkBoxPrimoEsame";
			this.dateTimePickerDataEsamePrecedente.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerDataEsamePrecedente.Name = "dateTimePickerDataEsamePrecedente";
			// 
			// gridControlTest
			// 
			this.gridControlTest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlTest.Name = "gridControlTest";
			// 
			// flowLayoutPanelPulsanti
			// 
			this.flowLayoutPanelPulsanti.AutoSize = true;
			this.flowLayoutPanelPulsanti.Controls.Add(this.simpleButtonCalcola);
			this.flowLayoutPanelPulsanti.Controls.Add(this.simpleButtonReport);
			this.flowLayoutPanelPulsanti.Controls.Add(this.simpleButtonStampaTabella);
			this.flowLayoutPanelPulsanti.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanelPulsanti.Name = "flowLayoutPanelPulsanti";
			// 
			// simpleButtonCalcola
			// 
			this.simpleButtonCalcola.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.simpleButtonCalcola.Appearance.Options.UseFont = true;
			this.simpleButtonCalcola.Name = "simpleButtonCalcola";
			this.simpleButtonCalcola.Size = new System.Drawing.Size(240, 40);
			this.simpleButtonCalcola.Text = "Calcola i punteggi";
			this.simpleButtonCalcola.Click += new System.EventHandler(this.simpleButtonCalcola_Click);
			// 
			// simpleButtonReport
			// 
			this.simpleButtonReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.simpleButtonReport.Appearance.Options.UseFont = true;
			this.simpleButtonReport.Name = "simpleButtonReport";
			this.simpleButtonReport.Size = new System.Drawing.Size(240, 40);
			this.simpleButtonReport.Text = "Anteprima del report";
			this.simpleButtonReport.Click += new System.EventHandler(this.simpleButtonReport_Click);
			// 
			// simpleButtonStampaTabella
			// 
			this.simpleButtonStampaTabella.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.simpleButtonStampaTabella.Appearance.Options.UseFont = true;
			this.simpleButtonStampaTabella.Name = "simpleButtonStampaTabella";
			this.simpleButtonStampaTabella.Size = new System.Drawing.Size(240, 40);
			this.simpleButtonStampaTabella.Text = "Anteprima della tabella";
			this.simpleButtonStampaTabella.Click += new System.EventHandler(this.simpleButtonStampaTabella_Click);
			// 
			// ControlloScoring
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControlTest);
			this.Controls.Add(this.flowLayoutPanelPulsanti);
			this.Controls.Add(this.tableLayoutPanelDati);
			this.Controls.Add(this.labelControlTitolo);
			this.Name = "ControlloScoring";
			this.Padding = new System.Windows.Forms.Padding(12);
			this.Size = new System.Drawing.Size(800, 725);
			this.tableLayoutPanelDati.ResumeLayout(false);
			this.tableLayoutPanelDati.PerformLayout();
			this.flowLayoutPanelPulsanti.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// The dates and the first-exam flag are set before any binding is made, so each editor
		/// shows these starting values as soon as it is bound.
		/// </summary>
		public ControlloScoring()
		{
			InitializeComponent();

			// The pickers cannot show DateTime.MinValue, so the dates start from today.
			this.datiTest.DataEsame = DateTime.Today;
			this.datiTest.DataEsamePrecedente = DateTime.Today;
			this.datiTest.PrimoEsame = true;

			// OnPropertyChanged writes each change, such as a keystroke or a checkbox tick,
			// straight into datiTest. Scoring and the previews therefore read current values even
			// if the editor still has focus.
			this.textBoxCognome.DataBindings.Add("Text", this.datiTest, "Cognome", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textBoxNome.DataBindings.Add("Text", this.datiTest, "Nome", true, DataSourceUpdateMode.OnPropertyChanged);
			this.comboBoxSesso.DataBindings.Add("Text", this.datiTest, "Sesso", true, DataSourceUpdateMode.OnPropertyChanged);
			this.numericUpDownEta.DataBindings.Add("Value", this.datiTest, "Eta", true, DataSourceUpdateMode.OnPropertyChanged);
			this.numericUpDownScolarita.DataBindings.Add("Value", this.datiTest, "Scolarita", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textBoxCodice.DataBindings.Add("Text", this.datiTest, "Codice", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textBoxEsaminatore.DataBindings.Add("Text", this.datiTest, "Esaminatore", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textBoxSedeEsame.DataBindings.Add("Text", this.datiTest, "SedeEsame", true, DataSourceUpdateMode.OnPropertyChanged);
			this.dateTimePickerDataEsame.DataBindings.Add("Value", this.datiTest, "DataEsame", true, DataSourceUpdateMode.OnPropertyChanged);
			this.checkBoxPrimoEsame.DataBindings.Add("Checked", this.datiTest, "PrimoEsame", true, DataSourceUpdateMode.OnPropertyChanged);
			this.dateTimePickerDataEsamePrecedente.DataBindings.Add("Value", this.datiTest, "DataEsamePrecedente", true, DataSourceUpdateMode.OnPropertyChanged);
			// The grid edits the entries of ListaTest directly, so raw scores typed there are
			// already in datiTest when Scoring runs.
			this.gridControlTest.DataSource = this.datiTest.ListaTest;
		}

		/// <summary>
		/// Puts a caption and its editor side by side in the patient's details.
		/// </summary>
		private void AggiungeCampo(string etichetta, Control editor, int colonna, int riga)
		{
			// The caption goes in the given column and the editor in the next one. For example,
			// ("Nome", textBoxNome, 2, 0) puts the caption in column 2, which is auto-sized, and
			// the text box in column 3, which gets 50 percent.
			LabelControl labelControl = new LabelControl();
			labelControl.Anchor = AnchorStyles.Left;
			labelControl.Text = etichetta;
			editor.Dock = DockStyle.Fill;
			this.tableLayoutPanelDati.Controls.Add(labelControl, colonna, riga);
			this.tableLayoutPanelDati.Controls.Add(editor, colonna + 1, riga);
		}

		/// <summary>
		/// Scores every test, then redraws the grid so the computed values and errors appear.
		/// </summary>
		private void simpleButtonCalcola_Click(object sender, EventArgs e)
		{
			// This commits the cell still being typed. Without it, the last raw score entered
			// would not reach datiTest before Scoring runs.
			this.gridControlTest.EndEdit();
			this.datiTest.Scoring();
			this.gridControlTest.Refresh();
		}

		private void simpleButtonReport_Click(object sender, EventArgs e)
		{
			// Both preview buttons score first, so a preview never shows values from before the
			// latest edits.
			simpleButtonCalcola_Click(sender, e);
			using (ReportPROCAPE report = new ReportPROCAPE())
			{
				// The report gets a list holding just this one record, so it prints this patient
				// only.
				report.DataSource = new List<DatiTestPROCAPE> { this.datiTest };
				// The document is built before the preview window is created, so the printing
				// system already holds its pages when it is handed over.
				report.CreateDocument();
				using (FormAnteprimaReport formAnteprimaReport = new FormAnteprimaReport(report.PrintingSystem, "Anteprima report"))
				{
					formAnteprimaReport.ShowDialog(this);
				}
			}
		}

		private void simpleButtonStampaTabella_Click(object sender, EventArgs e)
		{
			// Like the report, the table preview scores first. It then hands the grid itself to
			// the shared preview helper, on A4 paper and with the table's caption.
			simpleButtonCalcola_Click(sender, e);
			FunzioniGeneriche.AnteprimaStampa(this.gridControlTest, PaperKind.A4, true, true, "Anteprima tabella"
				, "PROCAPE - Tabella dei punteggi", string.Empty, true, true);
		}
	}
}
