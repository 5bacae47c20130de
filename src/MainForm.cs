/*
 * Hosts the grid that the search dialog works on. The constructor builds columns at fixed indices.
 * The menu item opens or reactivates a single dialog owned by this form. search walks one column
 * row by row from the current cell and selects the first match. The client size and location are
 * read from application settings on Load and written back on every close.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace kawauso {
    public partial class MainForm : Form {

        /// <summary>
        /// 開いている検索ダイアログ。一度に一つだけ開きます。
        /// </summary>
        private SearchForm searchForm;

        public MainForm() {
            InitializeComponent();
            // 列番号は SearchForm.cols に合わせます。見出しのない列は番号をそろえるためだけの非表示列です。
            string[] headers = { "", "", "フォルダ", "ファイル名", "", "コメント", "その他コメント", "", "住所", "", "", "",
                "名前", "カテゴリ", "リンク", "リンク名", "", "", "", "", "", "", "その他１", "その他２" };
            foreach (string header in headers) {
                // Add returns the new column's index, and the name uses the count before adding,
                // so the 24 headers give columns col0 to col23, with 名前 at index 12.
                dataGridView1.Columns[dataGridView1.Columns.Add("col" + dataGridView1.Columns.Count, header)].Visible = header != "";
            }
        }

        private void mnuSearch_Click(object sender, EventArgs e) {
            // A dialog the user has closed is disposed, so a new one is made; Show(this) makes it
            // owned by this form without blocking it.
            if (searchForm == null || searchForm.IsDisposed) {
                searchForm = new SearchForm();
                searchForm.Show(this);
            } else {
                searchForm.Activate();
            }
        }

        /// <summary>
        /// 列 col を現在行から検索し、見つかったセルを選択します。戻り値は検索ダイアログに表示する結果です。
        /// down が true なら下へ（後の行へ）、false なら上へ検索します。mode は 0 ループ、1 確認、2 終了です。
        /// </summary>
        public string search(int col, string searchText, bool down, int mode, bool Reg, bool ignoreCi, bool searchConditionChanged) {
            Regex regex = null;
            if (Reg) {
                try {
                    // An invalid pattern returns the message before the grid is touched, so the
                    // current cell stays where it was.
                    regex = new Regex(searchText, ignoreCi ? RegexOptions.IgnoreCase : RegexOptions.None);
                } catch (ArgumentException) {
                    return "正規表現が正しくありません。";
                }
            }
            // 新規行は検索しません
            int count = dataGridView1.Rows.Count - (dataGridView1.AllowUserToAddRows ? 1 : 0);
            int step = down ? 1 : -1;
            int row;
            if (dataGridView1.CurrentCell == null) {
                // With no current cell the search starts at the first or last row. Otherwise it
                // starts on the current row after a condition change, so that row can match, and
                // one step past it if nothing changed: row 0 going down starts at row 1.
                row = down ? 0 : count - 1;
            } else {
                row = dataGridView1.CurrentCell.RowIndex;
                if (!searchConditionChanged) {
                    row += step;
                }
            }
            // The loop runs count times, so each row is tested once even across a wrap: with 3
            // rows, going down from row 1 tests rows 1, 2 and then wraps to 0. With no rows it
            // ends at once with not found.
            for (int i = 0; i < count; i++, row += step) {
                if (row < 0 || row >= count) {
                    // Mode 2 stops at the edge and mode 1 asks the user; mode 0 falls through and
                    // wraps silently.
                    if (mode == 2 || (mode == 1 && MessageBox.Show("最後まで検索しました。反対側から続けて検索しますか？", "検索",
                            MessageBoxButtons.YesNo) == DialogResult.No)) {
                        return "最後まで検索しました。";
                    }
                    row = down ? 0 : count - 1;
                }
                string text = Convert.ToString(dataGridView1.Rows[row].Cells[col].Value);
                if (Reg ? regex.IsMatch(text) : text.IndexOf(searchText, ignoreCi ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) >= 0) {
                    dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[col];
                    return "";
                }
            }
            return "見つかりませんでした。";
        }

        private void MainForm_Load(object sender, EventArgs e) {
            // 大きさはフォントによる自動拡大の後に設定し、起動するたびに大きくならないようにします
            this.ClientSize = kawauso.Properties.Settings.Default.FormClientSize;
            this.Location = kawauso.Properties.Settings.Default.FormLocation;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // These are the values Load applies on the next start.
            kawauso.Properties.Settings.Default.FormClientSize = this.ClientSize;
            kawauso.Properties.Settings.Default.FormLocation = this.Location;
            kawauso.Properties.Settings.Default.Save();
        }
    }
}
