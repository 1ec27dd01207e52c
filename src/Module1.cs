/*
 * XORs each character with a key, but only for callers in this assembly; other callers get null.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string text, int key)
    {
        if (Assembly.GetExecutingAssembly().FullName ==
            Assembly.GetCallingAssembly().FullName)
        {
            var stringBuilder = new StringBuilder();
            for (var i = 0; i < text.Length; i++)
            {
                // Only the key's low 16 bits survive the cast back to char.
                stringBuilder.Append((char)(text[i] ^ key));
            }

            return stringBuilder.ToString();
        }

        return null;
    }
}
