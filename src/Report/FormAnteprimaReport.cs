/*
 * Print preview window: shows the document of a printing system, with the given title as caption.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;

namespace PROCAPE.Report
{
	public class FormAnteprimaReport : XtraForm
	{
		private PrintControl printControlAnteprima;

		#region Codice generato da Progettazione Windows Form

		private void InitializeComponent()
		{
			this.printControlAnteprima = new DevExpress.XtraPrinting.Control.PrintControl();
			this.SuspendLayout();
			// 
			// printControlAnteprima
			// 
			this.printControlAnteprima.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printControlAnteprima.Name = "printControlAnteprima";
			// 
			// FormAnteprimaReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 700);
			this.Controls.Add(this.printControlAnteprima);
			this.Name = "FormAnteprimaReport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// The caller's printing system is used as given. Its document should be created before
		/// this form is built, and the form neither copies nor disposes it.
		/// </summary>
		public FormAnteprimaReport(PrintingSystem printingSystem, string titolo)
		{
			InitializeComponent();
			this.printControlAnteprima.PrintingSystem = printingSystem;
			this.Text = titolo;
		}
	}
}
