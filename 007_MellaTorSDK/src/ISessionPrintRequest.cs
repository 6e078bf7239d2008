namespace MellaTor.SDK
{
    /// <summary>
    /// Print request of a print session, returned by <see cref="ILabel.StartSessionPrint"/> and
    /// handed to each <see cref="ILabel.SessionPrint"/> and to <see cref="ILabel.EndSessionPrint"/>.
    /// </summary>
    public interface ISessionPrintRequest : IPrintRequest
    {
    }
}
