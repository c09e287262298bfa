/// <summary>
/// Returns a copy of text with each character XORed with the low 16 bits of key, or null when the
/// caller is in a different assembly.
/// </summary>
internal static class Module1
{
    public static string SERT(string text, int key)
    {
        if (System.Reflection.Assembly.GetExecutingAssembly().FullName != System.Reflection.Assembly.GetCallingAssembly().FullName)
            return null;
        var result = new System.Text.StringBuilder();
        int index = 0;
        while (index < text.Length) { result.Append((char)(text[index] ^ key)); index++; }
        return result.ToString();
    }
}
