/*
 * String extension methods that keep the first or last characters of a string; Truncate passes
 * null, empty and short input through, while Left and Right throw on null or a count beyond the
 * length.
 */
namespace GalsaRia
{
    public static class StringExt
    {
        public static string Truncate(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Example: "abcdef" with maxLength 4 gives "abcd"; a string no longer than maxLength
            // comes back unchanged.
            if (value.Length > maxLength)
            {
                return value.Substring(0, maxLength);
            }

            return value;
        }

        public static string Left(this string s, int n)
        {
            if (s == null)
            {
                throw new System.ArgumentException("String is null", "s");
            }
            if (n > s.Length)
            {
                throw new System.ArgumentException("Length greater than string", "n");
            }
            return s.Substring(0, n);
        }

        public static string Right(this string s, int n)
        {
            if (s == null)
            {
                throw new System.ArgumentException("String is null", "s");
            }
            if (n > s.Length)
            {
                throw new System.ArgumentException("Length greater than string", "n");
            }
            // Keeps the last n characters: "abcdef" with n 2 starts at index 4, giving "ef".
            return s.Substring(s.Length - n);
        }
    }
}
