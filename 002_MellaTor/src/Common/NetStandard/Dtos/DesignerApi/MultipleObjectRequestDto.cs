/*
 * Wraps several object requests in one body; validation rejects a null list but accepts an empty
 * one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class MultipleObjectRequestDto
    {
        [Required]
        public List<ObjectRequestDto> ObjectRequests { get; set; }
    }
}
