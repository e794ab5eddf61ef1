namespace SafePLC.Core.Arranger
{
    using System.Collections.Generic;
    using System.Linq;
    using SafePLC.MVVM.Model;
    using SafePLC.MVVM.ViewModel.Document;
    using SafePLC.MVVM.ViewModel.Document.Base;

    /// <summary>
    /// Class for reaction on delete connections
    /// </summary>
    internal class DeleteConHandler
    {
        /// <summary>
        /// Define current SchemeVM
        /// </summary>
        protected SchemeVM _scheme;

        /// <summary>
        /// Define the list of ConnectorSet for deleting connections
        /// </summary>
        protected List<ConnectorSet> _conSets = new List<ConnectorSet>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteConHandler" />
        /// class.
        /// </summary>
        /// <param name="scheme">Current SchemeVM</param>
        protected DeleteConHandler(SchemeVM scheme)
        {
            _scheme = scheme;
        }

        /// <summary>
        /// Gets current SchemeVM
        /// </summary>
        public SchemeVM Scheme
        {
            get { return _scheme; }
        }

        /// <summary>
        /// Create DeleteConHandler
        /// </summary>
        /// <param name="scheme">Current SchemeVM</param>
        /// <returns>DeleteConHandler</returns>
        public static DeleteConHandler Create(SchemeVM scheme)
        {
            // Null means no handling: no scheme, or a functional scheme, yields no handler.
            if (null == scheme)
            {
                return null;
            }
            if (scheme.SchemeType == SchemeTypeM.Functional)
            {
                return null;
            }
            // Terminal schemes get the subclass, which also disconnects devices from peripherals.
            if (scheme.SchemeType == SchemeTypeM.Terminal)
            {
                return new TerminalDeleteConHandler(scheme);
            }
            return new DeleteConHandler(scheme);
        }

        /// <summary>
        /// Add ConnectorSet in the list
        /// </summary>
        /// <param name="conSet">
        /// ConnectorSet for deleting connections
        /// </param>
        public void AddConSet(ConnectorSet conSet)
        {
            _conSets.Add(conSet);
        }

        /// <summary>
        /// Disconnect the connected items
        /// </summary>
        /// <param name="isAutoArrange">Bool isAutoArrange</param>
        public virtual void OnHandle(bool isAutoArrange)
        {
            // Connector sets are handled in the order they were added.
            foreach (var conSet in _conSets)
            {
                // The first two distinct logical connectors in the set are taken; further ones are
                // ignored.
                var logCon1 = conSet.ConnectorsVM
                             .Where(obj => obj.LogicalConnectorVM != null)
                             .Select(obj => obj.LogicalConnectorVM)
                             .FirstOrDefault();
                var logCon2 = conSet.ConnectorsVM
                             .Where(obj => obj.LogicalConnectorVM != null &&
                                           obj.LogicalConnectorVM != logCon1)
                             .Select(obj => obj.LogicalConnectorVM)
                             .FirstOrDefault();
                if (logCon1 != null && logCon2 != null)
                {
                    // Disconnects only when the two connectors are linked to each other, so
                    // deleting an unrelated pair leaves other links intact.
                    if (logCon1.LinkedConnectorVM == logCon2)
                    {
                        logCon1.Disconnect();
                    }
                }
                // With auto-arrange, terminal elements of the wire are deleted too.
                if (isAutoArrange)
                {
                    conSet.ElementsWithLog
                    .Where(obj => obj.IsTerminal).ToList().ForEach(obj => obj.DoDelete());
                }
            }
        }
    }
}
