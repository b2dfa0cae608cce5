using System;
using System.Windows.Forms;

namespace MelnoMex_API_Demo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. An optional first argument replaces the web
        /// API's address, such as "http://127.0.0.1:8080/WebApi/".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var formMain = new FormMain();
            if (args.Length > 0)
            {
                formMain._baseApiUrl = args[0];
            }
            Application.Run(formMain);
        }
    }
}
