/*
 * Stores the first command-line argument, if there is one, in a shared static string, then runs
 * the Splash form on the message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Splash
    {
    static class Program
        {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>

        public static string betaString;

        [STAThread]
        static void Main(string[] args)
        {

            if((args!= null) && (args.Length >0))

            betaString = args[0]; 


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Splash());
        }
    }
}
