using System;

namespace SELLELOR.Data.EnvironmentData.ValueObject
{
    /// <summary>
    /// Options of the suite; stored as the autolaunch tag.
    /// </summary>
    public class OptionSettingsValue
    {
        public OptionSettingsValue()
        {
        }

        /// <summary>
        /// True when the desktop app starts with Windows.
        /// </summary>
        bool bRegident;
        public bool Regident
        {
            get { return this.bRegident; }
            set { this.bRegident = value; }
        }
    }
}
