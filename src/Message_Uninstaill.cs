using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace unins000
{
    public partial class Message_Uninstaill : Form
    {
        // With "_si1" these name the product's uninstall key, as the installer writes it.
        public static string NameFile = "Install_VO_Rus";
        public static string NumDop = "000";

        public Message_Uninstaill()
        {
            InitializeComponent();

            this.Icon = Properties.Resources.Launcher;
            pictureBox_Icon.BackgroundImage = Properties.Resources.Launcher1;

            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + NameFile + NumDop + "_si1"))
            {
                string Title = rk.GetValue("DisplayName").ToString();
                label_TitleText.Text = "Деинсталляция − " + Title;
                // Main_Unins sets DeleteOK once everything is removed, then opens this dialog again.
                if (Main_Unins.DeleteOK)
                {
                    labelMessage.Text = Title + " был полностью удален с вашего компьютера.";
                    button_Yes.Text = "ОК";
                    button_No.Visible = false;
                }
                else
                {
                    labelMessage.Text = "Вы действительно хотите удалить " + Title + " и все его компоненты?";
                }
            }
        }

        private void button_Yes_Click(object sender, EventArgs e)
        {
            if (Main_Unins.DeleteOK)
            {
                // Application.Exit() from here, inside Main_Unins' Load, leaves the process running under Mono.
                Environment.Exit(0);
            }
            this.Hide();
            Main_Unins main = new Main_Unins();
            main.Show();
        }

        private void button_No_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
