using System;
using System.IO.Ports;

namespace Zasilacz
{
    public class RS232
    {
        public event PortOtwartoEventHandler PortOtwarto;
        public delegate void PortOtwartoEventHandler(object sender, string status);
        public delegate bool W_O(string zapytanie);

        public string odpowiedz_text;
        public byte[] odpowiedz_byte = new byte[60];
        public char[] odpowiedz_char = new char[60];
        public int ilosc_bajtow_odebranych = 0;
        Form1 form;

        SerialPort com = new SerialPort();

        public RS232(Form1 _form)   //konstruktor parametryczny
        {
            this.form = _form;
        }

        public bool Otworz_Port(string nazwa_portu)
        {
            
                // An already open port is reused without applying the settings below or raising
                // PortOtwarto.
                if (com.IsOpen == true)
                    return true;
            
                if (nazwa_portu.Length != 0)
                {
                    com.PortName = nazwa_portu;
                    com.BaudRate = 19200;
                    com.DataBits = 8;
                    com.ReadTimeout = 150;
                    com.WriteTimeout = 50;
                    // Open can throw, for example if the port is busy. It is not caught here, so
                    // the on-screen status and the event only follow a successful open.
                    com.Open();

                    form.TextBox3 = "Port otwarty";
                    form.textBox2.Text = "Port otwarty";
                    if (PortOtwarto != null) //jeœli podpisa³ siê ktoœ na event to ...
                    {
                        PortOtwarto(this, "Sukces"); //wykonaj przekazany dalej event 
                    }
                    return true;
                }
                else
                    return false;
            
            
        }

        public bool Wyslij_Odbierz(string zapytanie)
        {

            int il_wysl, il_odb, i;

            if (zapytanie.Length == 0)
                return false;
            try
            {
                com.Write(zapytanie);

                //Wyci¹gnij z wiadomoœci wszystko oprócz znaków koñca linii (\r\n)
                il_wysl = zapytanie.Length;
                // Assumes the command ends in \r\n. With fewer than two characters this throws
                // after the write and the method returns false.
                zapytanie = zapytanie.Remove(il_wysl - 2, 2);

                //Wyczyœæ bufor odpowiedzi
                i = odpowiedz_byte.Length;
                // Clears all 60 slots so text from an earlier reply cannot remain.
                while (i > 0)
                {
                    odpowiedz_byte[i - 1] = 0;
                    odpowiedz_char[i - 1] = ' ';
                    odpowiedz_text = "";
                    i--;
                }

                // The reply gets the port's ReadTimeout to arrive; the bytes buffered by then are
                // read. A reply over 60 bytes makes Read throw, so the method returns false.
                System.Threading.Thread.Sleep(com.ReadTimeout);
                il_odb = com.BytesToRead;
                ilosc_bajtow_odebranych = il_odb;
                com.Read(odpowiedz_byte, 0, il_odb);

                //Przepisz odpowiedŸ do stringa
                i = 0;
                while (i < il_odb)
                {
                    // Each byte maps to the character with the same code, 0 to 255.
                    odpowiedz_char[i] = Convert.ToChar(odpowiedz_byte[i]);
                    i++;
                }

                //Wyci¹gnij z odpowiedzi wszystko oprócz znaków koñca linii (\r\n)
                i = 0;

                while (i < il_odb)
                {
                    // Drops every \r and \n, not only the trailing ones. For example, "12.5V\r\n"
                    // becomes "12.5V".
                    if (odpowiedz_char[i] != '\r' && odpowiedz_char[i] != '\n')
                    {
                        odpowiedz_text = odpowiedz_text + Convert.ToString(odpowiedz_char[i]);
                    }
                    i++;
                }

                return true;

            }
            catch
            {
                return false;
            }
        }
    }
}
