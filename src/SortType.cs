/*
 * Lists sort orders by folder, file, update time or number, each ascending or descending, or none.
 */
namespace kawauso
{
    public enum SortType
    {
        NoSort = 0,
        FolderAscending = 1,
        FolderDescending = 2,
        FileAscending = 3,
        FileDescending = 4,
        UpdateDTAscending = 5,
        UpdateDTDescending = 6,
        NoAscending = 7,
        NoDescending = 8
    }
}
