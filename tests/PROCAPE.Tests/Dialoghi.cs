/*
 * Application.Idle fires during a modal dialog's message loop, so while the action runs, each idle
 * pass hands every open modal form to the check and then closes it; ShowDialog can then return
 * instead of blocking the test.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace PROCAPE.Tests
{
    /// <summary>Runs an action that opens modal windows, examining and closing each one.</summary>
    internal static class Dialoghi
    {
        public static void Chiude(Action azione, Action<Form> esamina)
        {
            EventHandler inAttesa = (sender, e) =>
            {
                // The list is copied first because Close changes Application.OpenForms while it is
                // being walked.
                foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    esamina(dialogo);
                    dialogo.Close();
                }
            };
            Application.Idle += inAttesa;
            try
            {
                azione();
            }
            finally
            {
                Application.Idle -= inAttesa;
            }
        }
    }
}
