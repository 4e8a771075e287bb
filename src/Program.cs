/*
 * Entry point: registers the DevExpress bonus and Office skin sets before any form exists, enables
 * visual styles with GDI text rendering, then runs FormPROCAPE on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.UserSkins;
using PROCAPE.Controls;

namespace PROCAPE
{
    internal static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione
        /// </summary>
        [STAThread]
        private static void Main()
        {
            BonusSkins.Register();
            OfficeSkins.Register();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormPROCAPE());
        }
    }
}
