/*
 * Provides nCk and the steps to walk every k-of-n bit pattern in increasing order. Start from
 * first(k), step with nextset, and stop once the value reaches last(n).
 */
using System;

namespace WindowsApplication1
{
    /// <summary>
    /// 組合せ計算。組合せは番号の添字をビットで表す（ビットjが立てば j番目の数字を選ぶ）。
    /// </summary>
    public class combine
    {
        // n個からk個を選ぶ組合せ総数 nCk
        public long combination(int n, int k)
        {
            if (k < 0 || k > n)
                return 0;
            long c = 1;
            // 途中の値も組合せ数なので、割り算は毎回割り切れる。
            for (int i = 1; i <= k; i++)
            {
                // For 6 of 43, c goes 38, 741, 9880, 101270, 850668, 6096454.
                c = c * (n - k + i) / i;
            }
            return c;
        }

        // 最初の組合せ：下位kビットが立った値
        public long first(int k)
        {
            return (1L << k) - 1;
        }

        // 終了判定用：ビットnだけが立った値（n個の組合せを越えたことを示す）
        public long last(int n)
        {
            return 1L << n;
        }

        // 立っているビット数が同じで、次に大きい値
        // 例：0111 → 1011 → 1101 → 1110
        public long nextset(long x)
        {
            long smallest = x & -x;              // 一番下の立っているビット
            long ripple = x + smallest;          // 一番下の連続した1の並びを繰り上げる
            long ones = x ^ ripple;              // 変化したビット
            // For x=0111: smallest is 0001, ripple is 1000, and ones is 1111. Shifting gives 0011,
            // and dividing by 1 leaves 0011, so the result is 1011.
            ones = (ones >> 2) / smallest;       // 余った1を下位へ詰める
            return ripple | ones;
        }
    }
}
