/*
 * Collects search options and hands them to the owning MainForm's search method, showing the text
 * it returns in lblResult. The combo box label is turned into a column number through cols. Every
 * search control's change handler sets searchConditionChanged, which rides along with the next
 * search and is then cleared. The wrap mode is saved as 0, 1 or 2 in settings on closing and
 * restored when the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace kawauso {
    public partial class SearchForm : Form {

        /// <summary>
        /// Keys match the cbxCol items, so an empty or unknown Text fails ContainsKey in
        /// btnSearch_Click before the lookup.
        /// </summary>
        Dictionary<string, int> cols = new Dictionary<string, int>();
        /// <summary>
        /// True once any option changed since the last search call; reset right after that call.
        /// </summary>
        private bool searchConditionChanged;

        public SearchForm() {
            InitializeComponent();
            cols["名前"] = 12;
            cols["コメント"] = 5;
            cols["カテゴリ"] = 13;
            cols["リンク"] = 14;
            cols["リンク名"] = 15;
            cols["フォルダ"] = 2;
            cols["ファイル名"] = 3;
            cols["住所"] = 8;
            cols["その他１"] = 22;
            cols["その他２"] = 23;
            cols["その他コメント"] = 6;
        }

        private void SearchForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Escape) {
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e) {
            // The cast throws if the form is shown with no MainForm owner.
            MainForm parent = (MainForm)this.Owner;

            // 検索対象が選択されていない場合はメッセージを出して、検索コンボボックスを選択状態にする
            if (!(cols.ContainsKey(cbxCol.Text))) {
                MessageBox.Show("検索対象を選択してください。");
                cbxCol.Focus();
                return;
            }

            // 検索対象の文章が空の場合はメッセージを出して、文章検索テキストボックスを選択状態にする
            string searchText = txtSearchText.Text;
            if (searchText == String.Empty) {
                MessageBox.Show("検索文字列を入力してください。");
                txtSearchText.Focus();
                return;
            }

            int col = cols[cbxCol.Text];

            bool down = radDown.Checked;
            // Mode codes 0 loop, 1 confirm, 2 finish; SearchForm_Shown and SearchForm_FormClosing
            // use the same numbers.
            int mode = 0;
            if(radConfirm.Checked) {
                mode = 1;
            } else if(radFin.Checked) {
                mode = 2;
            }
            bool Reg = cbxReg.Checked;
            bool ignoreCi = cbxIgnoreCi.Checked;
            lblResult.Text = parent.search(col, searchText, down, mode, Reg, ignoreCi, searchConditionChanged);
            // Cleared only after search has received the flag.
            this.searchConditionChanged = false;
        }

        private void SearchForm_Shown(object sender, EventArgs e) {
            // Only 下へ is bound to SearchUp, so a stored 上へ would otherwise show neither radio checked.
            radUp.Checked = !radDown.Checked;

            int mode = kawauso.Properties.Settings.Default.SearchMode;
            if( mode == 2) {
                radFin.Checked = true;
            } else if( mode == 1) {
                radConfirm.Checked = true;
            } else {
                radLoop.Checked = true;
            }
        }

        private void SearchForm_FormClosing(object sender, FormClosingEventArgs e) {
            int mode = 0;
            if (radFin.Checked) {
                mode = 2;
            } else if (radConfirm.Checked) {
                mode = 1;
            }
            kawauso.Properties.Settings.Default.SearchMode = mode;
            // Mono's combo box raises no TextChanged when an item is picked, so its binding never stores the target.
            kawauso.Properties.Settings.Default.SearchType = cbxCol.Text;
        }

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Enter) {
                // Safe with nulls because btnSearch_Click reads neither sender nor e.
                btnSearch_Click(null, null);
            }
        }

        private void valueChanged(object sender, EventArgs e) {
            this.searchConditionChanged = true;
            // Blanks a result that no longer fits the current conditions.
            this.lblResult.Text = "";
        }

    }
}
