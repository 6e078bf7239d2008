using System.Windows;
using System.Windows.Input;
namespace Microsoft.Windows.Input
{
    /// <summary>
    /// An enum specifying what kind of operation generated a PreviewCommand.
    /// </summary>
    internal enum CommandOperation
    {
        /// <summary>
        /// The operation performing the Command was Preview.
        /// </summary>
        Preview,

        /// <summary>
        /// The operation performing the Command was CancelPreview.
        /// </summary>
        CancelPreview,

        /// <summary>
        /// The operation performing the Command was Execute.
        /// </summary>
        Execute,
    }

    /// <summary>
    /// An ICommand extension that implements the preview command pattern.
    /// </summary>
    public interface IPreviewCommand : ICommand
    {
        /// <summary>
        /// The preview method, which is equivalent to the Execute method of ICommand.  It executes
        /// the Command with a preview operation.
        /// </summary>
        /// <param name="parameter">The Command parameter.</param>
        void Preview(object parameter);

        /// <summary>
        /// The CancelPreview method to cancel a previously performed preview operation.
        /// </summary>
        void CancelPreview();
    }
}
