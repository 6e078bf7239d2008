/*
 * Solution report request that adds an optional measurement unit to the base file, revision and
 * label fields.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text.Json.Serialization;
using NSwag.Annotations;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Solution report request object.
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class SolutionReportRequestDto : RenderingApiRequestDto
    {
        /// <summary>Measurement unit</summary>
        /// <sample>Inch</sample>
        public MeasurementUnit? MeasurementUnit { get; set; }

        /// <summary>
        /// Appends the unit name to the base key. For "/Examples.nsln" with no revision or label
        /// and a unit named Inch this gives "examples.nslnInch"; a null unit adds nothing.
        /// </summary>
        [JsonIgnore]
        [OpenApiIgnore]
        public override string HashInput => $"{base.HashInput}{MeasurementUnit}";
    }
}
