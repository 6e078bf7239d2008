/*
 * Content kinds that a contact data function can select, from plain text to vCard.
 */
namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public enum ContactDataContentType
    {
        Text,
        PhoneNumber,
        Email,
        Sms,
        WebPage,
        VCard,
    }
}
