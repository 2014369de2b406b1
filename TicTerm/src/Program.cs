using System;
using System.Windows.Forms;
using TicTerm.Commons;

namespace TicTerm
{
    static class Program
    {
        /// <summary>
        /// Nastavitve iz registry-ja in datoteke, jezik, nato glavna forma
        /// </summary>
        [STAThread]
        static void Main()
        {
            Globals.createTicTermSubKey();
            Globals.LoadValuesFromAppSettingsFile();
            Globals.LANGUAGE = Globals.LastLanguage;
            Application.Run(new MainForm());
        }
    }
}
