/*
 * Holds only a Next reference, letting FolderList instances be chained.
 */
namespace NSFtoPSTConverter
{
	public class FolderList
	{
		public FolderList Next;
	}
}
