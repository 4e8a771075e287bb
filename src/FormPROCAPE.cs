/*
 * Main window: shows the intro screen and, once the hardware key has been found, replaces it with
 * the scoring screen.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PROCAPE.Controls;
using PROCAPE.Utils.Protezione;

namespace PROCAPE
{
	public class FormPROCAPE : XtraForm
	{
		private ControlloIntro controlloIntro;

		#region Codice generato da Progettazione Windows Form

		private void InitializeComponent()
		{
			this.controlloIntro = new PROCAPE.Controls.ControlloIntro();
			this.SuspendLayout();
			// 
			// controlloIntro
			// 
			this.controlloIntro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlloIntro.Name = "controlloIntro";
			// 
			// FormPROCAPE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 725);
			this.Controls.Add(this.controlloIntro);
			this.Name = "FormPROCAPE";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PROCAPE";
			this.ResumeLayout(false);

		}

		#endregion

		public FormPROCAPE()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Checks the hardware key first: without it the user is told so and the intro stays;
		/// with it the intro gives way to the scoring screen.
		/// </summary>
		public void ScoringTest()
		{
			if (!FunzioniProtezione.ControllaChiave())
			{
				MessageBox.Show(this, "Chiave di protezione non trovata: inserire la chiave e riprovare.", "PROCAPE", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			ControlloScoring controlloScoring = new ControlloScoring();
			controlloScoring.Dock = DockStyle.Fill;
			this.Controls.Remove(this.controlloIntro);
			this.controlloIntro.Dispose();
			this.Controls.Add(controlloScoring);
		}
	}
}
