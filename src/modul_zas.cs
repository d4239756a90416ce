/*
 * Holds modul_zas, whose ADC method has an empty body and returns at once when called.
 */
namespace Zasilacz
{
	class modul_zas
	{

		public void ADC()
		{
		}

	}
}
