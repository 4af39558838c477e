/*
 * Returns the first non-empty piece of a string after splitting it on the stored separator
 * strings, and returns the input unchanged when it is null or empty or the split fails; a helper
 * edits a StringBuilder in place and returns its text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace TextUtilities
{
    internal partial class SegmentExtractor
    {
        private string[] separators;
        private System.Collections.Generic.List<string> segments;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SegmentExtractor(string[] separators)
        {
            this.separators = separators;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string ReplaceText(StringBuilder builder, string oldValue, string newValue)
        {
            // The builder itself is changed, so the caller's instance also holds the replaced
            // text.
            builder.Replace(oldValue, newValue);
            return builder.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ExtractFirstSegment(string text)
        {
            try
            {
                if (!string.IsNullOrEmpty(text))
                {
                    // Empty pieces are dropped, so with separator "," the input ",a,b" gives "a".
                    string[] parts = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);

                    // Input made only of separators leaves parts empty and throws here, so the
                    // catch returns the original text.
                    text = parts[0];
                }
            }
            catch
            {
            }
            return text;

        }


    }
}
