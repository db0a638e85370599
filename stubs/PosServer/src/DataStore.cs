// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer
{
    /// <summary>
    /// The server's own data: named tables of JSON rows, seeded from the data/*.json files the
    /// program ships (one file per table, the file name is the table name) and kept in
    /// &lt;work folder&gt;/store.json, so a new work folder starts from the seed again. The rows
    /// carry the client's DTO field names; fields the client must not see (Password,
    /// CardPassword) are removed by <see cref="Public"/>.
    /// </summary>
    public class DataStore
    {
        private readonly Dictionary<string, List<JObject>> _tables = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        private readonly string _storeFile;
        private readonly object _logLock = new object();

        /// <summary>
        /// Every handler runs while holding this lock, so the handlers need no locking of their own.
        /// </summary>
        public readonly object SyncRoot = new object();

        /// <summary>
        /// Set by a handler that changed something; the store is written after the handler.
        /// </summary>
        public bool Dirty { get; set; }

        /// <summary>
        /// Opens the store of a work folder, seeding it from the data folder when the folder has
        /// no store yet.
        /// </summary>
        public DataStore(string dataFolder, string workFolder)
        {
            Directory.CreateDirectory(workFolder);
            _storeFile = Path.Combine(workFolder, "store.json");
            if (File.Exists(_storeFile))
            {
                var root = (JObject)JsonUtil.Parse(File.ReadAllText(_storeFile, Encoding.UTF8));
                foreach (var table in (JObject)root["Tables"])
                {
                    _tables[table.Key] = ((JArray)table.Value).Cast<JObject>().ToList();
                }
            }
            else
            {
                Seed(dataFolder);
                Save();
            }
        }

        /// <summary>
        /// The work folder the store is kept in (uploaded files are kept beside it).
        /// </summary>
        public string WorkFolder
        {
            get { return Path.GetDirectoryName(_storeFile); }
        }

        /// <summary>
        /// Rows of a table; an unknown table is empty.
        /// </summary>
        public List<JObject> Table(string name)
        {
            List<JObject> rows;
            if (!_tables.TryGetValue(name, out rows))
            {
                rows = new List<JObject>();
                _tables[name] = rows;
            }
            return rows;
        }

        /// <summary>
        /// The row of a table with the given Id, or null.
        /// </summary>
        public JObject ById(string table, long id)
        {
            return Table(table).FirstOrDefault(r => r.Long("Id") == id);
        }

        /// <summary>
        /// The next free Id of a table.
        /// </summary>
        public long NextId(string table)
        {
            var rows = Table(table);
            return rows.Count == 0 ? 1 : rows.Max(r => r.Long("Id")) + 1;
        }

        /// <summary>
        /// Rows of a table that belong to a tenant.
        /// </summary>
        public IEnumerable<JObject> OfTenant(string table, long tenantId)
        {
            return Table(table).Where(r => r.Long("TenantId") == tenantId);
        }

        /// <summary>
        /// A copy of a row without the fields only the server may read.
        /// </summary>
        public static JObject Public(JObject row)
        {
            var copy = (JObject)row.DeepClone();
            copy.Remove("Password");
            copy.Remove("CardPassword");
            return copy;
        }

        /// <summary>
        /// The session of an access token, or null when the token is unknown or expired.
        /// </summary>
        public JObject FindSession(string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                return null;
            }
            var session = Table("tokens").FirstOrDefault(t => t.Str("AccessToken") == token);
            if (session == null)
            {
                return null;
            }
            var expire = JsonUtil.Date(session.Str("ExpireTime"));
            return expire.HasValue && expire.Value > DateTime.Now ? session : null;
        }

        /// <summary>
        /// Writes the whole store to the work folder.
        /// </summary>
        public void Save()
        {
            var tables = new JObject();
            foreach (var table in _tables.OrderBy(t => t.Key))
            {
                tables[table.Key] = new JArray(table.Value);
            }
            var root = new JObject { ["Tables"] = tables };
            var temp = _storeFile + ".tmp";
            File.WriteAllText(temp, root.ToString(Newtonsoft.Json.Formatting.Indented), new UTF8Encoding(false));
            if (File.Exists(_storeFile))
            {
                File.Delete(_storeFile);
            }
            File.Move(temp, _storeFile);
            Dirty = false;
        }

        /// <summary>
        /// Appends a line to &lt;work folder&gt;/requests.log, the record of the requests served.
        /// </summary>
        public void LogRequest(string line)
        {
            lock (_logLock)
            {
                File.AppendAllText(Path.Combine(Path.GetDirectoryName(_storeFile), "requests.log"), line + Environment.NewLine, new UTF8Encoding(false));
            }
        }

        /// <summary>
        /// SHA1 of salt + password in upper-case hex, the form LoginForm checks offline.
        /// </summary>
        public static string HashPassword(string salt, string password)
        {
            using (var sha1 = SHA1.Create())
            {
                var bytes = sha1.ComputeHash(Encoding.UTF8.GetBytes(salt + password));
                return BitConverter.ToString(bytes).Replace("-", "");
            }
        }

        /// <summary>
        /// A GUID that is always the same for the same text.
        /// </summary>
        public static Guid StableGuid(string text)
        {
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }

        /// <summary>
        /// Loads every data/*.json file as a table and gives each user a salt and the salted hash
        /// of the password the seed names.
        /// </summary>
        private void Seed(string dataFolder)
        {
            foreach (var file in Directory.GetFiles(dataFolder, "*.json"))
            {
                var rows = (JArray)JsonUtil.Parse(File.ReadAllText(file, Encoding.UTF8));
                _tables[Path.GetFileNameWithoutExtension(file)] = rows.Cast<JObject>().ToList();
            }
            var now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            foreach (var table in _tables)
            {
                foreach (var row in table.Value)
                {
                    if (row.Get("CreateDatetime") == null)
                    {
                        row["CreateDatetime"] = now;
                        row["LastUpdateDatetime"] = now;
                    }
                    // The client keys server records by GUID as well: a seeded row keeps one GUID,
                    // made from its table and Id.
                    if (row.Get("GUID") == null && row.Get("Id") != null)
                    {
                        row["GUID"] = StableGuid(table.Key + ":" + row.Long("Id")).ToString();
                    }
                }
            }
            foreach (var user in Table("users"))
            {
                var salt = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
                user["PosClientSalt"] = salt;
                user["PosClientPassword"] = HashPassword(salt, user.Str("Password"));
            }
        }
    }
}
