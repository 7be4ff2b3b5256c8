/*
 * Holds application-wide settings: a culture, an application name and a report path. The
 * properties are plain get/set wrappers, and GetCestySestav returns the stored path field as it
 * stands, whatever mask is passed.
 */
using System.Globalization;

namespace PVConnectorLib
{
	/// <summary>
	/// Zakladni informace a vlastnosti aplikace
	/// </summary>
	public class PVApplication
	{
        private CultureInfo cultureinfo;
        public CultureInfo CultureInfo
        {
            get { return cultureinfo; }
            set { cultureinfo = value; }
        }

        private string nazevAplikace;
        public string NazevAplikace
        {
            get { return nazevAplikace; }
            set { nazevAplikace = value; }
        }

        private string cestaSestav = "";
        public string GetCestySestav(string maskafile)
        {
            return cestaSestav;
        }
        public PVApplication()
		{
            
        }

	}
}
