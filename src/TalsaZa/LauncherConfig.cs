/*
 * Holds the launcher's settings as a plain data object for System.Text.Json, which binds each
 * property to the snake_case key named in its attribute; the class has no methods or checks of its
 * own.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TalsaZa
{
    /// <summary>
    /// Public setters let the deserializer fill every property. A key missing from the JSON leaves
    /// string and list properties null and the two int properties at zero, so readers must handle
    /// those defaults.
    /// </summary>
    public sealed class LauncherConfig
    {
        [JsonPropertyName("launcher_version")]
        public string LauncherVersion { get; set; }

        [JsonPropertyName("server_name")]
        public string ServerName { get; set; }

        [JsonPropertyName("server_domain")]
        public string ServerDomain { get; set; }

        [JsonPropertyName("server_ip")]
        public string ServerIp { get; set; }

        /// <summary>
        /// Stored as an int, so the JSON value is expected as a number.
        /// </summary>
        [JsonPropertyName("server_port")]
        public int ServerPort { get; set; }

        [JsonPropertyName("client_path")]
        public string ClientPath { get; set; }

        [JsonPropertyName("banned_processes")]
        public List<string> BannedProcesses { get; set; }

        [JsonPropertyName("banned_window_titles")]
        public List<string> BannedWindowTitles { get; set; }

        /// <summary>
        /// Hashes are kept as plain strings, and this type fixes no hash algorithm or letter case
        /// for them.
        /// </summary>
        [JsonPropertyName("banned_exe_hashes")]
        public List<string> BannedExeHashes { get; set; }

        [JsonPropertyName("allowed_client_hash")]
        public string AllowedClientHash { get; set; }

        [JsonPropertyName("required_client_files")]
        public List<string> RequiredClientFiles { get; set; }

        /// <summary>
        /// A missing key gives 0 seconds.
        /// </summary>
        [JsonPropertyName("scan_interval_seconds")]
        public int ScanIntervalSeconds { get; set; }

        [JsonPropertyName("update_url")]
        public string UpdateUrl { get; set; }

        [JsonPropertyName("announcement_url")]
        public string AnnouncementUrl { get; set; }

        [JsonPropertyName("status_url")]
        public string StatusUrl { get; set; }

        [JsonPropertyName("log_api_url")]
        public string LogApiUrl { get; set; }

        [JsonPropertyName("log_api_token")]
        public string LogApiToken { get; set; }
    }
}
