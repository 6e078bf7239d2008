/*
 * Details of a customer's user database: server, name, credentials, request and creation times and
 * size settings, plus a derived server name for the user database.
 */
using System;

namespace MellaTor.Common.NetStandard.Dtos
{
    public class CustomerUserDatabaseInfoDto
    {
        public string SqlServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public DateTime? RequestedDateTime { get; set; }
        public DateTime? CreatedDateTime { get; set; }
        public string MaxSize { get; set; }
        public DateTime? MaxSizeUpdatedDate { get; set; }
        public DateTime? UpdatedCredentialsInDb { get; set; }

        public string UserDatabaseName
        {
            get
            {
                // Null, empty or whitespace names are returned unchanged rather than split.
                if (string.IsNullOrWhiteSpace(SqlServerName)) return SqlServerName;

                var nameElements = SqlServerName.Split('.');
                // Only the first dot-separated label gets the suffix: "srv.db.net" becomes
                // "srv-user.db.net", and a name with no dot becomes "srv-user".
                nameElements[0] += "-user";
                return string.Join(".", nameElements);
            }
        }
    }
}
