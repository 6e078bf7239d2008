using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>OpenDataSetResponseDto</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class OpenDataSetResponseDto : ListResponseDto<List<string>>
    {
        /// <summary>Fields that define the selection of the data set to return only distinct combination of values in the fields</summary>
        public List<string> Fields { get; set; } = new List<string>();
    }
}
