/*
 * A singly linked stack of FolderList nodes: Add pushes onto Head, so Retrieve(0) is the newest
 * item, and Delete pops it. Count rises with each Add and falls with each successful Delete.
 */
namespace NSFtoPSTConverter
{
	public class ListOfFolder
	{
		private int count;

		public FolderList Head;

		public int Count
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return count;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListOfFolder()
		{
			count = 0;
			Head = null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int Add(FolderList NewItem)
		{
			NewItem.Next = Head;
			Head = NewItem;
			// Returns the count before incrementing, so the first Add returns 0, even though that
			// item later sits at the highest position.
			return count++;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FolderList Retrieve(int Position)
		{
			FolderList folderList = Head;
			int index = 0;
			// A Position past the end yields null; zero or negative returns Head.
			while (index < Position && folderList != null)
			{
				folderList = folderList.Next;
				index++;
			}
			return folderList;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Delete()
		{
			// An empty list leaves count unchanged.
			if (Head == null)
			{
				return false;
			}
			Head = Head.Next;
			count--;
			return true;
		}
	}
}
