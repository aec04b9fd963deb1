/*
 * Keeps the user's form choices, numeric limits, print headings and window placement as named
 * settings, along with one read-only database connection string. Each property is a typed wrapper
 * over the base class's string-keyed indexer: a get casts the stored object back to the property's
 * type, and a set stores the new value under the same key. A value comes from what was saved, if
 * anything was, and otherwise from the text in its DefaultSettingValue attribute, converted to the
 * property's type. Assignments stay in memory until Save is called on the instance, normally
 * Default, and Reload throws away unsaved changes.
 */
namespace WindowsApplication1.Properties {
    /// <summary>
    /// Sealed and internal, so the only settings that exist are the properties declared below, and
    /// only this assembly can reach them. The base class finds each setting by reflecting over
    /// these properties and their attributes, not through any list kept here.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Wrapped by Synchronized so every read and write through Default is serialised by a lock,
        /// which lets timer or worker threads touch settings alongside the UI thread. Code that
        /// builds its own Settings with the public constructor gets an unsynchronised copy with
        /// separate in-memory values, and a Save on one copy can overwrite what the other saved.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Public because the settings infrastructure needs a parameterless constructor. Normal
        /// access should go through Default.
        /// </summary>
        public Settings() {}
        
        /// <summary>
        /// The static initializer builds the instance before first use, so this never returns null.
        /// Every call returns the same object, so one form sees another form's in-memory changes
        /// right away, even before Save.
        /// </summary>
        public static Settings Default {
            get {
                // The lock in the synchronised wrapper covers a single read or write. A toggle
                // such as Default.ckToal = !Default.ckToal takes it twice, so two threads toggling
                // at once can lose one of the updates.
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat these accessors as outside user code, so
        /// stepping into a settings read goes past them. Each user-scoped setting is stored per
        /// user account, so one user's choice does not reach another account.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckToal {
            get {
                // The indexer returns object and this cast unboxes it. That works because the base
                // class holds the value as a bool, converted from the attribute text "False" when
                // nothing was saved.
                return ((bool)(this["ckToal"]));
            }
            set {
                // Before the value is stored, the base class raises SettingChanging, and a handler
                // that sets Cancel keeps the old value. Otherwise the boxed value replaces the old
                // one in memory only, and disk is untouched until Save.
                this["ckToal"] = value;
            }
        }
        
        /// <summary>
        /// Same flag pattern as ckToal: false until assigned, and kept under its own key, so it
        /// changes independently of the other flags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckMinMax {
            get {
                return ((bool)(this["ckMinMax"]));
            }
            set {
                this["ckMinMax"] = value;
            }
        }
        
