/*
 * Paged request that adds name, email, Auth0Id and sort strings to the PageableBaseRequestDto
 * fields.
 */
namespace MellaTor.Common.NetStandard.Dtos
{
    public class ConnectUsersListRequestDto : PageableBaseRequestDto
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Auth0Id { get; set; }
        public string Sort { get; set; }
    }
}
