/*
 * Converts a FlowDocument's content to a string and back again.
 */
using System.Windows.Documents;

namespace WelvaNia.MellaTor.WpfControls
{
    public interface ITextFormatter
    {
        string GetText(FlowDocument document);
        void SetText(FlowDocument document, string text);
    }
}
