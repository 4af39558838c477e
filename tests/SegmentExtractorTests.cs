/*
 * Checks first-segment extraction with one or several separators, covering leading separators,
 * empty input and input made only of separators.
 */
using TextUtilities;
using Xunit;

namespace Tests
{
    public class SegmentExtractorTests
    {
        [Fact]
        public void ExtractsFirstSegmentBySeparators()
        {
            SegmentExtractor backslash = new SegmentExtractor(new[] { "\\" });
            Assert.Equal("Inbox", backslash.ExtractFirstSegment(@"Inbox\2026\Q1"));
            // Leading separators are skipped, so the doubled backslash still yields Archive.
            Assert.Equal("Archive", backslash.ExtractFirstSegment(@"\\Archive\Old"));
            SegmentExtractor punctuation = new SegmentExtractor(new[] { ";", "," });
            Assert.Equal("Tasks", punctuation.ExtractFirstSegment("Tasks,Notes;Mail"));
            Assert.Equal("", backslash.ExtractFirstSegment(""));
            // Input made only of separators comes back unchanged, not empty.
            Assert.Equal(@"\\\", backslash.ExtractFirstSegment(@"\\\"));
        }
    }
}
