/*
 * Ping reply payload whose one boolean flag reports whether the ping succeeded.
 */
namespace MellaTor.Common.NetStandard.Dtos
{
    public class PingResponseDto
    {
        public bool Successful { get; set; }
    }
}
