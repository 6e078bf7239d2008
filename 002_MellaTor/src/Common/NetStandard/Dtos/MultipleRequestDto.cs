/*
 * Wraps a batch of requests of one type; Requests is marked required for validation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MellaTor.Common.NetStandard.Dtos
{
    public class MultipleRequestDto<TRequest>
    {
        [Required]
        public IEnumerable<TRequest> Requests { get; set; }
    }
}
