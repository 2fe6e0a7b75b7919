using System;
using System.IO;
using System.Windows.Forms;

namespace MergenCloud
{
    public partial class Frm_Fentador : Form
    {
        public Frm_Fentador()
        {
            InitializeComponent();
        }

        private void Frm_Fentador_Load(object sender, EventArgs e)
        {
            // Ayar dosyası yoksa dosyaoku kurulum formunu açar
            Fentador.dosyaoku();
            if (File.Exists(Fentador.DosyYolu))
            {
                lblSunucu.Text = Fentador.ftpUrl;
                lblSaat.Text = Fentador.saat + ":" + Fentador.dakika;
                if (File.Exists(Fentador.DizDsYolu))
                {
                    Fentador.dizindosyadanokuyupListele(listBox1);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form frm_Setup = Application.OpenForms["Frm_Setup"] ?? new Frm_Setup();
            frm_Setup.Show();
            frm_Setup.Activate();
        }
    }
}
