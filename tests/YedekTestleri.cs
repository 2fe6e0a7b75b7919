/*
 * Runs yedekle against a real FTP server started as a Python process, and tests yedekZamani on its
 * own. FtpSunucu makes the server root, the user folder, a free port and waits until it accepts
 * connections; Dispose stops it and removes the root. One test stores settings, runs the backup
 * twice and checks the remote files; another uses a wrong password and checks that nothing is
 * uploaded and the failure is logged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace MergenCloud.Tests
{
    /// <summary>
    /// A pyftpdlib server on 127.0.0.1 on a free port, with ROOT/web/kod7 made, for the user that
    /// the program logs in as with user code kod7.
    /// </summary>
    sealed class FtpSunucu : IDisposable
    {
        /// <summary>
        /// Random folder under the temp path; served as the FTP root and also holding the tests'
        /// local source folders.
        /// </summary>
        public readonly string Kok = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly int Port;
        private readonly Process surec;

        public FtpSunucu(string sifre)
        {
            // yedekle makes folders only below ftpUrl + ftpdizin, so the user's own folder must
            // already exist.
            Directory.CreateDirectory(Path.Combine(Kok, "web", "kod7"));
            // Port 0 lets the system pick a free port; the listener is stopped so the server can
            // bind it.
            TcpListener dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            Port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            // -w grants write access; user and password match what the program builds from user
            // code kod7 and the given password.
            surec = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m pyftpdlib -i 127.0.0.1 -p {Port} -d {Kok} -u FTP_USER_PREFIX_kod7 -P FTP_PASSWORD_PREFIX{sifre} -w")
            { UseShellExecute = false, RedirectStandardError = true });
            // The redirected error output is read in the background so the server is not held up
            // by a full pipe.
            surec.BeginErrorReadLine();
            // Retries every 100 ms; after 100 failed tries the filter lets the SocketException end
            // the constructor.
            for (int deneme = 0; ; deneme++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException) when (deneme < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            // Waiting for exit before deleting lets the server let go of the root's files.
            surec.Kill();
            surec.WaitForExit();
            Directory.Delete(Kok, true);
        }
    }

    public class YedekTestleri
    {
        [Fact]
        public void KaydedilenDizinlerAltDizinleriyleSunucuyaYuklenir()
        {
            Yardimci.Sifirla();
            using (FtpSunucu sunucu = new FtpSunucu("gizli"))
            {
                string belgeler = Path.Combine(sunucu.Kok, "yerel", "belgeler");
                string resimler = Path.Combine(sunucu.Kok, "yerel", "resimler");
                Directory.CreateDirectory(Path.Combine(belgeler, "alt"));
                Directory.CreateDirectory(resimler);
                File.WriteAllText(Path.Combine(belgeler, "a.txt"), "a");
                File.WriteAllText(Path.Combine(belgeler, "alt", "b.txt"), "b");
                File.WriteAllText(Path.Combine(resimler, "c.txt"), "c");
                Yardimci.AyarlariKaydet(new[] { "127.0.0.1:" + sunucu.Port, "kod7", "gizli", "09", "05" }, belgeler, resimler);
                Frm_Fentador frm_Fentador = new Frm_Fentador();
                frm_Fentador.Show();

                // The folders are read back from the form, so they pass through the saved settings
                // file.
                string[] dizinler = frm_Fentador.listBox1.Items.Cast<string>().ToArray();
                Assert.True(Frm_Fentador.yedekle(dizinler));
                // The next day's backup finds the remote folders already there.
                File.WriteAllText(Path.Combine(belgeler, "alt", "b.txt"), "b2");
                // The second run meets "already exists" for each remote folder and overwrites
                // b.txt, which the "b2" check shows.
                Assert.True(Frm_Fentador.yedekle(dizinler));

                string uzak = Path.Combine(sunucu.Kok, "web", "kod7");
                Assert.Equal("a", File.ReadAllText(Path.Combine(uzak, "belgeler", "a.txt")));
                Assert.Equal("b2", File.ReadAllText(Path.Combine(uzak, "belgeler", "alt", "b.txt")));
                Assert.Equal("c", File.ReadAllText(Path.Combine(uzak, "resimler", "c.txt")));
            }
        }

        [Fact]
        public void YanlisSifredeHicbirSeyYuklenmezVeHataKaydedilir()
        {
            // No Sifirla here: the connection values are set straight on Fentador's static fields.
            using (FtpSunucu sunucu = new FtpSunucu("gizli"))
            {
                Fentador.ftpUrl = "ftp://127.0.0.1:" + sunucu.Port;
                Fentador.ftpdizin = "/web/kod7";
                Fentador.username = "FTP_USER_PREFIX_kod7";
                Fentador.password = "FTP_PASSWORD_PREFIXyanlis";
                bool sonuc = true;

                // The failed run opens exactly one modal message, which the helper closes and
                // counts.
                var mesajlar = Yardimci.MesajlariKapat(() => sonuc = Frm_Fentador.yedekle(new[] { Path.GetTempPath() }));

                Assert.False(sonuc);
                Assert.Single(mesajlar);
                Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(sunucu.Kok, "web", "kod7")));
                string kayit = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Islemkayitlari", $"{DateTime.Today:yyyy-MM-dd}.txt");
                Assert.Contains(Fentador.ftpUrl + "/web/kod7", File.ReadAllText(kayit));
            }
        }

        [Fact]
        public void YedekAyarlananDakikadaGundeBirKezBaslar()
        {
            Fentador.saat = "9";
            Fentador.dakika = "05";
            // The form is built but not shown, so Load does not run and the timer stays off; "9"
            // against hour 9 checks the numeric compare.
            Frm_Fentador frm_Fentador = new Frm_Fentador();
            DateTime gun = new DateTime(2026, 12, 13, 9, 5, 0);

            Assert.False(frm_Fentador.yedekZamani(gun.AddMinutes(-1)));
            Assert.True(frm_Fentador.yedekZamani(gun));
            Assert.False(frm_Fentador.yedekZamani(gun.AddSeconds(30)));
            Assert.True(frm_Fentador.yedekZamani(gun.AddDays(1)));
        }
    }
}
