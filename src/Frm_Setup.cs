/*
 * Edits the settings: loads saved values into the boxes and list, lets folders be added or
 * removed, and hands saving to Fentador.kayit.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MergenCloud
{
    public partial class Frm_Setup : Form
    {
        public Frm_Setup()
        {
            InitializeComponent();
        }

        private void Frm_Setup_Load(object sender, EventArgs e)
        {
            // Kayıtlı ayarları kutulara, kayıtlı dizinleri listeye doldur
            Fentador.dosyaoku_setup();
            if (File.Exists(Fentador.DizDsYolu))
            {
                Fentador.dizindosyadanokuyupListele(listBox1);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // Cancelling the dialog adds nothing.
                    listBox1.Items.Add(folderBrowserDialog.SelectedPath);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the click then does nothing.
            if (listBox1.SelectedIndex >= 0)
            {
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Fentador.kayit();
        }
    }
}
