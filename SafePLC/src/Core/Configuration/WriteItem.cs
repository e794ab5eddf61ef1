/*
 * Pairs a configuration path with an untyped data object to be written there. The constructor sets
 * both values, and both stay settable.
 */
namespace SafePLC.Core.Configuration
{
    internal class WriteItem
    {
        #region Constructors

        public WriteItem(string configurationPath, object data)
        {
            ConfigurationPath = configurationPath;
            Data = data;
        }

        #endregion

        #region Public properties

        public string ConfigurationPath { get; set; }

        public object Data { get; set; }

        #endregion
    }
}
