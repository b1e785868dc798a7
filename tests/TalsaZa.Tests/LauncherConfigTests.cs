/*
 * Checks that LauncherConfig round-trips through System.Text.Json. Read deserializes the shared
 * Json constant and checks every field, while Write serializes the result back and expects the
 * identical string.
 */
using System.Text.Json;
using Xunit;

namespace TalsaZa.Tests
{
    public class LauncherConfigTests
    {
        /// <summary>
        /// Write compares raw text, so key order, spacing and escaping here must match what the
        /// serializer emits. Editing this string can break Write even while Read still passes.
        /// </summary>
        const string Json = "{\"launcher_version\":\"1.2\",\"server_name\":\"Talsa\",\"server_domain\":\"play.talsa\",\"server_ip\":\"127.0.0.1\",\"server_port\":7777,\"client_path\":\"C:/game\",\"banned_processes\":[\"a.exe\",\"b.exe\"],\"banned_window_titles\":[\"Cheat\",\"Hack\"],\"banned_exe_hashes\":[\"h1\",\"h2\"],\"allowed_client_hash\":\"ch\",\"required_client_files\":[\"x.dll\",\"y.dat\"],\"scan_interval_seconds\":30,\"update_url\":\"u\",\"announcement_url\":\"an\",\"status_url\":\"s\",\"log_api_url\":\"l\",\"log_api_token\":\"t\"}";

        [Fact]
        public void Read()
        {
            var c = JsonSerializer.Deserialize<LauncherConfig>(Json);
            // The eleven string properties are compared as one ordered array, so both lists must
            // keep the same order.
            Assert.Equal(new[] { "1.2", "Talsa", "play.talsa", "127.0.0.1", "C:/game", "ch", "u", "an", "s", "l", "t" },
                new[] { c.LauncherVersion, c.ServerName, c.ServerDomain, c.ServerIp, c.ClientPath, c.AllowedClientHash, c.UpdateUrl, c.AnnouncementUrl, c.StatusUrl, c.LogApiUrl, c.LogApiToken });
            Assert.Equal(7777, c.ServerPort);
            Assert.Equal(30, c.ScanIntervalSeconds);
            Assert.Equal(new[] { "a.exe", "b.exe" }, c.BannedProcesses);
            Assert.Equal(new[] { "Cheat", "Hack" }, c.BannedWindowTitles);
            Assert.Equal(new[] { "h1", "h2" }, c.BannedExeHashes);
            Assert.Equal(new[] { "x.dll", "y.dat" }, c.RequiredClientFiles);
        }

        [Fact]
        public void Write()
        {
            // Default options write compact JSON, so this passes only if the properties are
            // emitted in this exact order with nothing added or dropped.
            Assert.Equal(Json, JsonSerializer.Serialize(JsonSerializer.Deserialize<LauncherConfig>(Json)));
        }
    }
}
