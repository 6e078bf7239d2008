/*
 * Lets a control expose text decorations, as RadioButtonGroup does.
 */
using System.Windows;

namespace WelvaNia.MellaTor.WpfControls
{
    public interface ISelector
    {
        TextDecorationCollection TextDecorations { get; set; }
    }
}
