/*
 * Joins the values of a multi-binding into one string. It skips null values and values whose text
 * is blank. The separator is the text of the binding parameter, or an underscore when no parameter
 * is given. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;

namespace WelvaNia.MellaTor.WpfControls
{
    [ValueConversion(typeof(object), typeof(String))]
    public class ConcatenateMultipleValueConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string separator;
            StringBuilder result = new StringBuilder();

            if (parameter != null)
            {
                separator = parameter.ToString();
            }
            else
            {
                separator = "_";
            }

            //concat all values separating them with separator
            foreach (object o in values)
            {
                // E.g. values "A", null, " ", "B" with parameter "-" give "A-B"; kept values are
                // appended untrimmed.
                if (o != null && o.ToString().Trim().Length > 0)
                {
                    // The separator goes only between kept values, so the result never starts or
                    // ends with it.
                    if (result.Length > 0)
                    {
                        result.Append(separator);
                    }
                    result.Append(o.ToString());
                }
            }

            return result.ToString();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException("ConcatenateFieldsMultiValueConverter cannot convert back!");
        }
    }
}
