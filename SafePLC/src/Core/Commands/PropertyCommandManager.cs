using System.Collections.Generic;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Keep track of command to execute on a property change (default behaviour is Commands.PropChangeCommand)
    /// </summary>
    class PropertyCommandManager
    {
        /// <summary>
        /// One process-wide instance; registrations last for the whole session.
        /// </summary>
        private static PropertyCommandManager _singleton = new PropertyCommandManager();

        Dictionary<string, IBaseCommand> _propCmds = new Dictionary<string, IBaseCommand>();

        protected PropertyCommandManager()
        {
        }

        /// <summary>
        /// Chenge which command is executed for the property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="cmd"></param>
        public static void Register(string propertyName, IBaseCommand cmd)
        {
            // Registering a name twice replaces the earlier command.
            _singleton._propCmds[propertyName] = cmd;
        }

        public static IBaseCommand CommandOf(string propertyName)
        {
            IBaseCommand cmd;
            // Unregistered properties fall back to the default property change command.
            if (!_singleton._propCmds.TryGetValue(propertyName, out cmd))
                cmd = Commands.PropChangeCommand;
            return cmd;
        }
    }
}
