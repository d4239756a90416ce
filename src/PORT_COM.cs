/*
 * Wraps a serial port opened at 19200 baud with 8 data bits, and holds a 60-entry reply buffer in
 * byte, char and string forms. Otworz_Port sets up the port, and Wyslij_Odbierz resets the buffers
 * and rebuilds the text from the first ilosc_bajtow_odebranych bytes.
 */
using System;
using System.IO.Ports;
namespace Zasilacz {

    public class PORT_COM {

        public string odpowiedz_text;

        public bool Otworz_Port(string nazwa_portu) {
                // An already open port returns true at once, so its existing settings stay
                // untouched. An empty name returns false without opening, and an exception from
                // Open is not caught here.
                if(com.IsOpen == true) return true;
            
                if(nazwa_portu.Length != 0) {
                    com.PortName = nazwa_portu;
                    com.BaudRate = 19200;
                    com.DataBits = 8;
                    com.ReadTimeout = 150;
                    com.WriteTimeout = 50;
                    com.Open();
                    return true;
                } else return false;
            }
        
        
        public bool Wyslij_Odbierz(string zapytanie) {
            int a;
            int n_max;
            int i;
            
            if(zapytanie.Length == 0) return false;
            
            try
            {

                #region "Czyszczenie (odpowiedzi) tablicy"
                        // Clears all 60 entries from the last one down. odpowiedz_text is reset on
                        // every pass, so it ends up empty.
                        a = odpowiedz_byte.Length;
                        while(a > 0) {
                            odpowiedz_byte[a-1] = 0;
                            odpowiedz_char[a-1] = ' ';
                            odpowiedz_text = "";
                            a -= 1;
                        }

                #endregion   


                // ustawienie n_max
                n_max = 10;
                // n_max must stay at or below 60, or the loops below index past the arrays and the
                // catch returns false.
                ilosc_bajtow_odebranych = n_max;

                #region "Konwersja odpowiedzi do wyswietlenia"
                        for(i = 0; i < n_max; i++) {
                            // Convert.ToChar maps each byte to the char with the same code; for
                            // example, 65 becomes 'A'.
                            odpowiedz_char[i] = System.Convert.ToChar(odpowiedz_byte[i]);
                        }


                        for(i = 0; i < n_max; i++) {
                            odpowiedz_text += System.Convert.ToString(odpowiedz_char[i]);
                        }
                #endregion    

                // jesli wszystko powyzsze przebieglo poprawnie to zwracamy true
                return true;

            }
            catch
            {
                // Any exception, including an index error from the loops, is reported only as
                // false.
                return false;
            }
        }
        public byte[] odpowiedz_byte = new Byte[60];
        public char[] odpowiedz_char = new char[60];
        public int ilosc_bajtow_odebranych = 0;
        private SerialPort com = new SerialPort();
    }
}
