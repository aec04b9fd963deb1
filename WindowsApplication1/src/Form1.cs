/*
 * Declares the state of a Windows Forms main window: its controls, menus, print documents and
 * dialogs, two background workers, a data set with its binding source and table adapter, and plain
 * counters, flags and strings. Dispose cleans up on teardown: the components container is disposed
 * first, then the base form. Fields with no initializer start at the C# defaults of 0, false or
 * null until some method assigns them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Security;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Drawing.Printing;

namespace WindowsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The container that Dispose releases. It can be null, which is why Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Each control field is only a reference. It stays null until it is assigned, so reading
        /// one before then throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox ckMinMax;
        private System.Windows.Forms.CheckBox ckTriple;
        private System.Windows.Forms.CheckBox ckBigHit;
        private System.Windows.Forms.CheckBox ckEvenOdd;
        private System.Windows.Forms.CheckBox ckRateMinMax;
        private System.Windows.Forms.CheckBox ckRepeate;
        private System.Windows.Forms.CheckBox ckToal;
        private System.Windows.Forms.CheckBox ckDouble;
        private System.Windows.Forms.TextBox txtMin1;
        private System.Windows.Forms.TextBox txtMin2;
        private System.Windows.Forms.TextBox txtMin3;
        private System.Windows.Forms.TextBox txtMin4;
        private System.Windows.Forms.TextBox txtMin5;
        private System.Windows.Forms.TextBox txtMin6;
        private System.Windows.Forms.TextBox txtMax1;
        private System.Windows.Forms.TextBox txtMax2;
        private System.Windows.Forms.TextBox txtMax3;
        private System.Windows.Forms.TextBox txtMax4;
        private System.Windows.Forms.TextBox txtMax5;
        private System.Windows.Forms.TextBox txtMax6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtMinEven;
        private System.Windows.Forms.TextBox txtMinLarge;
        private System.Windows.Forms.TextBox txtMaxEven;
        private System.Windows.Forms.TextBox txtMaxLarge;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMinToal;
        private System.Windows.Forms.TextBox txtMaxToal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cKFig;
        private System.Windows.Forms.CheckBox ckSameNo;
        /// <summary>
        /// Three separate PrintDocument fields are declared here and below at printDocument2 and
        /// printDocument3. Each is its own object with its own settings.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button btnRadm;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnRadm2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.PrintDialog printDialog2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtlabel;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnLast;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog2;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 印刷位置調整ToolStripMenuItem;
        private System.Windows.Forms.Button btnshtprint;
        private System.Windows.Forms.Button btnExcel;

        /// <summary>
        /// A public field, so code outside the form can read or change it. It starts at 23 and no
        /// method shown here changes it.
        /// </summary>
        public int combcount = 23;

        private System.Windows.Forms.Button btnhelp;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem ヘッドラインの編集ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem 表題の編集ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip5;
        private System.Windows.Forms.ToolStripMenuItem バーション情報ToolStripMenuItem1;
        private System.Windows.Forms.CheckBox ckWorst9;
        /// <summary>
        /// These three TextBox arrays have no initializer. They are null until an array is
        /// assigned, so indexing them earlier throws.
        /// </summary>
        private System.Windows.Forms.TextBox[] textBoxs1 ;
        private System.Windows.Forms.TextBox[] textBoxs2 ;
        private System.Windows.Forms.TextBox[] textBoxs3;
        private System.Windows.Forms.TextBox txtBxWorst1;
        private System.Windows.Forms.TextBox txtBxWorst2;
        private System.Windows.Forms.TextBox txtBxWorst3;
        private System.Windows.Forms.TextBox txtBxWorst4;
        private System.Windows.Forms.TextBox txtBxWorst5;
        private System.Windows.Forms.TextBox txtBxWorst6;
        private System.Windows.Forms.TextBox txtBxWorst7;
        private System.Windows.Forms.TextBox txtBxWorst8;
        private System.Windows.Forms.TextBox txtBxWorst9;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox ckBest5;
        private System.Windows.Forms.TextBox txtBxBest1;
        private System.Windows.Forms.TextBox txtBxBest2;
        private System.Windows.Forms.TextBox txtBxBest3;
        private System.Windows.Forms.TextBox txtBxBest4;
        private System.Windows.Forms.TextBox txtBxBest5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnAnalyze;
        private System.Windows.Forms.TextBox txtBxBest9;
        private System.Windows.Forms.TextBox txtBxBest8;
        private System.Windows.Forms.TextBox txtBxBest7;
        private System.Windows.Forms.TextBox txtBxBest6;
        private System.Windows.Forms.CheckBox ckDvs3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtdvs3;
        private System.Windows.Forms.TextBox txtdvs2;
        private System.Windows.Forms.TextBox txtdvs1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtnoapp9;
        private System.Windows.Forms.TextBox txtnoapp8;
        private System.Windows.Forms.TextBox txtnoapp7;
        private System.Windows.Forms.TextBox txtnoapp6;
        private System.Windows.Forms.TextBox txtnoapp5;
        private System.Windows.Forms.TextBox txtnoapp4;
        private System.Windows.Forms.TextBox txtnoapp3;
        private System.Windows.Forms.TextBox txtnoapp2;
        private System.Windows.Forms.TextBox txtnoapp1;
        private System.Windows.Forms.CheckBox cknoapper;
        private System.Windows.Forms.CheckBox ckcoldcnt;
        private System.Windows.Forms.TextBox txtBoxcold;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TextBox textBox2;

        private System.Drawing.Printing.PrintDocument printDocument3;
        private System.Windows.Forms.ToolStripMenuItem テスト印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private System.Windows.Forms.TextBox txtnoapp15;
        private System.Windows.Forms.TextBox txtnoapp14;
        private System.Windows.Forms.TextBox txtnoapp13;
        private System.Windows.Forms.TextBox txtnoapp12;
        private System.Windows.Forms.TextBox txtnoapp11;
        private System.Windows.Forms.TextBox txtnoapp10;
        /// <summary>
        /// Declared internal rather than private, so any class in this assembly can reach this
        /// control directly.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.ToolStripMenuItem herupuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// The data set, binding source and table adapter are public. Other classes can use them to
        /// read or change the form's bound data.
        /// </summary>
        public LOTO6AnalyzeDataSet lOTO6AnalyzeDataSet;
        public System.Windows.Forms.BindingSource bindingSource1;
        public LOTO6AnalyzeDataSetTableAdapters.loto6TableAdapter loto6TableAdapter;

        private loto6pagesetup pagesetup1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip6;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.ToolStripMenuItem ライセンスキー購入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;

        /// <summary>
        /// This field and the others without an initializer below hold 0, false or null until a
        /// method sets them.
        /// </summary>
        int cmbcnt;

        int bonanzackcnt;

        string txtPositionText;

        bool editflag;

        int currentPage;
        /// <summary>
        /// Null until an array is assigned. Code that reads it must run after that assignment.
        /// </summary>
        long[] ltcopy;

        long hit1;
        long hit2;
        long hit3;
        int txtcoldno;
        /// <summary>
        /// The explicit false and 0 are the same values these fields would get by default.
        /// </summary>
        bool bltcn = false;
        long coldnumber = 0;
        int EvenMin;
        int EvenMax;
        int MinLarge;
        int MaxLarge;
        int txtbxdv1;
        int txtbxdv2;
        int txtbxdv3;
        bool bldv1;
        bool bldv2;
        bool bldv3;
        /// <summary>
        /// Public PageSettings, so other classes can set page layout on the form. It is null until
        /// assigned.
        /// </summary>
        public System.Drawing.Printing.PageSettings pagesetting1;

        int pcnt;

        string[] stlstbox;
        string st;
        string headline;
        int pagescnt;
        int pcnt2;
        int page;
        string Excelheadline;

        /// <summary>
        /// disposing is true when reached through Dispose() and false when reached through the
        /// finalizer. Only the true case may touch other managed objects such as the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skipped on the finalizer path, because by then the container and its components may
            // already have been finalized. Also skipped when no container was ever created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs last so the form's own window handle and child controls are released after the
            // components. The base class tracks disposal, so a repeated call does no harm.
            base.Dispose(disposing);
        }
    }
}
