/*
 * Turns an encrypted PMX catalog held as bytes into a list of parts with their options and images.
 * ReadPartsAsync gets the shared password, and Decrypt derives a key from it, builds an RC4
 * keystream and XORs the whole file page by page. The plaintext goes to a uniquely named temp
 * file, which ReadDecrypted opens read-only through Microsoft.Data.Sqlite. All instances share two
 * static values: the cached password and a flag that makes SQLite provider setup run once. A
 * reader has to be constructed before ReadPartsAsync is called, because the constructor is what
 * installs the password cache.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Reads parts out of a PMX catalog. A .pmx is a SQLite file whose pages are
    /// encrypted with an RC4 keystream derived from a password kept in Key Vault.
    /// The file is decrypted in memory, written to a temporary SQLite file and read.
    /// </summary>
    public class EMPMXReader
    {
        // Key Vault secret holding the password that guards every .pmx file.
        private const string PasswordSecretName = "PMX-DB-PASSWORD";

        // Size of an encrypted page in a .pmx file.
        private const int PageSize = 4096;

        /// <summary>
        /// Holds 0 until the SQLite provider has been set up, then 1. It is changed only through
        /// Interlocked, so concurrent first calls agree on a single caller to do the setup.
        /// </summary>
        private static int _providerInitialized;

        /// <summary>
        /// Shared by every instance. Only the first constructor's factory is kept, so the
        /// connection string and user id given to later instances never affect where the secret
        /// comes from.
        /// </summary>
        private static CachedSecret _password;

        // Set up the shared catalog password once; it is fetched from Key Vault
        // on first use and cached.
        public EMPMXReader(string supportConnStr, int userId)
        {
            // CompareExchange installs the new cache only while the field is still null;
            // CachedSecret objects built by later constructions are discarded. The factory runs
            // the Key Vault lookup on a thread-pool thread via Task.Run.
            Interlocked.CompareExchange(ref _password, new CachedSecret(
                () => Task.Run(() => new AzureKeyVaultClient(supportConnStr, userId)
                                       .GetKeyVaultSecret(PasswordSecretName))), null);
        }

        // Initialize the SQLitePCL bundle once so SqliteConnection uses e_sqlite3.
        private static void EnsureSqliteProvider()
        {
            // Exchange returns the previous value, so exactly one caller sees 0 and runs Init, and
            // every later caller skips it.
            if (Interlocked.Exchange(ref _providerInitialized, 1) == 0)
            {
                Batteries_V2.Init();
            }
        }

        // Read every part in a .pmx catalog held in memory. Only the decrypted
        // SQLite temp file is written to disk, and it is deleted afterwards.
        public async Task<List<EMPMXPart>> ReadPartsAsync(byte[] pmxBytes)
        {
            byte[] cipher = pmxBytes;
            // Depends on a constructor having set _password. The same password serves every
            // catalog.
            string password = await _password.GetAsync();
            byte[] plain = Decrypt(cipher, password);

            // A fresh GUID in the name keeps concurrent reads from sharing or overwriting one temp
            // file.
            string dbPath = Path.Combine(Path.GetTempPath(), "em_" + Guid.NewGuid().ToString("N") + ".db");

            try
            {
                File.WriteAllBytes(dbPath, plain);

                // ReadDecrypted is synchronous, so all of its queries have finished before the
                // finally block tries to delete the file.
                return ReadDecrypted(dbPath);
            }
            finally
            {
                // A failed delete is swallowed, so a locked or already missing file never replaces
                // the returned list or an exception that is already propagating.
                try { File.Delete(dbPath); } catch { }
            }
        }

        // Read a decrypted SQLite database with Microsoft.Data.Sqlite. The file is
        // opened read-only.
        private static List<EMPMXPart> ReadDecrypted(string dbPath)
        {
            EnsureSqliteProvider();

            // parts keeps the query order for the result. index maps each item ID to its part so
            // that the option and picture queries can attach to it.
            List<EMPMXPart> parts = new List<EMPMXPart>();
            Dictionary<int, EMPMXPart> index = new Dictionary<int, EMPMXPart>();

            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = dbPath;
            // In read-only mode a missing file makes Open fail instead of creating a new empty
            // database.
            builder.Mode = SqliteOpenMode.ReadOnly;

            using (SqliteConnection connection = new SqliteConnection(builder.ConnectionString))
            {
                connection.Open();

                using (SqliteCommand cmd = connection.CreateCommand())
                {
                    // Sorting by LINE_NUMBER, then ID, fixes the order of the returned list.
                    cmd.CommandText = @"SELECT ID, ENT_CODE, ENT_DESC, CAT_CODE, CAT_DESC, PART_NUM, PART_DESC,
                                 PART_DESC_EXT, QTY, LIST_PRICE, DEALER_PRICE, CUSTOMER_PRICE,
                                 LINE_NUMBER, WEIGHT, VOLUME, TAG1, TAG2, TAG3, TAG4, TAG5
                          FROM ITEM_DATA
                          ORDER BY LINE_NUMBER, ID";

                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            EMPMXPart part = new EMPMXPart
                            {
                                ItemId = GetInt(r, 0),
                                EntCode = GetString(r, 1),
                                EntDesc = GetString(r, 2),
                                CatCode = GetString(r, 3),
                                CatDesc = GetString(r, 4),
                                PartNumber = GetString(r, 5),
                                Description = GetString(r, 6),
                                ExtendedDescription = GetString(r, 7),
                                Quantity = GetDecimal(r, 8),
                                ListPrice = GetDecimal(r, 9),
                                DealerPrice = GetDecimal(r, 10),
                                CustomerPrice = GetDecimal(r, 11),
                                LineNumber = GetInt(r, 12),
                                Weight = GetDecimal(r, 13),
                                Volume = GetDecimal(r, 14),
                                Tag1 = GetString(r, 15),
                                Tag2 = GetString(r, 16),
                                Tag3 = GetString(r, 17),
                                Tag4 = GetString(r, 18),
                                Tag5 = GetString(r, 19)
                            };

                            parts.Add(part);
                            // The indexer assignment overwrites instead of throwing on a repeated
                            // ItemId. Duplicate IDs therefore keep every part in the list, but
                            // only the last one indexed can receive options and images.
                            index[part.ItemId] = part;
                        }
                    }
                }

                using (SqliteCommand cmd = connection.CreateCommand())
                {
                    // Options whose PART_ID matches no item are dropped. Ordering by PART_ID, then
                    // ID, adds each part's options in ID order.
                    cmd.CommandText = @"SELECT PART_ID, CODE, PROMPT, DESCRIPTION, PRICE
                          FROM PART_OPTIONS
                          ORDER BY PART_ID, ID";

                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            EMPMXPart part;
                            if (index.TryGetValue(GetInt(r, 0), out part))
                            {
                                part.Options.Add(new EMPMXPartOption
                                {
                                    Code = GetString(r, 1),
                                    Prompt = GetString(r, 2),
                                    Description = GetString(r, 3),
                                    Price = GetDecimal(r, 4)
                                });
                            }
                        }
                    }
                }

                using (SqliteCommand cmd = connection.CreateCommand())
                {
                    // If several pictures share a PART_ID, each one overwrites the last, so the
                    // part keeps whichever row is read last.
                    cmd.CommandText = "SELECT PART_ID, IMAGE FROM PICTURE_DATA WHERE IMAGE IS NOT NULL";

                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            EMPMXPart part;
                            if (index.TryGetValue(GetInt(r, 0), out part) && !r.IsDBNull(1))
                            {
                                part.Image = (byte[])r.GetValue(1);
                            }
                        }
                    }
                }
            }

            return parts;
        }

        // Decrypt a whole .pmx file. Every page is XORed with the same RC4
        // keystream, keyed with the first 16 bytes of SHA-1(password). The
        // keystream is built once and reused for every page.
        private static byte[] Decrypt(byte[] cipher, string password)
        {
            // The keystream is exactly one page long, so byte i of every page is XORed with
            // keystream byte i. For example, file byte 5000 falls at offset 904 of the second page
            // and uses keystream byte 904.
            byte[] keystream = Rc4Keystream(DeriveKey(password), PageSize);

            byte[] plain = new byte[cipher.Length];

            for (int offset = 0; offset < cipher.Length; offset += PageSize)
            {
                // Handles a short final page. A 10,000-byte file gives full pages at offsets 0 and
                // 4096 and a last page of 1,808 bytes.
                int length = Math.Min(PageSize, cipher.Length - offset);

                for (int i = 0; i < length; i++)
                {
                    plain[offset + i] = (byte)(cipher[offset + i] ^ keystream[i]);
                }
            }

            return plain;
        }

        // The key is SHA-1(password), truncated to 16 bytes.
        private static byte[] DeriveKey(string password)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                // Encoding.ASCII turns characters outside ASCII into '?', so such a password
                // hashes as if those characters were '?'.
                byte[] hash = sha1.ComputeHash(Encoding.ASCII.GetBytes(password));

                byte[] key = new byte[16];
                // SHA-1 output is 20 bytes, and the last 4 are dropped.
                Array.Copy(hash, key, 16);

                return key;
            }
        }

        // First `length` bytes of the RC4 keystream for a 16 byte key: key schedule
        // over the key, then the PRGA run.
        private static byte[] Rc4Keystream(byte[] key, int length)
        {
            // Key schedule: S starts as the identity permutation 0..255 and is then shuffled by
            // the key.
            int[] S = new int[256];

            for (int i = 0; i < 256; i++)
            {
                S[i] = i;
            }

            int j = 0;

            for (int i = 0; i < 256; i++)
            {
                // key[i % key.Length] cycles the 16-byte key through the 256 steps, and the & 0xff
                // keeps j in 0..255.
                j = (j + S[i] + key[i % key.Length]) & 0xff;

                int tmp = S[i];
                S[i] = S[j];
                S[j] = tmp;
            }

            byte[] keystream = new byte[length];
            int x = 0;
            int y = 0;

            // Each output step swaps two entries of S and emits the entry at their sum mod 256. S
            // therefore stays a permutation of 0..255 throughout.
            for (int n = 0; n < length; n++)
            {
                x = (x + 1) & 0xff;
                y = (y + S[x]) & 0xff;

                int tmp = S[x];
                S[x] = S[y];
                S[y] = tmp;

                keystream[n] = (byte)S[(S[x] + S[y]) & 0xff];
            }

            return keystream;
        }

        /// <summary>
        /// A NULL column reads as an empty string, so the string fields of a part are never null.
        /// </summary>
        private static string GetString(SqliteDataReader r, int i)
        {
            return r.IsDBNull(i) ? "" : Convert.ToString(r.GetValue(i));
        }

        /// <summary>
        /// NULL reads as 0. Other values go through Convert.ToInt32, which throws on text that is
        /// not a number or on values outside the int range.
        /// </summary>
        private static int GetInt(SqliteDataReader r, int i)
        {
            return r.IsDBNull(i) ? 0 : Convert.ToInt32(r.GetValue(i));
        }

        /// <summary>
        /// NULL reads as 0, so a missing price cannot be told apart from a zero price.
        /// </summary>
        private static decimal GetDecimal(SqliteDataReader r, int i)
        {
            return r.IsDBNull(i) ? 0 : Convert.ToDecimal(r.GetValue(i));
        }
    }
}
