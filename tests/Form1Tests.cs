using System;
using System.Windows.Forms;
using Xunit;

namespace Zasilacz.Tests
{
    public class Form1Tests
    {
        static T Znajdz<T>(Form1 form, string nazwa) where T : Control
        {
            return (T)form.Controls.Find(nazwa, false)[0];
        }

        [Fact]
        public void Otwiera_port_i_pokazuje_odpowiedz_na_kazde_polecenie()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Znajdz<TextBox>(form, "textBox1").Text = Environment.GetEnvironmentVariable("ZASILACZ_PORT");
                Znajdz<Button>(form, "button1").PerformClick();

                Assert.Equal("Port otwarty", Znajdz<TextBox>(form, "textBox2").Text);
                Assert.Equal("Port otwarty", Znajdz<TextBox>(form, "textBox3").Text);
                Assert.Equal("Sukces", Znajdz<Label>(form, "label1").Text);

                foreach (string polecenie in new[] { "U?0", "U?1", "U?2" })
                {
                    Znajdz<TextBox>(form, "textBox4").Text = polecenie;
                    Znajdz<Button>(form, "button2").PerformClick();
                    Assert.Equal(polecenie, Znajdz<TextBox>(form, "textBox5").Text);
                }
            }
        }

        [Fact]
        public void Pusta_nazwa_portu_niczego_nie_otwiera()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Znajdz<Button>(form, "button1").PerformClick();

                Assert.Equal("", Znajdz<TextBox>(form, "textBox2").Text);
                Assert.Equal("", Znajdz<TextBox>(form, "textBox3").Text);
            }
        }

        [Fact]
        public void Wyslij_Odbierz_bez_polecenia_lub_przy_zamknietym_porcie_zwraca_false()
        {
            using (Form1 form = new Form1())
            {
                RS232 port = new RS232(form);

                Assert.False(port.Wyslij_Odbierz(""));
                Assert.False(port.Wyslij_Odbierz("U?\r\n"));
            }
        }
    }
}
