using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;


namespace MergenCloud
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            // The running process is counted too, so more than one match means another instance
            // with the same process name is already running.
            if (Process.GetProcessesByName(Assembly.GetEntryAssembly().GetName().Name).Count() > 1)
            {
                MessageBox.Show("Programı aynı anda bir kere çalıştırabilirsiniz.", "UYARI");
                return;
            }
            else
            {
                try
                {
                    // This must run before any form is created, including the splash screen.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    new fentadorornek().Run(args);

                }
                catch (Exception ex)
                {
                    // The splash form is TopMost, so it is closed first to keep it from covering
                    // the error message. It may run on its own thread, so it is closed there.
                    Frm_Splash frm_Splash = (Frm_Splash)Application.OpenForms["Frm_Splash"];
                    if (frm_Splash!=null)
                    {
                        frm_Splash.Invoke(new MethodInvoker(frm_Splash.Close));
                    }
                    MessageBox.Show(ex.Message);
                }
            }
        }
        private class fentadorornek : WindowsFormsApplicationBase
        {
            protected override void OnCreateSplashScreen()
            {
   
                // The type is looked up by its full name string, so renaming or moving Frm_Splash
                // breaks startup here.
                var loadform = Activator.CreateInstance(Assembly.GetExecutingAssembly().GetType("MergenCloud.Frm_Splash")) as Form;
                loadform.TopMost = true;
                SplashScreen = loadform;
            }

            /// <summary>
            /// Runs after the application is created. Here we display the main form and perform any other start up needs.
            /// Close the loading screen and show the main form
            /// </summary>
            protected override void OnCreateMainForm()
            {
        
                // The framework closes the splash screen once this main form is shown.
                MainForm = new Frm_Fentador();
        
            }
        }
    }
}
