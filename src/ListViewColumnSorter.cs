using System;
using System.Collections;
using System.Windows.Forms;

namespace fRename
{
    /// <summary>
    /// リストビューの列クリックによる並べ替え
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// 並べ替える列
        /// </summary>
        public int SortColumn { get; set; }

        /// <summary>
        /// 並べ替えの順序（None は現在の並び順のまま）
        /// </summary>
        public SortOrder Order { get; set; } = SortOrder.None;

        public int Compare(object x, object y)
        {
            ListViewItem itemX = (ListViewItem)x;
            ListViewItem itemY = (ListViewItem)y;
            int result = 0;
            if (Order != SortOrder.None)
            {
                result = string.Compare(itemX.SubItems[SortColumn].Text, itemY.SubItems[SortColumn].Text);
                if (Order == SortOrder.Descending)
                {
                    result = -result;
                }
            }
            // 同じ値は現在の並び順のまま
            return result != 0 ? result : itemX.Index.CompareTo(itemY.Index);
        }
    }
}
