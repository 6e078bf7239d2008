using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace MellaTor.Common.NetStandard.Attributes
{
    /// <summary>
    /// A print quantity is a positive number or a comma delimited list of positive numbers, such
    /// as "40,20". A missing value is left to [Required].
    /// </summary>
    public class PrintQuantityValidationAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            var quantity = value as string;
            return quantity == null || quantity.Split(',').All(x => int.TryParse(x.Trim(), out int number) && number > 0);
        }
    }
}
