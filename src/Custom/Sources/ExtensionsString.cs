/*
 * Reports whether s has character c at index i; an out-of-range i throws.
 */
using Custom.Sources;

namespace Custom.Sources
{
    public static class ExtensionsString
	{
        public static bool IsCharAtI(this string s, int i, char c)
		{												
			return s[i] == c;
		}
    }
}
