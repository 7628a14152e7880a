namespace SerialLib
{
    /// <summary>
    /// The possible modes for the serial communications class.
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// The serial communications class has not been initialized.
        /// </summary>
        NO_MODE,
        /// <summary>
        /// The serial communications class is created in data mode.
        /// </summary>
        DATA_MODE,
        /// <summary>
        /// The serial communications class is created in text mode.
        /// </summary>
        TEXT_MODE
    }
}
