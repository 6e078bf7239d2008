/*
 * Fields a contact data parameter can name, from text and phone to person and address details.
 */
namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public enum ContactDataField
    {
        Text,
        PhoneNumber,
        Email,
        Subject,
        WebPage,
        FirstName,
        LastName,
        Company,
        Title,
        Address,
    }
}
