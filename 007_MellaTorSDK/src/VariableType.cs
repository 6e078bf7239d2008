namespace MellaTor.SDK
{
    /// <summary>
    /// Specifies enumeration entries for Variable type
    /// </summary>
    public enum VariableType
    {
        /// <summary>
        /// This must match the type list in the IVariable.VariableType documentation.
        /// </summary>
        Unknown = 0, Text = 1, Date = 2, Time = 3, FloatingPoint = 4, Currency = 5, Counter = 6, CurrentDate = 7, CurrentTime = 8
    }
}
