/*
 * Prints the first segment of each later argument, using the first argument as the separator,
 * while adding one FolderList per argument, then reports the count, newest-first retrieval and one
 * deletion.
 */
using System;
using NSFtoPSTConverter;
using TextUtilities;

SegmentExtractor extractor = new SegmentExtractor(new[] { args[0] });
ListOfFolder list = new ListOfFolder();
FolderList last = null;
foreach (string text in args[1..])
{
    list.Add(last = new FolderList());
    Console.WriteLine(extractor.ExtractFirstSegment(text));
}
Console.WriteLine($"Count: {list.Count}");
Console.WriteLine($"Retrieve(0) is the last added: {list.Retrieve(0) == last}");
Console.WriteLine($"Delete: {list.Delete()}, Count: {list.Count}");
