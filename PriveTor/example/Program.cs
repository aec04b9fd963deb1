/*
 * Calls methods of Pass with fixed sample inputs and prints each result to the console. The
 * whatuser call is wrapped so that its exception is printed by type name and message instead of
 * ending the run. The Encrypt result is decrypted again with the same key so that the input and
 * output can be compared.
 */
using System;

namespace PriveTor.Example
{
    // PriveTor.Pass の使用例：呼び出し側と同じように呼び、戻り値を表示する
    // ConfiramText、ConfiramKye はメッセージボックスを表示する（OKで閉じる）
    class Program
    {
        [STAThread]
        static void Main()
        {
            // 入力欄の確認（空欄あり → false、4文字×5 → true）
            Console.WriteLine("ConfiramText(空欄あり): " + Pass.ConfiramText("AB12", "", "CD34", "EF56", "GH78"));
            Console.WriteLine("ConfiramText(4文字×5): " + Pass.ConfiramText("AB12", "CD34", "EF56", "GH78", "IJ90"));

            // ライセンスキーの確認（誤ったキー → false）
            Console.WriteLine("ConfiramKye(誤ったキー): " + Pass.ConfiramKye("AB12", "CD34", "EF56", "GH78", "IJ90"));

            // 利用者の確認（キーファイル testnew.tan がないので例外）
            try
            {
                Console.WriteLine("whatuser: " + Pass.whatuser());
            }
            catch (Exception ex)
            {
                Console.WriteLine("whatuser: " + ex.GetType().Name + ": " + ex.Message);
            }

            // 暗号化と復号化（この例の文字列とキー）
            byte[] data = Pass.Encrypt("LOTO6 サンプル", "example-key");
            // The encrypted bytes are shown as Base64 because raw bytes are not printable text.
            Console.WriteLine("Encrypt: " + Convert.ToBase64String(data));
            Console.WriteLine("DecryptString: " + Pass.DecryptString(data, "example-key"));
        }
    }
}
