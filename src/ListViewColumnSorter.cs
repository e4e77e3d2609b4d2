using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace fRename
{
    /// <summary>
    /// リストビューの列クリックによる並べ替え
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private int sortColumn;
        private SortOrder order = SortOrder.None;
        // 並べ替え前の行の位置
        private Dictionary<ListViewItem, int> rows = new Dictionary<ListViewItem, int>();

        /// <summary>
        /// 並べ替える列
        /// </summary>
        public int SortColumn { get { return sortColumn; } set { sortColumn = value; rows.Clear(); } }

        /// <summary>
        /// 並べ替えの順序（None は現在の並び順のまま）
        /// </summary>
        public SortOrder Order { get { return order; } set { order = value; rows.Clear(); } }

        public int Compare(object x, object y)
        {
            ListViewItem itemX = (ListViewItem)x;
            ListViewItem itemY = (ListViewItem)y;
            // Index cannot tell the order: Mono sorts the rows in place, and between BeginUpdate
            // and EndUpdate it gives the Index of the last drawing. Its sort compares row 0 first,
            // before it moves a row: the positions are taken there (or for a new row), unless the
            // same rows are already remembered. A new column or order takes them again.
            ListView list = itemX.ListView;
            if (!rows.ContainsKey(itemX) || !rows.ContainsKey(itemY) || itemX == list.Items[0] || itemY == list.Items[0])
            {
                bool same = rows.Count == list.Items.Count;
                foreach (ListViewItem item in list.Items)
                {
                    same = same && rows.ContainsKey(item);
                }
                if (!same)
                {
                    rows.Clear();
                    for (int i = 0; i < list.Items.Count; i++)
                    {
                        rows[list.Items[i]] = i;
                    }
                }
            }
            int result = 0;
            if (Order != SortOrder.None)
            {
                result = string.Compare(itemX.SubItems[SortColumn].Text, itemY.SubItems[SortColumn].Text);
                if (Order == SortOrder.Descending)
                {
                    result = -result;
                }
            }
            // 同じ値は並べ替え前の並び順のまま
            return result != 0 ? result : rows[itemX].CompareTo(rows[itemY]);
        }
    }
}
