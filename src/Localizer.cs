using System.Resources;

namespace IRC
{
    class Localizer
    {
        /// <summary>
        /// The string table is Strings.restext, embedded in this assembly.
        /// </summary>
        private static ResourceManager resources = new ResourceManager("IRC.Strings", typeof(Localizer).Assembly);

        public static string GetString(string key)
        {
            return resources.GetString(key, IrcLocalization.CurrentUICulture);
        }
    }
}
