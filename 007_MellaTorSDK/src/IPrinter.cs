namespace MellaTor.SDK
{
    /// <summary>
    /// Represents a logical printing device (printer)
    /// </summary>
    public interface IPrinter
    {
        /// <summary>
        /// Gets the printer device name in OS
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gets the printer driver name
        /// </summary>
        string DriverName { get; }

        /// <summary>
        /// Sends data directly to the printer device without parsing it through the printer driver
        /// </summary>
        /// <param name="data">Device specific data to be sent</param>
        void SendDataToPrinter(byte[] data);
    }
}
