/*
 * Drives MainForm and SearchForm through controls looked up by name, as a user would. The first
 * test checks the restored size, a column header, and that the menu keeps only one dialog. The
 * second fills the 名前 column with three names and clicks search under each direction, end mode and
 * match option.
 */
using System.Windows.Forms;
using Xunit;

namespace kawauso {
    public class SearchTest {

        [Fact]
        public void MainFormStartsAtStoredSizeAndOpensOneSearchDialog() {
            using (MainForm main = new MainForm()) {
                main.Show();
                Assert.Equal(kawauso.Properties.Settings.Default.FormClientSize, main.ClientSize);
                DataGridView grid = (DataGridView)main.Controls.Find("dataGridView1", true)[0];
                Assert.Equal("名前", grid.Columns[12].HeaderText);
                ToolStripItem item = ((MenuStrip)main.Controls.Find("menuStrip1", true)[0]).Items["mnuSearch"];
                item.PerformClick();
                item.PerformClick();
                // The second click only activates the existing dialog, so the form owns exactly
                // one.
                Assert.IsType<SearchForm>(Assert.Single(main.OwnedForms));
            }
        }

        [Fact]
        public void SearchFormFindsRowsOfMainForm() {
            using (MainForm main = new MainForm()) {
                main.Show();
                DataGridView grid = (DataGridView)main.Controls.Find("dataGridView1", true)[0];
                foreach (string name in new string[] { "apple pie", "banana", "Apple tart" }) {
                    grid.Rows[grid.Rows.Add()].Cells[12].Value = name;
                }
                SearchForm form = new SearchForm();
                form.Show(main);
                // Lets the newly shown dialog process its pending window messages before the test
                // sets its controls.
                Application.DoEvents();
                Control.ControlCollection c = form.Controls;
                ((ComboBox)c.Find("cbxCol", true)[0]).SelectedItem = "名前";
                c.Find("txtSearchText", true)[0].Text = "apple";
                ((CheckBox)c.Find("cbxReg", true)[0]).Checked = false;
                ((CheckBox)c.Find("cbxIgnoreCi", true)[0]).Checked = true;
                ((RadioButton)c.Find("radDown", true)[0]).Checked = true;
                ((RadioButton)c.Find("radLoop", true)[0]).Checked = true;
                Button search = (Button)c.Find("btnSearch", true)[0];
                Label result = (Label)c.Find("lblResult", true)[0];

                // 条件を変えた直後は現在行から、その後は次の行から探します
                search.PerformClick();
                // The rows are apple pie, banana and Apple tart, and case is ignored, so the
                // clicks land on row 0, then 2, then wrap back to 0.
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal(12, grid.CurrentCell.ColumnIndex);
                search.PerformClick();
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                search.PerformClick();
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal("", result.Text);

                // 上へ、終了：先頭で止まり、現在のセルは動きません
                ((RadioButton)c.Find("radUp", true)[0]).Checked = true;
                ((RadioButton)c.Find("radFin", true)[0]).Checked = true;
                // The first click after switching direction finds row 0 again; the second steps
                // above it and, in end mode, stops.
                search.PerformClick();
                search.PerformClick();
                Assert.Equal("最後まで検索しました。", result.Text);
                Assert.Equal(0, grid.CurrentCell.RowIndex);

                // 上へ、ループ：先頭から末尾へ回ります
                ((RadioButton)c.Find("radLoop", true)[0]).Checked = true;
                search.PerformClick();
                // In loop mode the step above row 0 wraps to the last row, Apple tart.
                search.PerformClick();
                Assert.Equal(2, grid.CurrentCell.RowIndex);

                // 正規表現と大文字・小文字の区別
                ((CheckBox)c.Find("cbxReg", true)[0]).Checked = true;
                c.Find("txtSearchText", true)[0].Text = "^APPLE";
                search.PerformClick();
                // The first click matches Apple tart on the current row 2; the second goes up past
                // banana to apple pie.
                search.PerformClick();
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                ((CheckBox)c.Find("cbxIgnoreCi", true)[0]).Checked = false;
                // When case-sensitive, ^APPLE matches no row, so the current cell stays on row 0.
                search.PerformClick();
                Assert.Equal("見つかりませんでした。", result.Text);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                c.Find("txtSearchText", true)[0].Text = "(";
                // An unmatched parenthesis makes the pattern invalid.
                search.PerformClick();
                Assert.Equal("正規表現が正しくありません。", result.Text);
                form.Close();
            }
        }
    }
}