        /// <summary>
        /// False by default. Because each read goes through the synchronised indexer, reading
        /// several flags in a row can see a mix of values if another thread saves or reloads in
        /// between.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckTriple {
            get {
                return ((bool)(this["ckTriple"]));
            }
            set {
                this["ckTriple"] = value;
            }
        }
        
        /// <summary>
        /// False by default. It is read and written under the key text "ckDouble" exactly as
        /// written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckDouble {
            get {
                return ((bool)(this["ckDouble"]));
            }
            set {
                this["ckDouble"] = value;
            }
        }
        
        /// <summary>
        /// Key "ckRepeate" is used exactly as written. Any other spelling in code or in a saved
        /// file is a different key and is not matched to this property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckRepeate {
            get {
                return ((bool)(this["ckRepeate"]));
            }
            set {
                this["ckRepeate"] = value;
            }
        }
        
        /// <summary>
        /// False by default. It is a separate key from every other flag, so setting it true changes
        /// nothing else here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckBigHit {
            get {
                return ((bool)(this["ckBigHit"]));
            }
            set {
                this["ckBigHit"] = value;
            }
        }
        
        /// <summary>
        /// The key keeps the capital K of the property name, and the getter and setter both use
        /// that same text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cKFig {
            get {
                return ((bool)(this["cKFig"]));
            }
            set {
                this["cKFig"] = value;
            }
        }
        
        /// <summary>
        /// False by default, like every bool here except pageSetupDialog1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckEvenOdd {
            get {
                return ((bool)(this["ckEvenOdd"]));
            }
            set {
                this["ckEvenOdd"] = value;
            }
        }
        
        /// <summary>
        /// False by default. It is stored separately from ckMinMax even though the two names
        /// overlap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckRateMinMax {
            get {
                return ((bool)(this["ckRateMinMax"]));
            }
            set {
                this["ckRateMinMax"] = value;
            }
        }
        
        /// <summary>
        /// False by default. A Reset call on the instance sets it back to false, along with every
        /// other user-scoped value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckSameNo {
            get {
                return ((bool)(this["ckSameNo"]));
            }
            set {
                this["ckSameNo"] = value;
            }
        }
        
        /// <summary>
        /// The four groupBox flags are declared in the order 2, 1, 3, 4. Declaration order has no
        /// effect, because each one is found by its own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool groupBox2 {
            get {
                return ((bool)(this["groupBox2"]));
            }
            set {
                this["groupBox2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool groupBox1 {
            get {
                return ((bool)(this["groupBox1"]));
            }
            set {
                this["groupBox1"] = value;
            }
        }
        
        /// <summary>
        /// False by default. It follows the same pattern as groupBox1 and groupBox2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool groupBox3 {
            get {
                return ((bool)(this["groupBox3"]));
            }
            set {
                this["groupBox3"] = value;
            }
        }
        
        /// <summary>
        /// False by default. It is the last of the four groupBox flags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool groupBox4 {
            get {
                return ((bool)(this["groupBox4"]));
            }
            set {
                this["groupBox4"] = value;
            }
        }
        
        /// <summary>
        /// The only bool setting here whose default text is "True", so it starts out set for a user
        /// who has saved nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool pageSetupDialog1 {
            get {
                return ((bool)(this["pageSetupDialog1"]));
            }
            set {
                this["pageSetupDialog1"] = value;
            }
        }
        
        /// <summary>
        /// Point is a struct, so the getter returns a copy. Changing X on the result leaves the
        /// setting as it was; assign a whole new Point instead. The default text "0, 0" converts to
        /// the origin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point MFormLoc {
            get {
                return ((global::System.Drawing.Point)(this["MFormLoc"]));
            }
            set {
                this["MFormLoc"] = value;
            }
        }
        
        /// <summary>
        /// Size is also a struct and returns a copy in the same way. The default text "0, 0"
        /// converts to a Size of width 0 and height 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size MFormMax {
            get {
                return ((global::System.Drawing.Size)(this["MFormMax"]));
            }
            set {
                this["MFormMax"] = value;
            }
        }
        
        /// <summary>
        /// The default text "0" converts to 0m. The value is a decimal, so code that copies it into
        /// an int needs an explicit cast, and that cast drops any fraction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal numericUpDown1 {
            get {
                return ((decimal)(this["numericUpDown1"]));
            }
            set {
                this["numericUpDown1"] = value;
            }
        }
        
        /// <summary>
        /// The default text "15" converts to 15m. UPDown2 has the same default under a different
        /// key, so changing one does not change the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public decimal numericUpDown2 {
            get {
                return ((decimal)(this["numericUpDown2"]));
            }
            set {
                this["numericUpDown2"] = value;
            }
        }
        
        /// <summary>
        /// A text setting. Whatever string is assigned is stored and returned as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string txtBox1text {
            get {
                return ((string)(this["txtBox1text"]));
            }
            set {
                this["txtBox1text"] = value;
            }
        }
        
        /// <summary>
        /// The default text "86" is kept as a string, not a number, so callers must parse it. Text
        /// a user typed that is not a number is still saved and read back unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("86")]
        public string txtMinToal {
            get {
                return ((string)(this["txtMinToal"]));
            }
            set {
                this["txtMinToal"] = value;
            }
        }
        
        /// <summary>
        /// Pairs with txtMinToal, and the defaults give the range 86 to 182. Nothing in this class
        /// checks that the minimum stays at or below the maximum.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("182")]
        public string txtMaxToal {
            get {
                return ((string)(this["txtMaxToal"]));
            }
            set {
                this["txtMaxToal"] = value;
            }
        }
        
        /// <summary>
        /// First of six min/max string pairs. The default pairs are 1–18, 4–26, 8–30, 12–36, 18–40
        /// and 28–43, so each default minimum is below its maximum and both bounds rise from pair 1
        /// to pair 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string txtMin1 {
            get {
                return ((string)(this["txtMin1"]));
            }
            set {
                this["txtMin1"] = value;
            }
        }
        
        /// <summary>
        /// Default "18", the upper end of the first pair, which runs from 1 to 18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("18")]
        public string txtMax1 {
            get {
                return ((string)(this["txtMax1"]));
            }
            set {
                this["txtMax1"] = value;
            }
        }
        
        /// <summary>
        /// Default "4". The second pair runs from 4 to 26.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public string txtMin2 {
            get {
                return ((string)(this["txtMin2"]));
            }
            set {
                this["txtMin2"] = value;
            }
        }
        
        /// <summary>
        /// Default "26", the upper end of the second pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("26")]
        public string txtMax2 {
            get {
                return ((string)(this["txtMax2"]));
            }
            set {
                this["txtMax2"] = value;
            }
        }
        
        /// <summary>
        /// Default "8". The third pair runs from 8 to 30.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public string txtMin3 {
            get {
                return ((string)(this["txtMin3"]));
            }
            set {
                this["txtMin3"] = value;
            }
        }
        
        /// <summary>
        /// Default "30", the upper end of the third pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string txtMax3 {
            get {
                return ((string)(this["txtMax3"]));
            }
            set {
                this["txtMax3"] = value;
            }
        }
        
        /// <summary>
        /// Default "12". The fourth pair runs from 12 to 36.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public string txtMin4 {
            get {
                return ((string)(this["txtMin4"]));
            }
            set {
                this["txtMin4"] = value;
            }
        }
        
        /// <summary>
        /// Default "36", the upper end of the fourth pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("36")]
        public string txtMax4 {
            get {
                return ((string)(this["txtMax4"]));
            }
            set {
                this["txtMax4"] = value;
            }
        }
        
        /// <summary>
        /// Default "18", the same text as txtMax1 but under a separate key. The fifth pair runs
        /// from 18 to 40.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("18")]
        public string txtMin5 {
            get {
                return ((string)(this["txtMin5"]));
            }
            set {
                this["txtMin5"] = value;
            }
        }
        
        /// <summary>
        /// Default "40", the upper end of the fifth pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public string txtMax5 {
            get {
                return ((string)(this["txtMax5"]));
            }
            set {
                this["txtMax5"] = value;
            }
        }
        
        /// <summary>
        /// Default "28". The sixth pair runs from 28 to 43.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28")]
        public string txtMin6 {
            get {
                return ((string)(this["txtMin6"]));
            }
            set {
                this["txtMin6"] = value;
            }
        }
        
        /// <summary>
        /// Default "43", the largest default among the six upper bounds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("43")]
        public string txtMax6 {
            get {
                return ((string)(this["txtMax6"]));
            }
            set {
                this["txtMax6"] = value;
            }
        }
        
        /// <summary>
        /// Default "2", paired with txtMaxEven "4". Both are stored as text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public string txtMinEven {
            get {
                return ((string)(this["txtMinEven"]));
            }
            set {
                this["txtMinEven"] = value;
            }
        }
        
        /// <summary>
        /// Default "4", the upper end of the range 2 to 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public string txtMaxEven {
            get {
                return ((string)(this["txtMaxEven"]));
            }
            set {
                this["txtMaxEven"] = value;
            }
        }
        
        /// <summary>
        /// Has the same defaults as the Even pair, 2 and 4, but under separate keys, so editing one
        /// pair leaves the other as it was.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public string txtMinLarge {
            get {
                return ((string)(this["txtMinLarge"]));
            }
            set {
                this["txtMinLarge"] = value;
            }
        }
        
        /// <summary>
        /// Default "4", the upper end of the range 2 to 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public string txtMaxLarge {
            get {
                return ((string)(this["txtMaxLarge"]));
            }
            set {
                this["txtMaxLarge"] = value;
            }
        }
        
        /// <summary>
        /// An int with default 10. It is separate from LeftMargem, which is a decimal with default
        /// 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int MarginLeft {
            get {
                return ((int)(this["MarginLeft"]));
            }
            set {
                this["MarginLeft"] = value;
            }
        }
        
        /// <summary>
        /// An int with default 78. TopMargem is a separate decimal with default 20; an int converts
        /// to decimal implicitly, but the reverse needs a cast.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("78")]
        public int MarginTop {
            get {
                return ((int)(this["MarginTop"]));
            }
            set {
                this["MarginTop"] = value;
            }
        }
        
        /// <summary>
        /// The default text includes full-width spaces, and these are kept as part of the stored
        /// string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("　LOTO６　グループ購入番号一覧表　　")]
        public string thirdBoxText {
            get {
                return ((string)(this["thirdBoxText"]));
            }
            set {
                this["thirdBoxText"] = value;
            }
        }
        
        /// <summary>
        /// Holds text, not a flag, unlike the bool ckBest. Its default is a non-empty string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("出現回数ベスト５を組入れる")]
        public string ckBest5 {
            get {
                return ((string)(this["ckBest5"]));
            }
            set {
                this["ckBest5"] = value;
            }
        }
        
        /// <summary>
        /// Also holds text, separate from the bool ckWorst.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("出現回数ワースト９を削除")]
        public string ckWorst9 {
            get {
                return ((string)(this["ckWorst9"]));
            }
            set {
                this["ckWorst9"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, stored under a key separate from the string setting ckWorst9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckWorst {
            get {
                return ((bool)(this["ckWorst"]));
            }
            set {
                this["ckWorst"] = value;
            }
        }
        
        /// <summary>
        /// A bool, false by default, stored under a key separate from the string setting ckBest5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckBest {
            get {
                return ((bool)(this["ckBest"]));
            }
            set {
                this["ckBest"] = value;
            }
        }
        
        /// <summary>
        /// Its default differs in spacing from thirdBoxText's default. The two are independent
        /// keys, and editing one does not update the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("　LOTO６グループ    購入番号一覧表　　")]
        public string txtPrintHeadLine {
            get {
                return ((string)(this["txtPrintHeadLine"]));
            }
            set {
                this["txtPrintHeadLine"] = value;
            }
        }
        
        /// <summary>
        /// The property name uses full-width letters, unlike txtBest2, txtBest3 and txtBest5. Code
        /// that spells it with ASCII letters names a different identifier and does not compile
        /// against this property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ｔｘｔBest1 {
            get {
                // Keys are matched by exact string. Renaming a property without renaming its key
                // string here, or the reverse, makes reads fall back to the default and orphans
                // the saved value.
                return ((string)(this["ｔｘｔBest1"]));
            }
            set {
                this["ｔｘｔBest1"] = value;
            }
        }
        
        /// <summary>
        /// A text setting, stored under its own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string txtBest2 {
            get {
                return ((string)(this["txtBest2"]));
            }
            set {
                this["txtBest2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string txtBest3 {
            get {
                return ((string)(this["txtBest3"]));
            }
            set {
                this["txtBest3"] = value;
            }
        }
        
        /// <summary>
        /// The key is "txtBeat4" as written, so code or config using any other spelling refers to a
        /// different key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string txtBeat4 {
            get {
                return ((string)(this["txtBeat4"]));
            }
            set {
                this["txtBeat4"] = value;
            }
        }
        
        /// <summary>
        /// A text setting, stored under its own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string txtBest5 {
            get {
                return ((string)(this["txtBest5"]));
            }
            set {
                this["txtBest5"] = value;
            }
        }
        
        /// <summary>
        /// The default is a non-empty heading text that includes full-width spaces, and it is kept
        /// verbatim.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LOTO６ グループ　EXCEL　当選確認表")]
        public string textBoxfourth {
            get {
                return ((string)(this["textBoxfourth"]));
            }
            set {
                this["textBoxfourth"] = value;
            }
        }
        
        /// <summary>
        /// Application-scoped, so there is no setter and a user's Save never writes it. It changes
        /// only through the application's config file.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\LOTO6Analyze.mdb")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string LOTO6AnalyzeConnectionString {
            // At connection time ADO.NET replaces |DataDirectory| with the application domain's
            // DataDirectory value. For a desktop application that value defaults to the
            // application folder, so the .mdb file is looked for there unless the value is
            // changed.
            get {
                return ((string)(this["LOTO6AnalyzeConnectionString"]));
            }
        }
        
        /// <summary>
        /// False by default. It is stored separately from the other flags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cknoapper {
            get {
                return ((bool)(this["cknoapper"]));
            }
            set {
                this["cknoapper"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string txtdvs1 {
            get {
                return ((string)(this["txtdvs1"]));
            }
            set {
                this["txtdvs1"] = value;
            }
        }
        
        /// <summary>
        /// Default "3", kept as text. txtdvs1 and txtdvs3 are separate keys of the same type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string txtdvs2 {
            get {
                return ((string)(this["txtdvs2"]));
            }
            set {
                this["txtdvs2"] = value;
            }
        }
        
        /// <summary>
        /// Default "2", kept as text. ckcold is its separate bool flag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public string txtBoxcold {
            get {
                return ((string)(this["txtBoxcold"]));
            }
            set {
                this["txtBoxcold"] = value;
            }
        }
        
        /// <summary>
        /// False by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckcold {
            get {
                return ((bool)(this["ckcold"]));
            }
            set {
                this["ckcold"] = value;
            }
        }
        
        /// <summary>
        /// A heading text whose default is non-empty. It is independent of thirdBoxText and
        /// txtPrintHeadLine.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LOTO6グループ 一覧表印刷表題編集")]
        public string txtthirdForm {
            get {
                return ((string)(this["txtthirdForm"]));
            }
            set {
                this["txtthirdForm"] = value;
            }
        }
        
        /// <summary>
        /// A decimal with default 20m. It is separate from the int MarginTop.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal TopMargem {
            get {
                return ((decimal)(this["TopMargem"]));
            }
            set {
                this["TopMargem"] = value;
            }
        }
        
        /// <summary>
        /// A decimal with default 3m. It is separate from the int MarginLeft.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public decimal LeftMargem {
            get {
                return ((decimal)(this["LeftMargem"]));
            }
            set {
                this["LeftMargem"] = value;
            }
        }
        
        /// <summary>
        /// False by default. It shares no storage with txtdvs3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ckDvs3 {
            get {
                return ((bool)(this["ckDvs3"]));
            }
            set {
                this["ckDvs3"] = value;
            }
        }
        
        /// <summary>
        /// The default text "19.8" converts to exactly 19.8m, because decimal stores this fraction
        /// without the rounding a double would introduce.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("19.8")]
        public decimal numerricUpDown4 {
            get {
                return ((decimal)(this["numerricUpDown4"]));
            }
            set {
                this["numerricUpDown4"] = value;
            }
        }
        
        /// <summary>
        /// The default text "2.54" converts to exactly 2.54m.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2.54")]
        public decimal numericUpDown3 {
            get {
                return ((decimal)(this["numericUpDown3"]));
            }
            set {
                this["numericUpDown3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string txtdvs3 {
            get {
                return ((string)(this["txtdvs3"]));
            }
            set {
                this["txtdvs3"] = value;
            }
        }
        
        /// <summary>
        /// The default text "15" converts to 15m, the same default as numericUpDown2 but under its
        /// own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public decimal UPDown2 {
            get {
                return ((decimal)(this["UPDown2"]));
            }
            set {
                this["UPDown2"] = value;
            }
        }
        
        /// <summary>
        /// The default text "0" converts to 0m, the same default as numericUpDown1 but under its
        /// own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal UPDown1 {
            get {
                return ((decimal)(this["UPDown1"]));
            }
            set {
                this["UPDown1"] = value;
            }
        }
    }
}
