// Replacement for the outside Thai glyph adjuster: moves Thai marks to the positioned glyphs that Thai
// fonts keep in the private use area, so that stacked marks don't overlap.
public static class ThaiFontAdjuster
{
    private const string upperVowels = "\u0E31\u0E34\u0E35\u0E36\u0E37\u0E47";
    private const string upperVowelsLeft = "\uF710\uF701\uF702\uF703\uF704\uF712";

    public static string Adjust(string text)
    {
        char[] adjusted = text.ToCharArray();
        for (int i = 1; i < text.Length; i++)
        {
            char previous = text[i - 1];
            bool toneMark = text[i] >= '\u0E48' && text[i] <= '\u0E4C';
            if (toneMark && IsConsonant(previous))
                adjusted[i] = (char)((IsAscender(previous) ? 0xF705 : 0xF70A) + text[i] - 0x0E48);
            else if (upperVowels.IndexOf(text[i]) >= 0 && IsAscender(previous))
                adjusted[i] = upperVowelsLeft[upperVowels.IndexOf(text[i])];
            else if (toneMark && i > 1 && upperVowels.IndexOf(previous) >= 0 && IsAscender(text[i - 2]))
                adjusted[i] = (char)(0xF713 + text[i] - 0x0E48);
        }
        return new string(adjusted);
    }

    private static bool IsConsonant(char character) => character >= '\u0E01' && character <= '\u0E2E';

    private static bool IsAscender(char character) => "\u0E1B\u0E1D\u0E1F\u0E2C".IndexOf(character) >= 0;
}
