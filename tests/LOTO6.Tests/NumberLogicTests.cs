/*
 * Drives a shown Form1 through FormDriver to check how it reads typed numbers, lists combinations
 * and applies each filter rule. The constructor shows the form and clears every condition box, so
 * each test turns on only the rules it needs. Rule helpers pack six numbers into a bit mask and
 * call the form's rule method with it, often after the matching "pre" method has read the rule's
 * text boxes. Dispose closes the form and reloads the bound settings. Tests that add to the shared
 * static draw lists remove those entries again in finally.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace LOTO6.Tests
{
    /// <summary>Entering numbers, 絞込み and the filter rules of Form1 (combine, Loto, NumberCounter).</summary>
    public class NumberLogicTests : IDisposable
    {
        /// <summary>
        /// All of these are unchecked in the constructor, so every test starts with each rule off
        /// and a rule left on cannot change another test's result.
        /// </summary>
        internal static readonly string[] Conditions = { "ckMinMax", "ckTriple", "ckBigHit", "ckEvenOdd", "ckRateMinMax",
            "ckRepeate", "ckToal", "ckDouble", "cKFig", "ckSameNo", "ckWorst9", "ckBest5", "ckDvs3", "cknoapper", "ckcoldcnt" };

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own form.
        /// </summary>
        readonly Form1 f = new Form1();

        public NumberLogicTests()
        {
            // Showing the form raises its Load event, so whatever it does on load has run before a
            // test touches a control.
            f.Show();
            foreach (string c in Conditions) Check(c, false);
        }

        public void Dispose()
        {
            f.Dispose();
            // The boxes are bound to Settings.Default; drop what these tests typed into them.
            ((ApplicationSettingsBase)typeof(Form1).Assembly.GetType("WindowsApplication1.Properties.Settings")
                .GetProperty("Default").GetValue(null)).Reload();
        }

        static long Mask(params int[] numbers)
        {
            long m = 0;
            // Number n sets bit n-1, so Mask(1, 2, 3) is 7 and 43 sets bit 42; the 1L keeps the
            // shift in 64 bits, where an int shift would wrap at 32.
            foreach (int n in numbers) m |= 1L << (n - 1);
            return m;
        }

        void Check(string box, bool on) { FormDriver.Get<CheckBox>(f, box).Checked = on; }
        T Box<T>(string name) { return FormDriver.Get<T>(f, name); }
        string Text(string name) { return Box<Control>(name).Text; }
        void SetText(string name, string text) { Box<Control>(name).Text = text; }
        /// <summary>
        /// Going by the cases below, true marks a combination the rule rejects and false one it
        /// lets through.
        /// </summary>
        bool Rule(string rule, params int[] numbers) { return (bool)FormDriver.Call(f, rule, Mask(numbers)); }

        void PressEnter()
        {
            // The handler is called directly with textBox1 as sender and '\r' as the key, which is
            // the character Enter produces.
            FormDriver.Call(f, "textBox1_KeyPress", Box<TextBox>("textBox1"), new KeyPressEventArgs('\r'));
        }

        List<int> Kazu(params int[] numbers)
        {
            // The form's own list is refilled in place, so whatever a rule method removes from it
            // shows up in the returned reference.
            List<int> kazu = FormDriver.Get<List<int>>(f, "kazu");
            kazu.Clear();
            kazu.AddRange(numbers);
            return kazu;
        }

        // ---- jobs ----

        [Fact]
        public void EnterDropsDuplicatesAndOver43AndShowsCombinationCount()
        {
            // The duplicate 3 and the out-of-range 44 are dropped and the rest sorted, which
            // leaves seven numbers and C(7,6) = 7 combinations.
            SetText("textBox1", "12 3 3 44 1 2 5 7 9");
            PressEnter();
            Assert.Equal(" 1, 2, 3, 5, 7, 9, 12,", Text("textBox1"));
            Assert.Equal("数字7個の総組合数：7組", Text("label13"));
        }

        [Fact]
        public void EnterWithFewerThanSixNumbersAsksForSix()
        {
            // Five numbers cannot make one six-number combination, so label3 asks for six.
            SetText("textBox1", "1 2 3 4 5");
            PressEnter();
            Assert.Equal("６組以上の数値を入力してください", Text("label3"));
        }

        [Fact]
        public void RandomInputEntersDistinctNumbers()
        {
            // Ten distinct numbers give C(10,6) = 210 combinations.
            Box<NumericUpDown>("numericUpDown2").Value = 10;
            FormDriver.Click(f, "btnRadm2_Click");
            // textBox1 shows numbers as " 1, 2," so both commas and spaces are split on.
            int[] numbers = Text("textBox1").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            Assert.Equal(10, numbers.Distinct().Count());
            Assert.All(numbers, n => Assert.InRange(n, 1, 43));
            Assert.Equal("数字10個の総組合数：210組", Text("label13"));
        }

        [Fact]
        public void FilterWithoutConditionsListsEveryCombination()
        {
            SetText("textBox1", "1 2 3 4 5 6 7 8 9 10");
            FormDriver.Click(f, "button4_Click");
            // Waits until button4 is enabled again, which this test takes as the sign that
            // filtering has finished.
            FormDriver.PumpUntil(() => Box<Button>("button4").Enabled);
            ListBox list = Box<ListBox>("listBox1");
            // rows come in lstlon's order, each with its numbers ascending ("1,2,3,4,5,6," first).
            Assert.Equal(210, list.Items.Count);
            Assert.Equal(210, list.Items.Cast<string>().Distinct().Count());
            Assert.All(list.Items.Cast<string>(), row =>
            {
                // A row such as "1,2,3,4,5,6," loses its trailing comma before it is split.
                int[] n = row.TrimEnd(',').Split(',').Select(int.Parse).ToArray();
                Assert.Equal(6, n.Length);
                // Zip pairs each number with the next, so the row must be strictly ascending and
                // lie within 1..10.
                Assert.True(n[0] >= 1 && n[5] <= 10 && n.Zip(n.Skip(1), (a, b) => a < b).All(x => x), row);
            });
            Assert.Contains("1,2,3,4,5,6,", list.Items.Cast<string>());
            Assert.Equal("絞込み組合数：　210組", Text("label3"));
            Assert.Equal("1/1", Text("txtPosition"));
        }

        // ---- rules of the filter ----

        [Fact]
        public void SumRange()
        {
            // amounckpre orders the two bounds into 100–150. Sums inside that band, both ends
            // included, return false, and sums outside it return true.
            Check("ckToal", true);
            SetText("txtMinToal", "150");
            SetText("txtMaxToal", "100");   // reversed bounds are swapped
            FormDriver.Call(f, "amounckpre");
            Assert.True(Rule("amounck", 1, 2, 3, 4, 5, 6));           // 21
            Assert.True(Rule("amounck", 5, 10, 15, 20, 22, 27));      // 99
            Assert.False(Rule("amounck", 5, 10, 15, 20, 22, 28));     // 100
            Assert.False(Rule("amounck", 10, 20, 25, 30, 31, 34));    // 150
            Assert.True(Rule("amounck", 10, 20, 25, 30, 31, 35));     // 151
        }

        [Fact]
        public void PerPositionRanges()
        {
            Check("ckMinMax", true);
            // Every position is first opened to the full 1..43, so only the second position can
            // reject.
            for (int i = 1; i <= 6; i++) { SetText("txtMin" + i, "1"); SetText("txtMax" + i, "43"); }
            SetText("txtMin2", "12");
            // The bounds are reversed, so the second number must stay out of 8..12: 8 and 12
            // return false, and 7 and 13 return true.
            SetText("txtMax2", "8");
            FormDriver.Call(f, "minmaxCheckpre");
            Assert.False(Rule("eachck", 1, 8, 20, 30, 40, 43));
            Assert.False(Rule("eachck", 1, 12, 20, 30, 40, 43));
            Assert.True(Rule("eachck", 1, 7, 20, 30, 40, 43));
            Assert.True(Rule("eachck", 1, 13, 20, 30, 40, 43));
        }

        [Fact]
        public void ThreeInARowTwoPairsAndTwoSkipOnePairs()
        {
            Check("ckTriple", true);
            // Three consecutive numbers return true at both ends of the range (5,6,7 and
            // 41,42,43). Two separate pairs without a run of three return false.
            Assert.True(Rule("tripleck", 5, 6, 7, 20, 30, 40));
            Assert.True(Rule("tripleck", 1, 10, 20, 41, 42, 43));
            Assert.False(Rule("tripleck", 5, 6, 8, 9, 30, 40));

            Check("ckDouble", true);
            // Two pairs of neighbours return true, and so does a run of three (5,6,7). A single
            // pair returns false.
            Assert.True(Rule("Doubleck", 1, 2, 10, 11, 30, 40));
            Assert.True(Rule("Doubleck", 1, 5, 6, 7, 30, 40));
            Assert.True(Rule("Doubleck", 1, 2, 20, 30, 42, 43));
            Assert.False(Rule("Doubleck", 1, 2, 10, 12, 30, 40));

            Check("ckRepeate", true);
            // A run with step two (3,5,7) or two skip-one pairs (3,5 and 10,12) returns true. One
            // skip-one pair alone returns false.
            Assert.True(Rule("Repeateck", 3, 5, 7, 20, 30, 40));
            Assert.True(Rule("Repeateck", 3, 5, 10, 12, 30, 40));
            Assert.False(Rule("Repeateck", 3, 5, 10, 20, 30, 40));
        }

        [Fact]
        public void LastDigitAtMostTwice()
        {
            Check("cKFig", true);
            // A last digit shared by three numbers returns true (3, 13, 23 or 10, 20, 30). Two
            // digits shared twice each return false.
            Assert.True(Rule("figck", 1, 2, 3, 13, 23, 40));
            Assert.True(Rule("figck", 1, 2, 10, 20, 30, 41));
            Assert.False(Rule("figck", 1, 2, 3, 13, 20, 30));
        }

        [Fact]
        public void EvenCountAndLargeCount()
        {
            Check("ckEvenOdd", true);
            SetText("txtMinEven", "2");
            SetText("txtMaxEven", "4");
            FormDriver.Call(f, "EvenOddckpre");
            // With 2–4 even numbers allowed, one even (12) and five evens return true, while two
            // and four evens return false.
            Assert.True(Rule("EvenOddck", 1, 3, 5, 7, 9, 12));
            Assert.False(Rule("EvenOddck", 1, 3, 5, 7, 10, 12));
            Assert.False(Rule("EvenOddck", 2, 4, 6, 8, 9, 11));
            Assert.True(Rule("EvenOddck", 2, 4, 6, 8, 10, 11));

            Check("ckRateMinMax", true);
            SetText("txtMinLarge", "2");
            SetText("txtMaxLarge", "4");
            FormDriver.Call(f, "RateMinMaxckpre");
            // Counting 22 and above as large, one or five large numbers return true, and two or
            // four return false.
            Assert.True(Rule("RateMinMaxck", 1, 2, 3, 4, 21, 22));      // 21 is small
            Assert.False(Rule("RateMinMaxck", 1, 2, 3, 4, 22, 43));
            Assert.False(Rule("RateMinMaxck", 1, 2, 22, 23, 24, 25));
            Assert.True(Rule("RateMinMaxck", 1, 22, 23, 24, 25, 26));
        }

        [Fact]
        public void ThreeBands()
        {
            Check("ckDvs3", true);
            SetText("txtdvs1", "2");
            SetText("txtdvs2", "2");
            SetText("txtdvs3", "2");
            FormDriver.Call(f, "ratioapperpre");
            // The bands are 1–14, 15–29 and 30–43, each limited to 2 here. Two numbers in each
            // band, edges included, pass, and three in any band are rejected.
            Assert.False(Rule("ratioapper", 1, 14, 15, 29, 30, 43));
            Assert.True(Rule("ratioapper", 1, 2, 14, 15, 30, 43));     // three in 1-14
            Assert.True(Rule("ratioapper", 1, 2, 15, 16, 29, 30));     // three in 15-29
            SetText("txtdvs2", "6");
            FormDriver.Call(f, "ratioapperpre");
            // With band two raised to 6, the only failure left is band three holding none of the
            // numbers. Clearing txtdvs3 drops that band's check, so the same set passes.
            Assert.True(Rule("ratioapper", 1, 2, 15, 16, 17, 18));     // 30-43 empty
            SetText("txtdvs3", "");
            FormDriver.Call(f, "ratioapperpre");
            Assert.False(Rule("ratioapper", 1, 2, 15, 16, 17, 18));    // band without a limit is not checked
        }

        [Fact]
        public void ColdNumberLimitAndRemoval()
        {
            Check("ckcoldcnt", true);
            SetText("txtBoxcold", "1");
            // The cold mask is set directly to 1, 2 and 3. With a limit of 1, two cold numbers
            // return true and one returns false. A blank limit returns false even for three.
            FormDriver.Set(f, "coldnumber", Mask(1, 2, 3));
            Assert.True(Rule("coldnumberlimit", 1, 2, 10, 20, 30, 40));
            Assert.False(Rule("coldnumberlimit", 1, 10, 20, 30, 40, 41));
            SetText("txtBoxcold", "");
            Assert.False(Rule("coldnumberlimit", 1, 2, 3, 20, 30, 40));

            Check("cknoapper", true);
            for (int i = 1; i <= 15; i++) SetText("txtnoapp" + i, "");
            SetText("txtnoapp1", "3");
            SetText("txtnoapp2", "5");
            SetText("txtnoapp3", "12");
            List<int> kazu = Kazu(1, 2, 3, 4, 5, 6, 7, 8);
            FormDriver.Call(f, "noapper");
            // 3 and 5 are removed from the list. 12 is not in it and changes nothing, and the
            // blank boxes remove nothing.
            Assert.Equal(new[] { 1, 2, 4, 6, 7, 8 }, kazu);
        }

        [Fact]
        public void PastFirstAndSecondPrizesRemoved()
        {
            Check("ckBigHit", true);
            long first = Form1.firsthit[Form1.firsthit.Count - 1];
            long second = Form1.secondhit[Form1.secondhit.Count - 1];
            // x & (x - 1) clears the lowest set bit, so rest is the last draw less its smallest
            // number.
            long rest = first & (first - 1);   // the last draw without its lowest number
            // Bits 0..42 are tried in order, keeping the first one that adds a new number and
            // gives a mask not found in Form1.lt. The result is five numbers of the last draw plus
            // one other, which returns false.
            long near = Enumerable.Range(0, 43).Select(n => rest | 1L << n).First(m => m != rest && !Form1.lt.Contains(m));
            Assert.True((bool)FormDriver.Call(f, "bonanzack", first));
            Assert.True((bool)FormDriver.Call(f, "bonanzack", second));
            Assert.False((bool)FormDriver.Call(f, "bonanzack", near));
        }

        [Fact]
        public void WorstNineRemovedAndBestNineAdded()
        {
            Check("ckWorst9", true);
            for (int i = 1; i <= 9; i++) SetText("txtBxWorst" + i, "");
            SetText("txtBxWorst1", "3");
            SetText("txtBxWorst2", "20");
            List<int> kazu = Kazu(1, 2, 3, 4, 5, 6, 7);
            FormDriver.Call(f, "worst9");
            // Only 3 is removed, because 20 is not in the list.
            Assert.Equal(new[] { 1, 2, 4, 5, 6, 7 }, kazu);

            Check("ckBest5", true);
            for (int i = 1; i <= 9; i++) SetText("txtBxBest" + i, (i + 6).ToString());
            SetText("textBox1", "1 2 3 4 5 7");
            PressEnter();
            // The best boxes hold 7..15. Enter adds those not already typed (8..15) to the six
            // entered, giving 14 numbers and C(14,6) = 3003.
            Assert.Equal(" 1, 2, 3, 4, 5, 7, 8, 9, 10, 11, 12, 13, 14, 15,", Text("textBox1"));
            Assert.Equal("数字14個の総組合数：3003組", Text("label13"));
        }

        [Fact]
        public void NumbersOfBothLastDrawsRemoved()
        {
            Check("ckSameNo", true);
            // Two draws are appended, so they become the last two. Only 2 and 4 appear in both,
            // and those are the only numbers removed and named.
            Form1.firsthit.Add(Mask(1, 2, 3, 4, 5, 6));
            Form1.firsthit.Add(Mask(2, 4, 10, 11, 12, 13));
            try
            {
                List<int> kazu = Kazu(1, 2, 3, 4, 5, 10);
                FormDriver.Call(f, "triplenom");
                Assert.Equal(new[] { 1, 3, 5, 10 }, kazu);
                Assert.Equal("3回連続同番号となる除去数字：2 4 ", Text("ckSameNo"));
            }
            finally
            {
                // Removing the two added draws restores the static list for later tests that read
                // its last entries.
                Form1.firsthit.RemoveRange(Form1.firsthit.Count - 2, 2);
            }
        }
    }
}
