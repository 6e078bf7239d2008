/*
 * Storage reply: database size consumed, a flag for the user-database section, its request,
 * creation and credential-update times, a sample connection string, and a data retention number.
 */
using System;

namespace MellaTor.Common.NetStandard.Dtos
{
    public class StorageResponseDto
    {
        public long DatabaseSizeConsumption { get; set; }
        public bool UserDatabaseSectionEnabled { get; set; }
        public DateTime? UserDatabaseRequestedAt { get; set; }
        public DateTime? UserDatabaseCreatedAt { get; set; }
        public DateTime? UserDatabaseCredentialsUpdatedInDb { get; set; }
        public string UserDatabaseConnectionStringSample { get; set; }
        public int DataRetention { get; set; }
    }
}
