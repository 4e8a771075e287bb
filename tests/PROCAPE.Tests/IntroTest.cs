/*
 * Checks the intro screen when no hardware key is present. ControlloIntro shows the description
 * text taken from resources, and the main form's scoring-test button only raises a warning, so the
 * intro stays as the form's single child control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PROCAPE.Controls;
using Xunit;

namespace PROCAPE.Tests
{
    public class IntroTest
    {
        [Fact]
        public void Intro_MostraLaDescrizioneDalleRisorse()
        {
            using (ControlloIntro intro = new ControlloIntro())
            {
                MemoEdit descrizione = (MemoEdit)intro.Controls.Find("memoEditDescrizione", true)[0];

                Assert.Contains("38 test", (string)descrizione.EditValue);
            }
        }

        [Fact]
        public void PulsanteIntro_SenzaChiave_AvvisaERestaSullIntro()
        {
            using (FormPROCAPE form = new FormPROCAPE())
            {
                form.Show();
                SimpleButton pulsante = (SimpleButton)form.Controls.Find("simpleButtonScoringTest", true)[0];
                List<string> avvisi = new List<string>();

                // Each dialog opened by the click is passed to the callback, which records its
                // title; exactly one warning titled PROCAPE is expected.
                Dialoghi.Chiude(pulsante.PerformClick, dialogo => avvisi.Add(dialogo.Text));

                Assert.Equal(new[] { "PROCAPE" }, avvisi);
                // Refusing the click leaves the form's controls unchanged, with ControlloIntro as
                // its only child.
                Assert.IsType<ControlloIntro>(Assert.Single(form.Controls.Cast<Control>()));
            }
        }
    }
}
