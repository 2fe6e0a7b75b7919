/*
 * Keeps the FTP connection settings (server address, user name, password, target directory, hour
 * and minute) in static fields that the rest of the program reads, and stores them encrypted in a
 * five-line file next to the executable, with a second file holding encrypted list entries. At
 * startup dosyaoku decrypts the settings file into the static fields, or opens the setup form when
 * the file is missing. On the setup form, dosyaoku_setup fills the text boxes from the same file,
 * and kayit validates them before dosyaolustur rewrites the file and hands over to
 * dizindosyaolustur, which saves the list and exits the application. FtpBaglantiKontrol tests a
 * set of credentials, and ErrorLogger appends messages to a daily log file.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;

namespace MergenCloud
{
    class Fentador
    {

        public static string localDirectory = @"C:\KaynakDizin"; // Kendi dosya yolunu belirt
        public static string ftpUrl = "ftp://ftp.example.com"; // FTP sunucu adresi
        /// <summary>
        /// dosyaoku appends the decrypted value of the file's second line to this starting text
        /// instead of replacing it.
        /// </summary>
        public static string username = "FTP_USER_PREFIX_"; // FTP kullanıcı adı
        /// <summary>
        /// dosyaoku appends the decrypted value of the file's third line to this starting text
        /// instead of replacing it.
        /// </summary>
        public static string password = "FTP_PASSWORD_PREFIX"; // FTP şifresi
        /// <summary>
        /// dosyaoku appends the same decrypted second-line value used for username to this text, so
        /// a line that decrypts to "abc" gives "/web/abc".
        /// </summary>
        public static string ftpdizin = "/web/"; // FTP hedef dizini
        private static string msan = "100000000";
        /// <summary>
        /// The methods that set this path rebuild it under currentDirectory, while dosyaolustur and
        /// kayit use whatever value it holds when they run.
        /// </summary>
        public static string DosyYolu = @"C:\MergenCloud\mc.vs";
        /// <summary>
        /// Like DosyYolu, this is rebuilt under currentDirectory by dosyaoku, dosyaoku_setup and
        /// dizindosyaolustur.
        /// </summary>
        public static string DizDsYolu = @"C:\MergenCloud\mcd.vs";
        /// <summary>
        /// Passed as the key to every Crypto call in this class, both when the two files are
        /// written and when they are read back.
        /// </summary>
        public static string ca = "ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// Stays a string; it is "00" until dosyaoku reads the fourth line, and "00" again if that
        /// line is blank.
        /// </summary>
        public static string saat = "00";
        public static string dakika = "00";

        public static class ErrorLogger
        {
            private static string dizin = "Islemkayitlari";
            /// <summary>
            /// Reading Fentador.currentDirectory here first runs Fentador's own static
            /// initialisers, so the folder sits next to the executable.
            /// </summary>
            private static string yol = Path.Combine(Fentador.currentDirectory, dizin);
            private static string logFolder = yol;
            /// <summary>
            /// Writes one file per day, named by today's date in year-month-day form, and adds a
            /// timestamped "Error:" line to it. Every exception is swallowed, so a failed write
            /// never reaches the caller.
            /// </summary>
            public static void LogError(string errorMessage)
            {
                try
                {
                    string logFilePath = Path.Combine(logFolder, $"{DateTime.Today:yyyy-MM-dd}.txt");

                    // The folder is created on first use, so deleting it between runs is harmless.
                    if (!Directory.Exists(logFolder))
                    {
                        Directory.CreateDirectory(logFolder);
                    }

                    // The true argument opens the file in append mode, so earlier entries from the
                    // same day are kept.
                    using (StreamWriter writer = new StreamWriter(logFilePath, true))
                    {
                        writer.WriteLine("[" + DateTime.Now.ToString() + "] Error: " + errorMessage);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// The base directory of the application, not the process's working directory, so the files
        /// are found wherever the program is started from.
        /// </summary>
        public static string currentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        public static string fileName = "mc.vs";
        public static string fileNames = "mcd.vs";
        /*string DosyYolu mc.vs bilgileri*/
        public static void dosyaoku()
        {
            // Program başladığında veya ihtiyaç duyulduğunda DosyYolu enjeksiyonu yap
            DosyYolu = Path.Combine(currentDirectory, fileName);
            // The line index selects the field: 0 is the server, 1 is both the user name and the
            // directory, 2 is the password, 3 is the hour and 4 is the minute. Lines after the
            // fifth are read and ignored.
            DizDsYolu = Path.Combine(currentDirectory, fileNames);
            string path = DosyYolu;

            // Dosya varsa aç ve yaz
            if (File.Exists(path))
            {
                FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader streamReader = new StreamReader(fileStream);


                string line;
                int lineNumber = 0;

                while ((line = streamReader.ReadLine()) != null)
                {
                    if (lineNumber == 0)
                    {
                        if (line.Trim().Length > 0)
                        {
                            ftpUrl = "ftp://" + Crypto.DecryptStringAES(line, ca);
                        }
                        else
                        {
                            ftpUrl = "0";
                        }
                    }
                    if (lineNumber == 1)
                    {
                        if (line.Trim().Length > 0)
                        {
                            username = username + Crypto.DecryptStringAES(line, ca);
                            ftpdizin = ftpdizin + Crypto.DecryptStringAES(line, ca);
                        }
                        else
                        {
                            // Concatenating the integer 0 appends the character "0", the same way
                            // a blank line is handled for the password.
                            username = username + 0;
                            ftpdizin = ftpdizin + 0;
                        }
                    }
                    if (lineNumber == 2)
                    {
                        if (line.Trim().Length > 0)
                        {
                            password = password + Crypto.DecryptStringAES(line, ca);
                        }
                        else
                        {
                            password = password + 0;
                        }
                    }
                    if (lineNumber == 3)
                    {
                        if (line.Trim().Length > 0)
                        {
                            saat = Crypto.DecryptStringAES(line, ca);
                        }
                        else
                        {
                            saat = "00";
                        }
                    }
                    if (lineNumber == 4)
                    {
                        if (line.Trim().Length > 0)
                        {
                            dakika = Crypto.DecryptStringAES(line, ca);
                        }
                        else
                        {
                            dakika = "00";
                        }
                    }
                    lineNumber++;

                }
                streamReader.Dispose();
                fileStream.Dispose();
            }
            else
            {
                // When the settings file does not exist, a new setup form is shown so the user can
                // enter the values. Nothing is loaded into the static fields in that case.
                Frm_Setup frm_Setup = null;
                if (frm_Setup == null || frm_Setup.IsDisposed)
                {
                    frm_Setup = new Frm_Setup();
                    frm_Setup.Show();
                }
                else
                {
                }
            }
        }
        public static void dosyaoku_setup()
        {
            // Program başladığında veya ihtiyaç duyulduğunda DosyYolu enjeksiyonu yap
            DosyYolu = Path.Combine(currentDirectory, fileName);
            // The form is looked up by name in Application.OpenForms, so this only does anything
            // while a form named "Frm_Setup" is open. Otherwise it returns without touching the
            // file.
            DizDsYolu = Path.Combine(currentDirectory, fileNames);
            // Kullanıcı arayüzündeki Frm_Setup formunu bul
            Frm_Setup frm_Setup = (Frm_Setup)Application.OpenForms["Frm_Setup"];

            // Eğer forma erişim sağlanabildiyse dosyayı aç ve ilgili alanlara doldur
            if (frm_Setup != null)
            {
                string path = DosyYolu;

                // Dosya varsa aç ve yaz
                if (File.Exists(path))
                {
                    FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    StreamReader streamReader = new StreamReader(fileStream);


                    string line;
                    int lineNumber = 0;

                    while ((line = streamReader.ReadLine()) != null)
                    {
                        if (lineNumber == 0)
                        {
                            if (line.Trim().Length > 0)
                            {
                                frm_Setup.textBox1.Text = Crypto.DecryptStringAES(line, ca);
                            }
                            else
                            {
                                frm_Setup.textBox1.Text = "0";
                            }
                        }
                        if (lineNumber == 1)
                        {
                            if (line.Trim().Length > 0)
                            {
                                frm_Setup.textBox2.Text = Crypto.DecryptStringAES(line, ca);
                            }
                            else
                            {
                                frm_Setup.textBox2.Text = "0";
                            }
                        }
                        if (lineNumber == 2)
                        {
                            if (line.Trim().Length > 0)
                            {
                                frm_Setup.textBox3.Text = Crypto.DecryptStringAES(line, ca);
                            }
                            else
                            {
                                frm_Setup.textBox3.Text = "0";
                            }
                        }
                        if (lineNumber == 3)
                        {
                            if (line.Trim().Length > 0)
                            {
                                frm_Setup.textBox5.Text = Crypto.DecryptStringAES(line, ca);
                            }
                            else
                            {
                                frm_Setup.textBox5.Text = "0";
                            }
                        }
                        if (lineNumber == 4)
                        {
                            if (line.Trim().Length > 0)
                            {
                                frm_Setup.textBox6.Text = Crypto.DecryptStringAES(line, ca);
                            }
                            else
                            {
                                frm_Setup.textBox6.Text = "0";
                            }
                        }
                        lineNumber++;

                    }
                    streamReader.Dispose();
                    fileStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Does nothing unless the setup form is open. The StreamWriter replaces any existing file
        /// at DosyYolu, and the five text box values are encrypted and written one per line in the
        /// order dosyaoku reads them.
        /// </summary>
        public static void dosyaolustur()
        {
            // Kullanıcı arayüzündeki Frm_Setup formunu bul
            Frm_Setup frm_Setup = (Frm_Setup)Application.OpenForms["Frm_Setup"];

            if (frm_Setup != null)
            {
                // Metin dosyasını oluştur
                StreamWriter file = new StreamWriter(DosyYolu);

                // TextBox'lardaki değerleri alıp şifrele
                string text1 = Crypto.EncryptStringAES(frm_Setup.textBox1.Text, ca);
                string text2 = Crypto.EncryptStringAES(frm_Setup.textBox2.Text, ca);
                string text3 = Crypto.EncryptStringAES(frm_Setup.textBox3.Text, ca);
                string text5 = Crypto.EncryptStringAES(frm_Setup.textBox5.Text, ca);
                string text6 = Crypto.EncryptStringAES(frm_Setup.textBox6.Text, ca);

                // Şifrelenmiş verileri dosyaya yaz
                file.WriteLine(text1);
                file.WriteLine(text2);
                file.WriteLine(text3);
                file.WriteLine(text5);
                file.WriteLine(text6);

                // Dosyayı kapat
                file.Close();
                // Saving the list comes last because a successful save ends the application.
                dizindosyaolustur();

            }
            }




        /// <summary>
        /// Both paths are rebuilt first, so the list file lands next to the executable even if
        /// DosyYolu still held its default.
        /// </summary>
        public static void dizindosyaolustur()
        {
            DosyYolu = Path.Combine(currentDirectory, fileName);
            DizDsYolu = Path.Combine(currentDirectory, fileNames);
            // Kullanıcı arayüzündeki Frm_Setup formunu bul
            Frm_Setup frm_Setup = (Frm_Setup)Application.OpenForms["Frm_Setup"];

            // ListBox'taki öğeleri kontrol et
            if (frm_Setup != null && frm_Setup.listBox1.Items.Count > 0)
            {
                try
                {
                    // Dosyayı aç ve ListBox'taki öğeleri yaz
                    using (StreamWriter writer = new StreamWriter(DizDsYolu))
                    {
                        // Each item's ToString text is encrypted on its own line, so
                        // dizindosyadanokuyupListele can decrypt the file line by line.
                        foreach (var item in frm_Setup.listBox1.Items)
                        {
                            // Her öğeyi şifrele
                            string encryptedItem = Crypto.EncryptStringAES(item.ToString(), ca);

                            writer.WriteLine(encryptedItem);
                        }
                    }

                    MessageBox.Show("Öğeler başarıyla dosyaya kaydedildi.");
                    // Exit runs only after the whole list has been written and the message
                    // confirmed. On an exception the error is shown and the application keeps
                    // running.
                    Application.Exit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Hata: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The list box is cleared before reading, so a missing or unreadable file leaves it empty
        /// and shows the error text. Each line is decrypted separately, blank ones included, and
        /// added in file order.
        /// </summary>
        public static void dizindosyadanokuyupListele(ListBox listBox)
        {
            string filePath = Path.Combine(currentDirectory, fileNames);

            try
            {
                listBox.Items.Clear(); // ListBox'taki mevcut öğeleri temizle

                // Satır satır dosyayı oku
                string[] lines = File.ReadAllLines(filePath);

                // Satırları ListBox'a ekle
                foreach (var line in lines)
                {
                    // Şifreyi çöz
                    string decryptedLine = Crypto.DecryptStringAES(line, ca);

                    // ListBox'a ekle
                    listBox.Items.Add(decryptedLine);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata: " + ex.Message);
            }
        }







        /// <summary>
        /// Checks the fields in the order textBox1, textBox2, textBox3, textBox5, textBox6. The
        /// first blank or whitespace-only field gets a warning and the focus, and nothing is saved
        /// until all five have text.
        /// </summary>
        public static void kayit()
        {
            Frm_Setup frm_Setup = (Frm_Setup)Application.OpenForms["Frm_Setup"];
            // TextBox'ların değerlerini kontrol et
            if (frm_Setup != null)
            {
                if (string.IsNullOrWhiteSpace(frm_Setup.textBox1.Text))
                {
                    MessageBox.Show("Lütfen bir değer girin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm_Setup.textBox1.Focus();
                }
                else if (string.IsNullOrWhiteSpace(frm_Setup.textBox2.Text))
                {
                    MessageBox.Show("Lütfen bir değer girin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm_Setup.textBox2.Focus();
                }
                else if (string.IsNullOrWhiteSpace(frm_Setup.textBox3.Text))
                {
                    MessageBox.Show("Lütfen bir değer girin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm_Setup.textBox3.Focus();
                }
                else if (string.IsNullOrWhiteSpace(frm_Setup.textBox5.Text))
                {
                    MessageBox.Show("Lütfen bir değer girin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm_Setup.textBox5.Focus();
                }
                else if (string.IsNullOrWhiteSpace(frm_Setup.textBox6.Text))
                {
                    MessageBox.Show("Lütfen bir değer girin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm_Setup.textBox6.Focus();
                }
                else
                {
                    // The list file is deleted only when the settings file exists. File.Delete
                    // does not throw for a missing file, so an absent list file is fine here.
                    if (File.Exists(DosyYolu))
                    {
                        File.Delete(DosyYolu);
                        File.Delete(DizDsYolu);
                        dosyaolustur();
                    }
                    else
                    {
                        dosyaolustur();
                    }
                }
            }

        }


        /// <summary>
        /// Sends a directory-listing request with a 5000 ms timeout, and any response at all counts
        /// as a working connection. Any exception shows its message and returns false, including a
        /// server string that does not create an FtpWebRequest, because the cast then throws.
        /// </summary>
        public static bool FtpBaglantiKontrol(string ftpServer, string ftpUsername, string ftpPassword)
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpServer);
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.Credentials = new NetworkCredential(ftpUsername, ftpPassword);
                request.Timeout = 5000;
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata: " + ex.Message);
                return false;
            }
        }

    }
}
