/*
 * Stand-in for the DevOne BCrypt library (namespace DevOne.Security.Cryptography.BCrypt), which the
 * package registry here does not serve. It holds only the members the controllers call and hands
 * them to BCrypt.Net-Next, a compatible port of the same algorithm.
 */
namespace DevOne.Security.Cryptography.BCrypt
{
    public class BCryptHelper
    {
        public static string GenerateSalt(int logRounds)
        {
            return global::BCrypt.Net.BCrypt.GenerateSalt(logRounds);
        }

        public static string HashPassword(string password, string salt)
        {
            return global::BCrypt.Net.BCrypt.HashPassword(password, salt);
        }

        public static bool CheckPassword(string password, string hash)
        {
            return global::BCrypt.Net.BCrypt.Verify(password, hash);
        }
    }
}
