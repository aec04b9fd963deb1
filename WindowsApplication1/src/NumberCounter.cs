/*
 * Holds a number's text together with its count and orders instances by the count alone. Instances
 * with equal counts compare as 0, whatever their Figure.
 */
using System;

namespace WindowsApplication1
{
    /// <summary>
    /// 数字とその出現回数。出現回数で比較するので、Sort() で出現回数の少ない順に並ぶ。
    /// </summary>
    public class NumberCounter : IComparable<NumberCounter>
    {
        private int count;

        public NumberCounter(string figure, int count)
        {
            Figure = figure;
            this.count = count;
        }

        // 数字
        public string Figure { get; private set; }

        // 出現回数で比較
        public int CompareTo(NumberCounter other)
        {
            return count.CompareTo(other.count);
        }
    }
}
