/*
 * Checks that the strKey cipher objects held by three assemblies interoperate. For every ordered
 * pair, including each one with itself, text encrypted by one decrypts to the same string in the
 * other. Call reaches Encrypt and Decrypt by reflection because the key objects come from separate
 * assemblies loaded through extern aliases.
 */
extern alias evneNix;
extern alias lorleVo;
using Xunit;

namespace mirevik.Tests
{
    public class CipherTests
    {
        private static string Call(object cipher, string method, string text) => (string)cipher.GetType().GetMethod(method, new[] { typeof(string) }).Invoke(cipher, new object[] { text });

        [Fact]
        public void A_profile_key_made_by_one_program_opens_in_the_others()
        {
            const string connection = "Server=db;Database=emanage;User Id=sa;Password=s3cret";
            object[] programs =
            {
                typeof(evneNix::evneNix.AdminMDI).Assembly.GetType("evneNix.AdminFunctions").GetField("strKey").GetValue(null),
                Functions.strKey,
                typeof(lorleVo::lorleVo.frmDatabaseLogin).Assembly.GetType("lorleVo.Functions").GetField("strKey").GetValue(null)
            };
            foreach (object maker in programs)
                foreach (object reader in programs)
                    Assert.Equal(connection, Call(reader, "Decrypt", Call(maker, "Encrypt", connection)));
        }
    }
}
