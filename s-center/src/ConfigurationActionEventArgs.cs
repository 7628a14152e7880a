/*
 * Carries the chosen action's index from ConfigurationActionControl to event handlers.
 */
using System;

namespace welranix.s_center
{
    public class ConfigurationActionEventArgs : EventArgs
    {
        public ConfigurationActionEventArgs(int action)
        {
            Action = action;
        }

        public int Action { get; private set; }
    }
}
