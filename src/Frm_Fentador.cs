/*
 * Shows the saved FTP server, backup time and folder list, and once a second checks whether the
 * set hour and minute has come; if so, it uploads the listed folders on a background thread. The
 * tick copies the folder list on the UI thread, and yedekZamani decides whether to start and
 * records the day. yedekle walks each folder through dizinOlustur and dosyaYukle, and both build
 * their requests with ftpIstegi from Fentador's static fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace MergenCloud
{
    public partial class Frm_Fentador : Form
    {
        /// <summary>
        /// Date of the last started backup, compared and set by yedekZamani; MinValue lets the
        /// first matching minute of any day pass.
        /// </summary>
        private DateTime sonYedekGunu = DateTime.MinValue;

        public Frm_Fentador()
        {
            InitializeComponent();
        }

        private void Frm_Fentador_Load(object sender, EventArgs e)
        {
            // Ayar dosyası yoksa dosyaoku kurulum formunu açar ve yedekleme zamanlanmaz
            Fentador.dosyaoku();
            if (File.Exists(Fentador.DosyYolu))
            {
                lblSunucu.Text = Fentador.ftpUrl;
                // The stored text is shown as is, so "9" and "05" appear as "9:05".
                lblSaat.Text = Fentador.saat + ":" + Fentador.dakika;
                if (File.Exists(Fentador.DizDsYolu))
                {
                    Fentador.dizindosyadanokuyupListele(listBox1);
                }
                timer1.Start();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // An open setup form is found by its Name and brought forward instead of opening a
            // second one.
            Form frm_Setup = Application.OpenForms["Frm_Setup"] ?? new Frm_Setup();
            frm_Setup.Show();
            frm_Setup.Activate();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime baslangic = DateTime.Now;
            if (yedekZamani(baslangic))
            {
                // Items are copied on the UI thread; the background thread gets only this array
                // and reaches the label through BeginInvoke.
                string[] dizinler = listBox1.Items.Cast<object>().Select(item => item.ToString()).ToArray();
                // Yedekleme arka planda çalışır, form cevap vermeye devam eder
                new Thread(() =>
                {
                    string sonuc = yedekle(dizinler) ? "hatasız" : "hatalı, bkz. Islemkayitlari";
                    // baslangic is the tick time, so the label shows when the run began, not when
                    // it ended.
                    BeginInvoke(new Action(() => lblSonYedek.Text = "Son yedekleme: " + baslangic.ToString("dd.MM.yyyy HH:mm") + " (" + sonuc + ")"));
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// True at the set hour and minute, compared as numbers, and only once a day.
        /// </summary>
        public bool yedekZamani(DateTime an)
        {
            // Hour and minute are parsed, so "9" and "09" both match hour 9, and text that does
            // not parse never matches. With 1000 ms ticks a minute gives about sixty calls; only
            // the first passes, so 09:05:00 returns true and 09:05:30 on the same day false.
            if (an.Date == sonYedekGunu || !int.TryParse(Fentador.saat, out int saat) || !int.TryParse(Fentador.dakika, out int dakika)
                || an.Hour != saat || an.Minute != dakika)
            {
                return false;
            }
            // Stored when the run starts, whatever its outcome, so that day's later ticks return
            // false.
            sonYedekGunu = an.Date;
            return true;
        }

        /// <summary>
        /// Uploads every file of each folder, subfolders included, under ftpUrl + ftpdizin + "/" +
        /// the folder's name. A folder or file that fails is logged and the rest go on. Returns
        /// false when the connection check fails or anything was logged.
        /// </summary>
        public static bool yedekle(string[] dizinler)
        {
            string hedef = Fentador.ftpUrl + Fentador.ftpdizin;
            if (!Fentador.FtpBaglantiKontrol(hedef, Fentador.username, Fentador.password))
            {
                Fentador.ErrorLogger.LogError("FTP bağlantısı kurulamadı: " + hedef);
                return false;
            }
            bool hatasiz = true;
            foreach (string dizin in dizinler)
            {
                try
                {
                    // Trimming the trailing separator lets GetFileName return the folder name:
                    // "/yedek/belgeler/" gives "belgeler", uploaded under hedef + "/belgeler".
                    string kaynak = dizin.TrimEnd(Path.DirectorySeparatorChar);
                    string uzakDizin = hedef + "/" + Path.GetFileName(kaynak);
                    dizinOlustur(uzakDizin);
                    // Üst dizinler alt dizinlerinden önce oluşturulur
                    foreach (string altDizin in Directory.GetDirectories(kaynak, "*", SearchOption.AllDirectories).OrderBy(yol => yol.Length))
                    {
                        // A parent's path is a prefix of its child's and so shorter, which is what
                        // the length order relies on.
                        dizinOlustur(uzakDizin + uzakYol(kaynak, altDizin));
                    }
                    foreach (string dosya in Directory.GetFiles(kaynak, "*", SearchOption.AllDirectories))
                    {
                        try
                        {
                            dosyaYukle(dosya, uzakDizin + uzakYol(kaynak, dosya));
                        }
                        catch (Exception ex)
                        {
                            Fentador.ErrorLogger.LogError(dosya + ": " + ex.Message);
                            hatasiz = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when the folder cannot be listed or a remote folder fails for a
                    // reason other than already existing; the folder's remaining files are
                    // skipped.
                    Fentador.ErrorLogger.LogError(dizin + ": " + ex.Message);
                    hatasiz = false;
                }
            }
            return hatasiz;
        }

        private static string uzakYol(string kaynak, string yol)
        {
            // Keeps the leading separator: kaynak "/k/belgeler" with "/k/belgeler/alt/b.txt" gives
            // "/alt/b.txt".
            return yol.Substring(kaynak.Length).Replace(Path.DirectorySeparatorChar, '/');
        }

        private static void dizinOlustur(string url)
        {
            // A reply of ActionNotTakenFileUnavailable counts as the folder already existing, so a
            // second run goes on; other failures reach yedekle's catch.
            try
            {
                ftpIstegi(url, WebRequestMethods.Ftp.MakeDirectory).GetResponse().Close();
            }
            catch (WebException ex) when ((ex.Response as FtpWebResponse)?.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
            {
                // Dizin zaten var
            }
        }

        private static void dosyaYukle(string dosya, string url)
        {
            FtpWebRequest request = ftpIstegi(url, WebRequestMethods.Ftp.UploadFile);
            using (Stream ftpAkisi = request.GetRequestStream())
            using (FileStream dosyaAkisi = File.OpenRead(dosya))
            {
                dosyaAkisi.CopyTo(ftpAkisi);
            }
            // The server's final status arrives only here, after the request stream is closed, and
            // a failure throws into yedekle's per-file catch.
            request.GetResponse().Close();
        }

        private static FtpWebRequest ftpIstegi(string url, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Credentials = new NetworkCredential(Fentador.username, Fentador.password);
            return request;
        }
    }
}
