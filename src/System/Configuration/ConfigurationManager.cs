/*
 * Declares an internal class whose only member is an empty constructor.
 */
namespace System.Configuration {
    internal class ConfigurationManager
    {
        public ConfigurationManager()
        {
        }
    }
}
