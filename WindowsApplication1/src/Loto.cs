using System;

namespace WindowsApplication1
{
    /// <summary>
    /// 過去の抽選結果１回分
    /// </summary>
    public class Loto
    {
        public int Kai { get; set; }    // 回数
        public int I1 { get; set; }     // 本数字１
        public int I2 { get; set; }     // 本数字２
        public int I3 { get; set; }     // 本数字３
        public int I4 { get; set; }     // 本数字４
        public int I5 { get; set; }     // 本数字５
        public int I6 { get; set; }     // 本数字６
        public int Ib { get; set; }     // ボーナス数字
    }
}
