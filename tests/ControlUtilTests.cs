/*
 * Checks that ControlUtil.SelectAll on an empty multi-select ListBox does not throw and leaves no
 * item selected.
 */
using System.Windows.Forms;
using MELNEVAN.FGDDownloader.Utility;
using Xunit;

namespace MELNEVAN.FGDDownloader.Tests
{
    /// <summary>
    /// リストボックスの全選択(各ページの全選択ボタン、一覧更新の後)
    /// </summary>
    public class ControlUtilTests
    {
        [Fact]
        public void SelectAllOnAnEmptyListSelectsNothing()
        {
            using (ListBox listBox = new ListBox())
            {
                listBox.SelectionMode = SelectionMode.MultiExtended;
                ControlUtil.SelectAll(listBox);
                Assert.Empty(listBox.SelectedItems);
            }
        }
    }
}
