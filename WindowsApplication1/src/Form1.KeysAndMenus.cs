/*
 * Handles keyboard entry, menu commands and help for the main form of a six-number picker whose
 * numbers run from 1 to 43. Each numeric KeyPress handler first lets check_PressKey veto the
 * keystroke. On Enter it parses the box, checks the range and moves focus along a fixed chain,
 * calling amounckpre only for the limit boxes. The File menu writes listBox2 to a Shift_JIS text
 * file and reads such files back, turning each line into six ascending numbers. Other handlers
 * open the hitForm window, the check dialog (after filling the static listdatas), help topics and
 * web pages.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data.SqlClient;
using PriveTor;
using ZenveTec.ClickOnce;

using Excel = Microsoft.Office.Interop.Excel;

namespace WindowsApplication1
{
  public partial class Form1 : System.Windows.Forms.Form
  {
    //以下グローバル変数
    public static List<String> listdatas = new List<String>();  //LOTOリスト
    public static List<Loto> bighit = new List<Loto>();       //LOTOの当選番号
    public static List<long> lt = new List<long>();             //LOTOの全件
    public static List<long> firsthit = new List<long>();       //1等
    public static List<long> firstbonushit = new List<long>();  //1等ボーナス
    public static List<long> secondhit = new List<long>();      //2等
    
    //以下イベントド係るワーカー関数
    private void txtMin6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {//６番指定下限値
      // KeyChar is the character the key produces, so the 13 tested below is the carriage return
      // sent by the Enter key.
      char kc = e.KeyChar;
      String tx = txtMin6.Text;
      // check_PressKey is also given the text already in the box. When it returns false, setting
      // Handled stops the TextBox from inserting the character at all.
      if (!check_PressKey(kc,tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        // Parsing happens only on Enter, so nothing is validated while the user types. The value
        // must be 1 to 43 inclusive; otherwise the message is shown and focus stays here so the
        // value can be corrected.
        int txtbx = int.Parse(txtMin6.Text);
        if (txtbx < 1 || txtbx > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        // amounckpre runs only once the range check has passed. Focus then moves to the
        // upper-limit box, so Enter walks the user from the lower limit to the upper one.
        amounckpre();
        this.txtMax6.Focus();
      }      
    }
    private void txtMax6_KeyPress(object sender, KeyPressEventArgs e)
    {//６番指定上限値
      char kc = e.KeyChar;
      String tx = txtMax6.Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        // Same 1 to 43 rule as the lower limit.
        int txtbx = int.Parse(txtMax6.Text);
        if (txtbx < 1 || txtbx > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        amounckpre();
        // Enter on the upper limit ends the pair by moving focus to button4.
        this.button4.Focus();
      }
    }
    private void txtMinEven_KeyPress(object sender, KeyPressEventArgs e)
    {//偶数個数下限値
      char kc = e.KeyChar;
      String tx = txtMinEven.Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        // This box holds a count, so 0 is accepted: the range is 0 to 6 inclusive, unlike the 1 to
        // 43 of the number boxes.
        int txtbx = int.Parse(txtMinEven.Text);
        if (txtbx < 0 || txtbx > 6)
        {
          MessageBox.Show("入力数字は[０～６]の範囲で入力");
          return;
        }
        amounckpre();
        // As with the number-6 pair, a valid lower value passes focus to its upper box, and the
        // upper box passes it to button4.
        this.txtMaxEven.Focus();
      }
    }
    private void txtMaxEven_KeyPress(object sender, KeyPressEventArgs e)
    {//偶数個数上限値
      char kc = e.KeyChar;
      String tx = txtMaxEven.Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int txtbx = int.Parse(txtMaxEven.Text);
        if (txtbx < 0 || txtbx > 6)
        {
          MessageBox.Show("入力数字は[０～６]の範囲で入力");
          return;
        }
        amounckpre();
        this.button4.Focus();
      }
    }
    private void txtMinLarge_KeyPress(object sender, KeyPressEventArgs e)
    {//大きい数下限値
      char kc = e.KeyChar;
      String tx = txtMinLarge.Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        // Same 0 to 6 bounds as the even-count boxes, followed by the same amounckpre call and
        // focus step.
        int txtbx = int.Parse(txtMinLarge.Text);
        if (txtbx < 0 || txtbx > 6)
        {
          MessageBox.Show("入力数字は[０～６]の範囲で入力");
          return;
        }
        amounckpre();
        this.txtMaxLarge.Focus();
      }
    }
    private void txtMaxLarge_KeyPress(object sender, KeyPressEventArgs e)
    {//大きい数上限値
      char kc = e.KeyChar;
      String tx = txtMaxLarge.Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int txtbx = int.Parse(txtMaxLarge.Text);
        if (txtbx < 0 || txtbx > 6)
        {
          MessageBox.Show("入力数字は[０～６]の範囲で入力");
          return;
        }
        amounckpre();
        this.button4.Focus();
      }
    }
    private void txtMinToal_Enter(object sender, EventArgs e)
    {//選択番号数フォーカスイン
      // Selecting all text when focus arrives means the first keystroke replaces the old value
      // instead of being appended to it.
      this.txtMinToal.SelectAll();
    }
    private void txtBxWorst1_KeyPress(object sender, KeyPressEventArgs e)
    {//不調番号１番目
      char kc = e.KeyChar;
      // This handler reads slot 0 of textBoxs1; each following handler reads the next slot and
      // sends focus one slot further.
      String tx = this.textBoxs1[0].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        // Unlike the limit boxes, these handlers do not call amounckpre; a valid value only moves
        // focus on.
        int wst = int.Parse(this.textBoxs1[0].Text);
        if (wst < 1 || wst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs1[1].Focus();
      }      
    }
    private void txtBxWorst2_KeyPress(object sender, KeyPressEventArgs e)
    {//不調番号２番目
      char kc = e.KeyChar;
      String tx = this.textBoxs1[1].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int wst = int.Parse(this.textBoxs1[1].Text);
        if (wst < 1 || wst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs1[2].Focus();
      }
    }
    private void txtBxWorst3_KeyPress(object sender, KeyPressEventArgs e)
    {//不調番号３番目
      char kc = e.KeyChar;
      String tx = this.textBoxs1[2].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int wst = int.Parse(this.textBoxs1[2].Text);
        if (wst < 1 || wst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs1[3].Focus();
      }
    }
    private void txtBxWorst4_KeyPress(object sender, KeyPressEventArgs e)
    {//不調番号４番目
      char kc = e.KeyChar;
      String tx = this.textBoxs1[3].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int wst = int.Parse(this.textBoxs1[3].Text);
        if (wst < 1 || wst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs1[4].Focus();
      }
    }
    private void txtBxWorst5_KeyPress(object sender, KeyPressEventArgs e)
    {//不調番号５番目
      char kc = e.KeyChar;
      String tx = this.textBoxs1[4].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int wst = int.Parse(this.textBoxs1[4].Text);
        if (wst < 1 || wst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs1[5].Focus();
      }
    }
    private void txtBxWorst6_KeyPress(object sender, KeyPressEventArgs e)
    {//不調番号６番目
      char kc = e.KeyChar;
      String tx = this.textBoxs1[5].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int wst = int.Parse(this.textBoxs1[5].Text);
        if (wst < 1 || wst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs1[6].Focus();
      }
    }
    private void txtBxWorst7_KeyPress(object sender, KeyPressEventArgs e)
    {//不調番号７番目
      char kc = e.KeyChar;
      String tx = this.textBoxs1[6].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int wst = int.Parse(this.textBoxs1[6].Text);
        if (wst < 1 || wst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs1[7].Focus();
      }
    }
    private void txtBxWorst8_KeyPress(object sender, KeyPressEventArgs e)
    {//不調番号８番目
      char kc = e.KeyChar;
      String tx = this.textBoxs1[7].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int wst = int.Parse(this.textBoxs1[7].Text);
        if (wst < 1 || wst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs1[8].Focus();
      }
    }
    private void txtBxWorst9_KeyPress(object sender, KeyPressEventArgs e)
    {//不調番号９番目
      char kc = e.KeyChar;
      String tx = this.textBoxs1[8].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int wst = int.Parse(this.textBoxs1[8].Text);
        if (wst < 1 || wst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        // The handler for index 8 sends focus back to index 0, so repeated Enter cycles through
        // indices 0 to 8.
        this.textBoxs1[0].Focus();
      }
    }
    private void txtBxBest1_KeyPress(object sender, KeyPressEventArgs e)
    {//好調番号１番目
      char kc = e.KeyChar;
      // The textBoxs2 handlers follow the same pattern over indices 0 to 4, with the same 1 to 43
      // range.
      String tx = this.textBoxs2[0].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int bst = int.Parse(this.textBoxs2[0].Text);
        if (bst < 1 || bst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs2[1].Focus();
      }
    }
    private void txtBxBest2_KeyPress(object sender, KeyPressEventArgs e)
    {//好調番号２番目
      char kc = e.KeyChar;
      String tx = this.textBoxs2[1].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int bst = int.Parse(this.textBoxs2[1].Text);
        if (bst < 1 || bst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs2[2].Focus();
      }
    }
    private void txtBxBest3_KeyPress(object sender, KeyPressEventArgs e)
    {//好調番号３番目
      char kc = e.KeyChar;
      String tx = this.textBoxs2[2].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int bst = int.Parse(this.textBoxs2[2].Text);
        if (bst < 1 || bst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs2[3].Focus();
      }
    }
    private void txtBxBest4_KeyPress(object sender, KeyPressEventArgs e)
    {//好調番号４番目
      char kc = e.KeyChar;
      String tx = this.textBoxs2[3].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int bst = int.Parse(this.textBoxs2[3].Text);
        if (bst < 1 || bst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        this.textBoxs2[4].Focus();
      }
    }
    private void txtBxBest5_KeyPress(object sender, KeyPressEventArgs e)
    {//好調番号５番目
      char kc = e.KeyChar;
      String tx = this.textBoxs2[4].Text;
      if (!check_PressKey(kc, tx))
      {//テンキー以外の数字キーの場合
        e.Handled = true;//この時点で処理中断する
        return;
      }
      if (kc == 13)
      {//Enterキーが押された場合
        int bst = int.Parse(this.textBoxs2[4].Text);
        if (bst < 1 || bst > 43)
        {
          MessageBox.Show("入力数字は[１～４３]の範囲で入力");
          return;
        }
        // Enter in the fifth box wraps focus back to the first.
        this.textBoxs2[0].Focus();
      }
    }
    private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
    {//人気番号リスト選択時
      // With nothing selected the label is emptied rather than showing a count of zero.
      if (this.listBox1.SelectedItems.Count == 0)
      {//選択がない場合
        this.label16.Text = "";
        return;
      }
      // For example, three selected items give "選択数：3".
      this.label16.Text = "選択数：" + this.listBox1.SelectedItems.Count;      
    }
    private void btnAnalyze_Click(object sender, EventArgs e)
    {//当選番号入力画面表示
      // Show is modeless, so Form1 stays usable while hitForm is open. The Closed subscription is
      // the only place where the refresh below is triggered.
      hitForm hit = new hitForm();
      hit.Closed += new EventHandler(hitForm_Closed);
      hit.Show();
    }
    private void hitForm_Closed(object sender, EventArgs e)
    {//当選番号入力終了
      // bighit_load runs first, then appercount and noapper10. The refresh happens every time the
      // window closes, however it was closed.
      bighit_load();
      this.appercount();
      this.noapper10();
    }
    private void btnhelp_Click(object sender, EventArgs e)
    {//ヘルプボタン
      // The help file is expected next to the executable. StartupPath has no trailing separator,
      // hence the leading backslash added below.
      String file = Application.StartupPath;
      file += "\\loto6Help.chm";
      Help.ShowHelp(this, file);
    }
    private void ヘルプToolStripMenuItem_Click(object sender, EventArgs e)
    {//夢番号作成ヘルプ
      String file = Application.StartupPath;
      file += "\\loto6Help.chm";
      // KeywordIndex opens the help index at the given keyword. This menu item and the next one
      // open the same keyword.
      Help.ShowHelp(this, file, HelpNavigator.KeywordIndex, "印刷");
    }
    private void ヘルプToolStripMenuItem1_Click(object sender, EventArgs e)
    {//実験室ヘルプ
      String file = Application.StartupPath;
      file += "\\loto6Help.chm";
      Help.ShowHelp(this, file, HelpNavigator.KeywordIndex, "印刷");
    }
    private void herupuToolStripMenuItem_Click(object sender, EventArgs e)
    {//表計算ヘルプ
      String file = Application.StartupPath;
      file += "\\loto6Help.chm";
      // Same help file, opened at a different keyword.
      Help.ShowHelp(this, file, HelpNavigator.KeywordIndex, "Excelへ出力");
    }
    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {//ファイル保存
      // When listBox2 is empty, no dialog is shown and no file is written.
      if (listBox2.Items.Count == 0)
      {//リストにデータがない場合
        MessageBox.Show("保存するデータがありません");
        return;
      }
      {
        // Personal resolves to the user's documents folder.
        saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        saveFileDialog1.Filter = "ＬＯＴＯ６ファイル(*.lt6)|*.lt6";
        saveFileDialog1.FilterIndex = 0;

        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          // The StreamWriter is created with append set to false, so an existing file with this
          // name is overwritten.
          String fileName = saveFileDialog1.FileName;
          //文字コードを取得する
          Encoding enc =
              Encoding.GetEncoding("Shift_JIS");
          //新しくファイルを作成する
          System.IO.StreamWriter sr =
              new System.IO.StreamWriter(fileName, false, enc);
          //ListBox2の内容を書き込む
          foreach (string str in listBox2.Items)
          {
            // Each item is cast to string and written as its own line. Lines produced by loading
            // end with a comma, which the loader tolerates because it reads only the first six
            // fields.
            sr.WriteLine(str);
          }
          //閉じる
          sr.Close();
        }
      }
    }
    private void toolStripMenuItem2_Click(object sender, EventArgs e)
    {//ファイル読み込み
      // All four filters share one dialog; the lt6, txt and csv choices only narrow the listing,
      // and every file is parsed the same way.
      openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      openFileDialog1.Filter = "ＬＯＴＯ６ファイル(*.lt6)|*.lt6|テキストファイル(*.txt)|*.txt|"
                            + "ＣＳＶファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
      openFileDialog1.FilterIndex = 0;
      //ダイアログを表示する
      if (openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        String file = openFileDialog1.FileName;
        String lineLot;
        String[] fields;
        int intLot;
        int[] suuiti = new int[6];
        List<String> fostrList = new List<String>();
        // Without an explicit encoding StreamReader defaults to UTF-8. The saved lines hold only
        // digits and commas, which have the same bytes in Shift_JIS.
        StreamReader sr = new StreamReader(file);
        {
          try
          {
            while ((lineLot = sr.ReadLine()) != null)
            {
              // Each line must hold at least six numbers separated by a single comma or a single
              // space. Split keeps empty entries, so "1, 2" or a blank line yields an empty field
              // that int.Parse rejects with FormatException. A line with fewer than six fields
              // ends in the general catch.
              lineLot = lineLot.Trim();
              fields = lineLot.Split(new char[] { ',', ' ' });
              // Fields after the sixth are ignored, so the trailing comma written by the save
              // handler produces an empty seventh field that is never parsed.
              for (intLot = 0; intLot < 6; intLot++)
              {
                suuiti[intLot] = int.Parse(fields[intLot]);
                // Any value outside 1 to 43 throws ApplicationException, which stops the whole
                // load, not just this line.
                if (1 > suuiti[intLot] || 43 < suuiti[intLot])
                {//suuitiの数値が範囲外の場合
                  throw new System.ApplicationException("数値の範囲が適切でありません");
                }
              }
              // suuiti is reused for every line, but all six slots are overwritten before sorting,
              // so no value carries over. For example, "43 7 12 1 30 5" becomes "1,5,7,12,30,43,".
              Array.Sort(suuiti);
              fostrList.Add(string.Format("{0},{1},{2},{3},{4},{5},", suuiti[0], suuiti[1], suuiti[2], suuiti[3], suuiti[4], suuiti[5]));
            }//ファイルのデータが最後まで実行される
            // The form is changed only after every line has parsed, so a failing file leaves
            // listBox1 and listBox2 as they were.
            this.textBox2.Visible = false;
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            var strings = new string[fostrList.Count];
            fostrList.CopyTo(strings);
            listBox2.Items.AddRange(strings);
            sr.Close();
            // Shows how many lines were loaded; for example, ten lines give "選択数は10組".
            this.label14.Text = string.Format("選択数は{0}組", listBox2.Items.Count);//読み込んだ数
          }
          catch (FormatException fex)
          {
            MessageBox.Show(fex.Message + "\n\r 読込を中止します。 ", "読込エラー情報",
            MessageBoxButtons.OK,
            MessageBoxIcon.Hand);
          }
          catch (ApplicationException aex)
          {
            MessageBox.Show(aex.Message + "\n\r 読込を中止します。 ", "読込エラー情報",
            MessageBoxButtons.OK,
            MessageBoxIcon.Hand);
          }
          catch
          {
            MessageBox.Show("読込に失敗しました。\n\r 読込を中止します。 ", "読込エラー情報",
            MessageBoxButtons.OK,
            MessageBoxIcon.Hand);
          }
          finally
          {
            // The finally block closes the reader on every path. Closing it again after the Close
            // in the try block has no further effect.
            if (sr != null)
              sr.Close();
          }
        }
      }
    }
    private void toolStripMenuItem3_Click(object sender, EventArgs e)
    {//結果入力
      // The check dialog is not opened while listBox2 has nothing in it.
      if (this.listBox2.Items.Count == 0)
      {//購入番号に番号がない場合
        MessageBox.Show("購入番号表示欄に抽出された番号がありません。");
        return;
      }
      // The list is cleared before refilling, so a second use does not keep the rows from the
      // previous one.
      listdatas.Clear();
      foreach (Object selecteditem in listBox2.Items)
      {
        listdatas.Add(selecteditem.ToString());
      }
      {
        CheckWinDialog CheckWin = new CheckWinDialog();
        this.listBox2.Select();
        // ShowDialog is modal, so this handler does not return until the dialog is closed.
        CheckWin.ShowDialog();
      }
    }
    private void toolStripMenuItem4_Click(object sender, EventArgs e)
    {//活用方法
      LotChance lotChance = new LotChance();
      lotChance.ShowDialog();
    }
    private void ヘルプToolStripMenuItem2_Click(object sender, EventArgs e)
    {//分析詳細ヘルプ
      String file = Application.StartupPath;
      file += "\\loto6Help.chm";
      Help.ShowHelp(this, file, HelpNavigator.KeywordIndex, "分析資料詳細");
    }
    private void textBox3_Click(object sender, EventArgs e)
    {
      // Clicking the box hides it; the load handler hides textBox2 in the same way once a file has
      // been read.
      this.textBox3.Visible = false;
    }

    private void textBox2_Click(object sender, EventArgs e)
    {
      this.textBox2.Visible = false;
    }

    private void textBox3_TextChanged(object sender, EventArgs e)
    {

    }

    private void ライセンスキー購入ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Process.Start with a web address hands it to the shell, which normally opens the page in
      // the default browser.
      System.Diagnostics.Process.Start("https://sw.vector.co.jp/swreg/step1.reserve?srno=YOUR_PRODUCT_ID");
    }

    private void toolStripMenuItem5_Click(object sender, EventArgs e)
    {
      // Opens a web page through the shell in the same way.
      System.Diagnostics.Process.Start("http://www.selrovan.example/index/selrovan.htm");
    }
  }
}
