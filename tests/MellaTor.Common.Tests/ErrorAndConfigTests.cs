/*
 * Checks the shared error and configuration helpers. The first test turns exceptions into
 * ApiErrorData and HTTP status codes and round-trips the data through JSON. The second writes
 * config files into a per-test temp folder and calls TestConfig.Initialize again after each
 * rewrite. Each time it asserts what the static TestConfig.Current then holds: the main file
 * overlaid by the debug file only when that file sets DebugMode true.
 */
using System;
using System.IO;
using System.Net;
using MellaTor.Common.NetStandard.Config;
using MellaTor.Common.NetStandard.Exceptions;
using MellaTor.Common.NetStandard.ExtensionMethods;
using MellaTor.Common.NetStandard.Middleware;
using Newtonsoft.Json;
using Xunit;

namespace MellaTor.Common.Tests
{
    public enum Mode
    {
        Production,
        Staging
    }

    /// <summary>
    /// Nested so the test can check the debug overlay merges Database member by member instead of
    /// replacing it.
    /// </summary>
    public class DatabaseSettings
    {
        [JsonProperty]
        public string Host { get; set; }

        [JsonProperty]
        public int Timeout { get; set; }
    }

    public class TestConfig : ConfigBase<TestConfig>
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public int Port { get; set; }

        [JsonProperty]
        public Mode Mode { get; set; }

        /// <summary>
        /// Nullable, so a value that only the debug file sets can be seen apart from "never set".
        /// </summary>
        [JsonProperty]
        public int? Retries { get; set; }

        [JsonProperty]
        public DatabaseSettings Database { get; set; }
    }

    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own temp root, deleted in
    /// Dispose.
    /// </summary>
    public class ErrorAndConfigTests : IDisposable
    {
        private readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void ExceptionsAreShapedIntoErrorDataAndStatusCodes()
        {
            var error = new InvalidArgumentException(1234, "Bad name", new[] { "name" }).ToApiErrorData();
            Assert.Equal(1234, error.ErrorCode);
            Assert.Equal("Bad name", error.Message);
            Assert.Equal(new[] { "name" }, error.Errors);
            // The round trip through ToJsonString checks that the code and the Errors list survive
            // serialization, not just the in-memory object.
            var read = JsonConvert.DeserializeObject<ApiErrorData>(error.ToJsonString());
            Assert.Equal(1234, read.ErrorCode);
            Assert.Equal(new[] { "name" }, read.Errors);

            // An exception outside the library's own types gets the general code and no Errors
            // list.
            var general = new InvalidOperationException("boom").ToApiErrorData();
            Assert.Equal(CommonErrorCode.General, general.ErrorCode);
            Assert.Null(general.Errors);

            Assert.Equal(HttpStatusCode.Forbidden, new ForbiddenException().ToHttpStatusCode());
            Assert.Equal(HttpStatusCode.BadRequest, new InvalidArgumentException(1).ToHttpStatusCode());
            Assert.Equal(HttpStatusCode.Conflict, new ConflictException().ToHttpStatusCode());
            Assert.Equal(HttpStatusCode.NotFound, new NotFoundException().ToHttpStatusCode());
            Assert.Equal(HttpStatusCode.Unauthorized, new UnauthorizedException().ToHttpStatusCode());
            Assert.Equal(HttpStatusCode.InternalServerError, new InvalidOperationException().ToHttpStatusCode());
        }

        private string Write(string name, string json)
        {
            var path = Path.Combine(root, name);
            File.WriteAllText(path, json);
            return path;
        }

        [Fact]
        public void TheDebugFileOverlaysOnlyWhatItSets()
        {
            // The debug file leaves Database.Host out, so the asserted "db" proves nested values
            // not named there are kept from the main file.
            var config = Write("app.json", "{ \"Name\": \"main\", \"Port\": 80, \"Mode\": \"Production\", \"Database\": { \"Host\": \"db\", \"Timeout\": 30 } }");
            var debug = Write("app.debug.json", "{ \"DebugMode\": true, \"Name\": \"debug\", \"Port\": 8080, \"Mode\": \"Staging\", \"Database\": { \"Timeout\": 5 } }");

            TestConfig.Initialize(config, debug);
            Assert.Equal("debug", TestConfig.Current.Name);
            Assert.Equal(8080, TestConfig.Current.Port);
            Assert.Equal(Mode.Staging, TestConfig.Current.Mode);
            Assert.Equal("db", TestConfig.Current.Database.Host);
            Assert.Equal(5, TestConfig.Current.Database.Timeout);

            // Retries is absent from the main file, so the asserted 3 can only come from the debug
            // overlay.
            Write("app.debug.json", "{ \"DebugMode\": true, \"Retries\": 3 }");
            TestConfig.Initialize(config, debug);
            Assert.Equal(3, TestConfig.Current.Retries);

            // DebugMode false must make the whole debug file be ignored, though it still names
            // Name and Port.
            Write("app.debug.json", "{ \"DebugMode\": false, \"Name\": \"debug\", \"Port\": 8080 }");
            TestConfig.Initialize(config, debug);
            Assert.Equal("main", TestConfig.Current.Name);
            Assert.Equal(80, TestConfig.Current.Port);

            // A debug path that points at no file is not an error: the main file alone is used.
            File.Delete(debug);
            TestConfig.Initialize(config, debug);
            Assert.Equal(Mode.Production, TestConfig.Current.Mode);

            // Assert.Throws requires exactly Exception, not a subclass, so a missing main file is
            // expected to arrive wrapped, with the FileNotFoundException as its inner exception.
            var missing = Assert.Throws<Exception>(() => TestConfig.Initialize(Path.Combine(root, "none.json")));
            Assert.IsType<FileNotFoundException>(missing.InnerException);
            // An empty main file must fail too, with the same plain Exception type.
            Assert.Throws<Exception>(() => TestConfig.Initialize(Write("empty.json", "")));
        }
    }
}
