using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The tests share Fentador's static settings, the settings files and the open forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MergenCloud.Tests
{
    static class Yardimci
    {
        public static string AyarDosyasi => Path.Combine(Fentador.currentDirectory, Fentador.fileName);
        public static string DizinDosyasi => Path.Combine(Fentador.currentDirectory, Fentador.fileNames);

        /// <summary>
        /// Runs the action while a timer closes every modal dialog it opens, and returns the
        /// captions of the closed dialogs.
        /// </summary>
        public static List<string> MesajlariKapat(Action islem)
        {
            List<string> basliklar = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        basliklar.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                islem();
            }
            return basliklar;
        }

        /// <summary>
        /// Closes the forms, removes the settings files and puts the prefixes back as the program
        /// starts with them.
        /// </summary>
        public static void Sifirla()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            File.Delete(AyarDosyasi);
            File.Delete(DizinDosyasi);
            Fentador.username = "FTP_USER_PREFIX_";
            Fentador.password = "FTP_PASSWORD_PREFIX";
            Fentador.ftpdizin = "/web/";
        }

        /// <summary>
        /// Fills a new setup form and presses Kaydet, and returns the captions of the messages.
        /// </summary>
        public static List<string> AyarlariKaydet(string[] kutular, params string[] dizinler)
        {
            Frm_Setup frm_Setup = new Frm_Setup();
            frm_Setup.Show();
            TextBox[] kutu = { frm_Setup.textBox1, frm_Setup.textBox2, frm_Setup.textBox3, frm_Setup.textBox5, frm_Setup.textBox6 };
            for (int i = 0; i < kutu.Length; i++)
            {
                kutu[i].Text = kutular[i];
            }
            frm_Setup.listBox1.Items.AddRange(dizinler);
            List<string> basliklar = MesajlariKapat(Fentador.kayit);
            // Application.Exit after saving posts a quit message that would end the next dialog
            // at once: take it off the queue.
            Application.DoEvents();
            return basliklar;
        }
    }
}
