/*
 * The label variant of the document design, adding nothing to its base.
 */
namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class LabelDocumentDesign : BaseDocumentDesign
    {
    }
}
