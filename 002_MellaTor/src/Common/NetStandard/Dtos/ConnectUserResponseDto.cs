/*
 * Carries a user's name, email and Auth0Id as plain strings.
 */
namespace MellaTor.Common.NetStandard.Dtos
{
    public class ConnectUserResponseDto
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Auth0Id { get; set; }
    }
}
