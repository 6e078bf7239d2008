/*
 * Declares storage of named string payloads, with synchronous and Task-returning upload and
 * download, plus synchronous save and delete.
 */
using System.Threading.Tasks;

namespace MellaTor.Common.NetStandard
{
    public interface IPayloadStore
    {
        void Upload(string name, string payload);
        Task UploadAsync(string name, string payload);

        void Save(string name, string payload);

        void Delete(string name); // delete a payload

        string Download(string name); // download single
        Task<string> DownloadAsync(string name);
    }
}
