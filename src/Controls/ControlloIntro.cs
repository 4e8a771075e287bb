/*
 * Shows the intro screen, which has a title, a read-only description loaded from resources, and a
 * button. Clicking the button asks the hosting FormPROCAPE to run the test scoring.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PROCAPE.Properties;

namespace PROCAPE.Controls
{
	public class ControlloIntro : XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		private LabelControl labelControlTitolo;
		private LabelControl labelControlSottotitolo1;
		private TableLayoutPanel tableLayoutPanelIntro;
		private MemoEdit memoEditDescrizione;
		private SimpleButton simpleButtonScoringTest;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlloIntro));
			this.labelControlTitolo = new DevExpress.XtraEditors.LabelControl();
			this.labelControlSottotitolo1 = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanelIntro = new System.Windows.Forms.TableLayoutPanel();
			this.memoEditDescrizione = new DevExpress.XtraEditors.MemoEdit();
			this.simpleButtonScoringTest = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanelIntro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEditDescrizione.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlTitolo
			// 
			this.labelControlTitolo.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.labelControlTitolo.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.labelControlTitolo.Appearance.Options.UseFont = true;
			this.labelControlTitolo.Appearance.Options.UseForeColor = true;
			this.labelControlTitolo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControlTitolo.Location = new System.Drawing.Point(3, 3);
			this.labelControlTitolo.Name = "labelControlTitolo";
			this.labelControlTitolo.Size = new System.Drawing.Size(700, 29);
			this.labelControlTitolo.TabIndex = 0;
			this.labelControlTitolo.Text = "Programma di Calcolo dei Punteggi Equivalenti (PROCAPE)";
			// 
			// labelControlSottotitolo1
			// 
			this.labelControlSottotitolo1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelControlSottotitolo1.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.labelControlSottotitolo1.Appearance.Options.UseFont = true;
			this.labelControlSottotitolo1.Appearance.Options.UseForeColor = true;
			this.labelControlSottotitolo1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControlSottotitolo1.Location = new System.Drawing.Point(3, 38);
			this.labelControlSottotitolo1.Name = "labelControlSottotitolo1";
			this.labelControlSottotitolo1.Size = new System.Drawing.Size(229, 16);
			this.labelControlSottotitolo1.TabIndex = 1;
			this.labelControlSottotitolo1.Text = "di Mario Rossi e Luca Verdi";
			// 
			// tableLayoutPanelIntro
			// 
			this.tableLayoutPanelIntro.ColumnCount = 1;
			this.tableLayoutPanelIntro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelIntro.Controls.Add(this.labelControlTitolo, 0, 0);
			this.tableLayoutPanelIntro.Controls.Add(this.labelControlSottotitolo1, 0, 2);
			this.tableLayoutPanelIntro.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelIntro.Location = new System.Drawing.Point(12, 12);
			this.tableLayoutPanelIntro.Name = "tableLayoutPanelIntro";
			this.tableLayoutPanelIntro.RowCount = 3;
			this.tableLayoutPanelIntro.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelIntro.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelIntro.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelIntro.Size = new System.Drawing.Size(776, 64);
			this.tableLayoutPanelIntro.TabIndex = 1;
			// 
			// memoEditDescrizione
			// 
			this.memoEditDescrizione.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoEditDescrizione.EditValue = resources.GetString("memoEditDescrizione.EditValue");
			this.memoEditDescrizione.Location = new System.Drawing.Point(12, 76);
			this.memoEditDescrizione.Name = "memoEditDescrizione";
			this.memoEditDescrizione.Properties.AllowFocused = false;
			this.memoEditDescrizione.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.memoEditDescrizione.Properties.Appearance.Options.UseFont = true;
			this.memoEditDescrizione.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEditDescrizione.Properties.ReadOnly = true;
			this.memoEditDescrizione.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEditDescrizione.Properties.UseParentBackground = true;
			this.memoEditDescrizione.ShowToolTips = false;
			this.memoEditDescrizione.Size = new System.Drawing.Size(776, 637);
			this.memoEditDescrizione.TabIndex = 2;
			this.memoEditDescrizione.TabStop = false;
			// 
			// simpleButtonScoringTest
			// 
			this.simpleButtonScoringTest.AllowFocus = false;
			this.simpleButtonScoringTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonScoringTest.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.simpleButtonScoringTest.Appearance.Options.UseFont = true;
			this.simpleButtonScoringTest.Location = new System.Drawing.Point(15, 668);
			this.simpleButtonScoringTest.Name = "simpleButtonScoringTest";
			this.simpleButtonScoringTest.Size = new System.Drawing.Size(770, 40);
			this.simpleButtonScoringTest.TabIndex = 0;
			this.simpleButtonScoringTest.TabStop = false;
			this.simpleButtonScoringTest.Text = "Clicca qui per eseguire lo scoring del test";
			this.simpleButtonScoringTest.Click += new System.EventHandler(this.simpleButtonScoringTest_Click);
			// 
			// ControlloIntro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.simpleButtonScoringTest);
			this.Controls.Add(this.memoEditDescrizione);
			this.Controls.Add(this.tableLayoutPanelIntro);
			this.Name = "ControlloIntro";
			this.Padding = new System.Windows.Forms.Padding(12);
			this.Size = new System.Drawing.Size(800, 725);
			this.tableLayoutPanelIntro.ResumeLayout(false);
			this.tableLayoutPanelIntro.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEditDescrizione.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		public ControlloIntro()
		{
			InitializeComponent();
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}

		/// <summary>
		/// Casts the containing form to FormPROCAPE, so this control works only when placed on that
		/// form; FindForm returns null when the control is on no form.
		/// </summary>
		private void simpleButtonScoringTest_Click(object sender, EventArgs e)
		{
			((FormPROCAPE)this.FindForm()).ScoringTest();
		}
	}
}
