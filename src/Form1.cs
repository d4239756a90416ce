using System;
using System.Windows.Forms;

namespace Zasilacz
{
    public partial class Form1 : Form
    {
        RS232 port;

        public Form1()
        {
            InitializeComponent();
            port = new RS232(this);
            port.PortOtwarto += port_PortOtwarto;
        }

        public string TextBox3
        {
            set { textBox3.Text = value; }
        }

        private void port_PortOtwarto(object sender, string status)
        {
            label1.Text = status;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            port.Otworz_Port(textBox1.Text);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            port.Wyslij_Odbierz(textBox4.Text + "\r\n");
            textBox5.Text = port.odpowiedz_text;
        }
    }
}
