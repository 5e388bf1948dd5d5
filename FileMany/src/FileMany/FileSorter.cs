/*
 * Orders groups of files, each a List<FileInfoOut>, by one column of the group's first entry,
 * ascending or descending. Columns 0 to 5 pick name, folder, size, type, creation time and update
 * time; any other column leaves every pair equal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FileMany
{
    public class FileSorter : System.Collections.Generic.IComparer<List<FileInfoOut>>
    {
        private int _column = 0;
        private SortOrder _sortOrder = SortOrder.Ascending;

        public FileSorter(int column, SortOrder sortorder)
        {
            _column = column;
            _sortOrder = sortorder;
        }

        #region IComparer<List<FileInfoOut>> 成员

        public int Compare(List<FileInfoOut> x, List<FileInfoOut> y)
        {
            int value = 0;

            // The same list instance compares equal without being read; otherwise each list needs
            // at least one entry, as only x[0] and y[0] are used.
            if (x != y)
            {
                switch (_column)
                {
                    case 0:   //name
                        value = String.Compare(x[0].filename, y[0].filename);
                        break;
                    case 1:   //folder
                        value = String.Compare(x[0].folder, y[0].folder);
                        break;
                    case 2:   //size
                        // Size compares numerically; the text columns use culture-aware
                        // String.Compare.
                        if(x[0].size == y[0].size)
                            value = 0;
                        else if(x[0].size < y[0].size)
                            value = -1;
                        else
                            value = 1;
                        break;
                    case 3:   //type
                        value = String.Compare(x[0].ext, y[0].ext);
                        break;
                    case 4:   //timecreate
                        // Times compare as text, so their order follows the stored string format.
                        value = String.Compare(x[0].timeCreate, y[0].timeCreate);
                        break;
                    case 5:   //timeupdate
                        value = String.Compare(x[0].timeUpdate, y[0].timeUpdate);
                        break;
                    default:
                        break;
                }
            }

            if (_sortOrder == SortOrder.Descending)
            {
                // Descending flips the sign, and equal stays 0.
                value *= -1;
            }

            return value;
        }
        #endregion
    }
}
