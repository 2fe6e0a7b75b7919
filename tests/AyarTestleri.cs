/*
 * Checks that settings saved through the setup form are stored with the secret parts hidden, that
 * they are read back by both forms, and that an empty box or a missing settings file is handled.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MergenCloud.Tests
{
    public class AyarTestleri
    {
        [Fact]
        public void KaydedilenAyarlarAnaFormaVeKurulumFormunaGeriOkunur()
        {
            Yardimci.Sifirla();
            // Order matches textBox1, 2, 3, 5 and 6: server, user code, password, hour, minute.
            string[] kutular = { "127.0.0.1:2121", "kod7", "gizli", "09", "05" };
            string[] dizinler = { "/yedek/belgeler", "/yedek/resimler" };

            Yardimci.AyarlariKaydet(kutular, dizinler);

            string dosyalar = File.ReadAllText(Yardimci.AyarDosyasi) + File.ReadAllText(Yardimci.DizinDosyasi);
            Assert.DoesNotContain("kod7", dosyalar);
            Assert.DoesNotContain("gizli", dosyalar);
            Assert.DoesNotContain("belgeler", dosyalar);
            // No form stays open after a successful save.
            Assert.Empty(Application.OpenForms);

            Frm_Fentador frm_Fentador = new Frm_Fentador();
            frm_Fentador.Show();
            // The expected values show how the boxes are combined with the prefixes that Sifirla
            // puts back.
            Assert.Equal("ftp://127.0.0.1:2121", Fentador.ftpUrl);
            Assert.Equal("FTP_USER_PREFIX_kod7", Fentador.username);
            Assert.Equal("/web/kod7", Fentador.ftpdizin);
            Assert.Equal("FTP_PASSWORD_PREFIXgizli", Fentador.password);
            Assert.Equal("09:05", frm_Fentador.lblSaat.Text);
            Assert.Equal(dizinler, frm_Fentador.listBox1.Items.Cast<string>());

            frm_Fentador.button1.PerformClick();
            Frm_Setup frm_Setup = (Frm_Setup)Application.OpenForms["Frm_Setup"];
            Assert.Equal(kutular, new[] { frm_Setup.textBox1.Text, frm_Setup.textBox2.Text, frm_Setup.textBox3.Text, frm_Setup.textBox5.Text, frm_Setup.textBox6.Text });
            Assert.Equal(dizinler, frm_Setup.listBox1.Items.Cast<string>());
        }

        [Fact]
        public void BosKutuUyariVerirVeImleciOKutuyaKoyar()
        {
            Yardimci.Sifirla();

            // An empty password box gives one warning, puts focus on that box and writes no
            // settings file.
            var basliklar = Yardimci.AyarlariKaydet(new[] { "127.0.0.1:2121", "kod7", "", "09", "05" }, "/yedek/belgeler");

            Frm_Setup frm_Setup = (Frm_Setup)Application.OpenForms["Frm_Setup"];
            Assert.Equal(new[] { "Uyarı" }, basliklar);
            Assert.Same(frm_Setup.textBox3, frm_Setup.ActiveControl);
            Assert.False(File.Exists(Yardimci.AyarDosyasi));
        }

        [Fact]
        public void AyarDosyasiYoksaAnaFormKurulumFormunuAcar()
        {
            Yardimci.Sifirla();

            // Showing the form runs its Load, which opens the setup form when there is no settings
            // file.
            new Frm_Fentador().Show();

            Assert.NotNull(Application.OpenForms["Frm_Setup"]);
        }
    }
}
