namespace MellaTor.SDK
{
    /// <summary>
    /// Interface used as static container that is holding values related to authentication into print server or controlcenter.
    /// </summary>
    public interface IAuthenticationSettings
    {
        /// <summary>
        /// Specifies authentication token.
        /// </summary>
        string AccessToken { get; set; }
       
    }
}
