/*
 * Checks that ListOfFolder keeps folders newest first: Add returns the count before adding as the
 * index, Retrieve(0) gives the newest, and Delete removes the newest until the list is empty.
 */
using NSFtoPSTConverter;
using Xunit;

namespace Tests
{
	public class ListOfFolderTests
	{
		[Fact]
		public void KeepsFoldersNewestFirst()
		{
			ListOfFolder list = new ListOfFolder();
			FolderList[] folders = { new FolderList(), new FolderList(), new FolderList() };
			for (int i = 0; i < 3; i++)
			{
				Assert.Equal(i, list.Add(folders[i]));
			}
			Assert.Equal(3, list.Count);
			for (int i = 0; i < 3; i++)
			{
				Assert.Same(folders[2 - i], list.Retrieve(i));
			}
			// An index equal to Count is past the end and yields null rather than throwing.
			Assert.Null(list.Retrieve(3));
		}

		[Fact]
		public void DeleteRemovesNewestUntilEmpty()
		{
			ListOfFolder list = new ListOfFolder();
			// Delete on an empty list reports false.
			Assert.False(list.Delete());
			FolderList first = new FolderList();
			list.Add(first);
			list.Add(new FolderList());
			Assert.True(list.Delete());
			Assert.Equal(1, list.Count);
			Assert.Same(first, list.Retrieve(0));
			Assert.True(list.Delete());
			Assert.Equal(0, list.Count);
			Assert.Null(list.Retrieve(0));
		}
	}
}
