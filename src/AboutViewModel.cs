/*
 * Supplies localized text for an About view: a heading, the application title and a version line
 * built from the executing assembly's file version attribute.
 */
using System.Reflection;
using System.Linq;

namespace IRC
{
    public class AboutViewModel
    {
        private Assembly exeAssembly = Assembly.GetExecutingAssembly();

        public string About
        {
            get { return Localizer.GetString("IRC.menu.About"); }
        }


        public string ProductVersion
        {
            get
            {
                // Only the first AssemblyFileVersionAttribute is read, and inherit is false, so
                // only attributes declared on this assembly count.
                var fileVersion = (AssemblyFileVersionAttribute)exeAssembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false).FirstOrDefault();
                if (fileVersion != null)
                {
                    // The version text is the only format argument, so the localized pattern
                    // should contain a {0} placeholder.
                    return string.Format(Localizer.GetString("IRC.about.Version"), fileVersion.Version);
                }
                else
                {
                    return Localizer.GetString("IRC.error.MissingAssembly");
                }
            }
        }


        public string ProductTitle
        {
            get { return Localizer.GetString("IRC.about.ApplicationName"); }
        }
    }
}
