/*
 * Typed row classes for four tables of a kakeibo DataSet let code read and write cells through
 * named, typed properties instead of untyped column lookups. Each getter takes the cell from the
 * base DataRow indexer, using a column object held by the owning typed table, and casts it to the
 * CLR type. For nullable columns, a failed cast, which is what a DBNull cell produces, is rethrown
 * as StrongTypingException. The paired IsXxxNull and SetXxxNull methods are how callers test for
 * and store database nulls, so callers should test a column that may be empty before reading it.
 * Two row types also expose a parent row through a named DataRelation, so code can walk from a
 * child record up to the record it belongs to.
 */
namespace jp.co.alritor.ocr.ykakeibo {
    public partial class KakeiboDataSet {
        public partial class V_KakeiboTsukibetsuUchiwakeRow : global::System.Data.DataRow {
            /// <summary>
            /// The debugger steps over members with this attribute. The getter reads the
            /// UchiwakeMei text cell. A DBNull there cannot be cast to string, so the
            /// InvalidCastException is replaced by StrongTypingException, and the original is kept
            /// as the inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UchiwakeMei {
                get {
                    try {
                        // The indexer returns object, so this cast is where the stored value must
                        // match the property type. An empty string passes through unchanged; only
                        // DBNull fails.
                        return ((string)(this[this.tableV_KakeiboTsukibetsuUchiwake.UchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message says, in Japanese, that the value of this column in this
                        // table is DBNull. The column name in the text is how a caught exception
                        // tells which cell was empty.
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'UchiwakeMei\' の値は DBNull " +
                                "です。", e);
                    }
                }
                // The value is written through the DataRow indexer, which converts it to the
                // column's DataType. On a row that is attached and Unchanged, the write moves
                // RowState to Modified, so a later adapter update sees the change.
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.UchiwakeMeiColumn] = value;
                }
            }

            /// <summary>
            /// Month1Kingaku through Month12Kingaku all follow this pattern. The cell is unboxed to
            /// decimal, so an empty month throws instead of reading as 0. If a month may be blank,
            /// call IsMonth1KingakuNull (or the matching IsNull method) first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month1Kingaku {
                get {
                    try {
                        // Unboxing needs a boxed decimal, and the column's DataType makes the
                        // stored object that type. DBNull is therefore the case that reaches the
                        // catch.
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month1KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month1Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                // Because decimal cannot hold null, this setter can only store a number.
                // SetMonth1KingakuNull is the way to blank the cell again.
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month1KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month2Kingaku cell is read with the same cast-and-rethrow rule as Month1Kingaku.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month2Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month2KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month2Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                // Writes to the Month2Kingaku cell only. No other amount on the row is touched.
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month2KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month3Kingaku cell, read as decimal. DBNull is reported as StrongTypingException
            /// naming Month3Kingaku.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month3Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month3KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month3Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month3KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month4Kingaku cell, with the same DBNull handling as the other months.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month4Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month4KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month4Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month4KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month5Kingaku cell. An empty cell throws, and zero is a real stored value, so 0
            /// and blank stay distinct.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month5Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month5KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month5Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month5KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month6Kingaku cell, read and written like the other monthly amounts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month6Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month6KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month6Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month6KingakuColumn] = value;
                }
            }

            /// <summary>
            /// FirstTerm is declared between Month6Kingaku and Month7Kingaku but reads the same way
            /// as the monthly amounts: decimal unboxing, with DBNull reported as
            /// StrongTypingException. This property does not work the value out from the months; it
            /// returns what the cell holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FirstTerm {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.FirstTermColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'FirstTerm\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                // Storing FirstTerm does not change Month1Kingaku through Month6Kingaku, and
                // changing those does not change this cell.
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.FirstTermColumn] = value;
                }
            }

            /// <summary>
            /// The Month7Kingaku cell. The months after FirstTerm use the same accessor shape as
            /// those before it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month7Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month7KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month7Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month7KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month8Kingaku cell, with the same cast and exception rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month8Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month8KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month8Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month8KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month9Kingaku cell, read as decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month9Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month9KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month9Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month9KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month10Kingaku cell. The message for two-digit month columns is split at a
            /// different point in the literal, but the joined text has the same form.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month10Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month10KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month10Kingaku\' の値は DBNul" +
                                "l です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month10KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month11Kingaku cell, read and written like the other months.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month11Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month11KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month11Kingaku\' の値は DBNul" +
                                "l です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month11KingakuColumn] = value;
                }
            }

            /// <summary>
            /// The Month12Kingaku cell, the last monthly amount before LastTerm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month12Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.Month12KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'Month12Kingaku\' の値は DBNul" +
                                "l です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.Month12KingakuColumn] = value;
                }
            }

            /// <summary>
            /// LastTerm comes after Month12Kingaku and, like FirstTerm, is a stored decimal that is
            /// not derived here. An empty cell throws StrongTypingException naming LastTerm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LastTerm {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.LastTermColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'LastTerm\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.LastTermColumn] = value;
                }
            }

            /// <summary>
            /// GoukeiKingaku is returned as stored. This property does not add up the month or term
            /// columns, so setting a month through its setter leaves this value as it was unless
            /// something else updates it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GoukeiKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuUchiwake.GoukeiKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'GoukeiKingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.GoukeiKingakuColumn] = value;
                }
            }

            /// <summary>
            /// The relation is looked up by name in the table's ParentRelations, and the DataRow is
            /// asked for the matching parent. GetParentRow returns null when no parent row carries
            /// this row's key values, so callers must handle null. The name string must match the
            /// relation registered in the DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuRow V_KakeiboTsukibetsuRowParent {
                get {
                    return ((V_KakeiboTsukibetsuRow)(this.GetParentRow(this.Table.ParentRelations["V_KakeiboTsukibetsu_V_KakeiboTsukibetsuUchiwake"])));
                }
                // SetParentRow copies the parent's key values into this row's child-side columns
                // of the relation. The link is kept in the data, not as an object reference.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["V_KakeiboTsukibetsu_V_KakeiboTsukibetsuUchiwake"]);
                }
            }

            /// <summary>
            /// IsNull checks whether the cell is DBNull and returns false or true without throwing.
            /// Calling it before a getter avoids the StrongTypingException path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokukubunCodeNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.HimokukubunCodeColumn);
            }

            /// <summary>
            /// Convert.DBNull is DBNull.Value. Assigning it through the indexer is how a column
            /// whose property type cannot hold null is emptied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokukubunCodeNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.HimokukubunCodeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tests the HimokuCode cell for DBNull the same way as the other null checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuCodeNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.HimokuCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuCodeNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.HimokuCodeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when UchiwakeMei holds DBNull. An empty string counts as a value, so this
            /// returns false for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUchiwakeMeiNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.UchiwakeMeiColumn);
            }

            /// <summary>
            /// Stores DBNull in UchiwakeMei, which differs from assigning an empty string through
            /// the property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUchiwakeMeiNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.UchiwakeMeiColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Test this before reading Month1Kingaku when a month may have no amount. The same
            /// pairing holds for every monthly column below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth1KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month1KingakuColumn);
            }

            /// <summary>
            /// Blanks Month1Kingaku. A later read of Month1Kingaku will throw until a decimal is
            /// stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth1KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month1KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth2KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month2KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth2KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month2KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth3KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month3KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth3KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month3KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth4KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month4KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth4KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month4KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth5KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month5KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth5KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month5KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth6KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month6KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth6KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month6KingakuColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for FirstTerm. The term columns can be empty independently of the month
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstTermNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.FirstTermColumn);
            }

            /// <summary>
            /// Blanks FirstTerm without touching any monthly amount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstTermNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.FirstTermColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth7KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month7KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth7KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month7KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth8KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month8KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth8KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month8KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth9KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month9KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth9KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month9KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth10KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month10KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth10KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month10KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth11KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month11KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth11KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month11KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth12KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.Month12KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth12KingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.Month12KingakuColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for LastTerm, paired with SetLastTermNull below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastTermNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.LastTermColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastTermNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.LastTermColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when the total cell is DBNull. Test this before reading GoukeiKingaku, since
            /// the getter throws on an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoukeiKingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuUchiwake.GoukeiKingakuColumn);
            }

            /// <summary>
            /// Stores DBNull in the total. The monthly and term cells keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoukeiKingakuNull() {
                this[this.tableV_KakeiboTsukibetsuUchiwake.GoukeiKingakuColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_TeikiSisyutsuRirekiRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning table, cached once by the constructor so each accessor
            /// can reach its column objects without casting Table every time.
            /// </summary>
            private T_TeikiSisyutsuRirekiDataTable tableT_TeikiSisyutsuRireki;

            /// <summary>
            /// Internal, so rows are built by the table's row-creation path, which supplies the
            /// DataRowBuilder. The cast of Table succeeds only when that builder belongs to a
            /// T_TeikiSisyutsuRirekiDataTable; otherwise construction ends with
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_TeikiSisyutsuRirekiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_TeikiSisyutsuRireki = ((T_TeikiSisyutsuRirekiDataTable)(this.Table));
            }

            /// <summary>
            /// This getter has no try/catch and no IsNull pair. A DBNull in the ID cell therefore
            /// surfaces as a plain InvalidCastException, and the accessor treats the ID as always
            /// present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikiSisyutsuRirekiID {
                get {
                    return ((int)(this[this.tableT_TeikiSisyutsuRireki.TeikiSisyutsuRirekiIDColumn]));
                }
                set {
                    this[this.tableT_TeikiSisyutsuRireki.TeikiSisyutsuRirekiIDColumn] = value;
                }
            }

            /// <summary>
            /// Nullable date column. A DBNull cell cannot be unboxed to DateTime, so reading it
            /// throws StrongTypingException; check IsTeikiSishutsuRirekiTaishoBiNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TeikiSishutsuRirekiTaishoBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiTaishoBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_TeikiSisyutsuRireki\' にある列 \'TeikiSishutsuRirekiTaishoBi\'" +
                                " の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiTaishoBiColumn] = value;
                }
            }

            /// <summary>
            /// A second, separate date cell on the same row. It is read with the same DBNull rule,
            /// and setting one date leaves the other untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TeikiSishutsuRirekiDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_TeikiSisyutsuRireki\' にある列 \'TeikiSishutsuRirekiDate\' の値" +
                                "は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiDateColumn] = value;
                }
            }

            /// <summary>
            /// Nullable int column. A DBNull cell throws StrongTypingException on read, so call
            /// IsTeikiSishutsuRirekiTeikiSisyutsuIDNull before using it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikiSishutsuRirekiTeikiSisyutsuID {
                get {
                    try {
                        return ((int)(this[this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiTeikiSisyutsuIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_TeikiSisyutsuRireki\' にある列 \'TeikiSishutsuRirekiTeikiSisy" +
                                "utsuID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiTeikiSisyutsuIDColumn] = value;
                }
            }

            /// <summary>
            /// The property shares its name with its return type. The relation named
            /// M_TeikiSisyutsu_T_TeikiSisyutsuRireki picks the parent table, and the result is null
            /// when no parent row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TeikiSisyutsuRow M_TeikiSisyutsuRow {
                get {
                    return ((M_TeikiSisyutsuRow)(this.GetParentRow(this.Table.ParentRelations["M_TeikiSisyutsu_T_TeikiSisyutsuRireki"])));
                }
                // Setting a parent writes its key values into this row's child columns of that
                // relation. The row keeps no reference to the parent object.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["M_TeikiSisyutsu_T_TeikiSisyutsuRireki"]);
                }
            }

            /// <summary>
            /// The null test for the TaishoBi date does not throw, unlike the getter, so it can
            /// guard every read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikiSishutsuRirekiTaishoBiNull() {
                return this.IsNull(this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiTaishoBiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikiSishutsuRirekiTaishoBiNull() {
                this[this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiTaishoBiColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for TeikiSishutsuRirekiDate, independent of the TaishoBi date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikiSishutsuRirekiDateNull() {
                return this.IsNull(this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikiSishutsuRirekiDateNull() {
                this[this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiDateColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for the TeikiSisyutsuID cell. A row whose cell is DBNull can still exist
            /// in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikiSishutsuRirekiTeikiSisyutsuIDNull() {
                return this.IsNull(this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiTeikiSisyutsuIDColumn);
            }

            /// <summary>
            /// Stores DBNull in the TeikiSisyutsuID cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikiSishutsuRirekiTeikiSisyutsuIDNull() {
                this[this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiTeikiSisyutsuIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_KakeiUploadRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table whose column objects all the accessors below index by. It is set
            /// once in the constructor.
            /// </summary>
            private T_KakeiUploadDataTable tableT_KakeiUpload;

            /// <summary>
            /// As with the other row types, rows come from the table's builder, and the Table cast
            /// fixes which column set the accessors use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_KakeiUploadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_KakeiUpload = ((T_KakeiUploadDataTable)(this.Table));
            }

            /// <summary>
            /// A read without a catch, like the other ID columns. DBNull here raises
            /// InvalidCastException directly, and no null-test method is provided for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KakeiUploadID {
                get {
                    return ((int)(this[this.tableT_KakeiUpload.KakeiUploadIDColumn]));
                }
                set {
                    this[this.tableT_KakeiUpload.KakeiUploadIDColumn] = value;
                }
            }

            /// <summary>
            /// The upload date is read as DateTime. An empty cell throws StrongTypingException
            /// naming KakeiUploadDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime KakeiUploadDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_KakeiUpload.KakeiUploadDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_KakeiUpload\' にある列 \'KakeiUploadDate\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableT_KakeiUpload.KakeiUploadDateColumn] = value;
                }
            }

            /// <summary>
            /// Stored and returned as a full DateTime; nothing in the row narrows it to a year and
            /// month. Comparisons against it should account for the time and day parts the cell may
            /// carry.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime KakeiUploadTaishoNenGetsu {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_KakeiUpload.KakeiUploadTaishoNenGetsuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_KakeiUpload\' にある列 \'KakeiUploadTaishoNenGetsu\' の値は " +
                                "DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_KakeiUpload.KakeiUploadTaishoNenGetsuColumn] = value;
                }
            }

            /// <summary>
            /// The CSV file name is read as string. DBNull throws, while an empty string is
            /// returned as a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KakeiUploadReceiptCSVFileMei {
                get {
                    try {
                        return ((string)(this[this.tableT_KakeiUpload.KakeiUploadReceiptCSVFileMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_KakeiUpload\' にある列 \'KakeiUploadReceiptCSVFileMei\' の値は" +
                                " DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_KakeiUpload.KakeiUploadReceiptCSVFileMeiColumn] = value;
                }
            }

            /// <summary>
            /// Status is a plain int. The row does not restrict which int is stored, and an empty
            /// cell throws StrongTypingException instead of reading as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KakeiUploadStatus {
                get {
                    try {
                        return ((int)(this[this.tableT_KakeiUpload.KakeiUploadStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_KakeiUpload\' にある列 \'KakeiUploadStatus\' の値は DBNull "+
                                "です。", e);
                    }
                }
                // Writing the status marks an attached, unchanged row as Modified, like any other
                // indexer write.
                set {
                    this[this.tableT_KakeiUpload.KakeiUploadStatusColumn] = value;
                }
            }

            /// <summary>
            /// Null test for the upload date. Use it to tell a missing date from a stored one
            /// before reading KakeiUploadDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKakeiUploadDateNull() {
                return this.IsNull(this.tableT_KakeiUpload.KakeiUploadDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKakeiUploadDateNull() {
                this[this.tableT_KakeiUpload.KakeiUploadDateColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for the target year-month cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKakeiUploadTaishoNenGetsuNull() {
                return this.IsNull(this.tableT_KakeiUpload.KakeiUploadTaishoNenGetsuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKakeiUploadTaishoNenGetsuNull() {
                this[this.tableT_KakeiUpload.KakeiUploadTaishoNenGetsuColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when the file name cell is DBNull. An empty string is not treated as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKakeiUploadReceiptCSVFileMeiNull() {
                return this.IsNull(this.tableT_KakeiUpload.KakeiUploadReceiptCSVFileMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKakeiUploadReceiptCSVFileMeiNull() {
                this[this.tableT_KakeiUpload.KakeiUploadReceiptCSVFileMeiColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for the status. Read KakeiUploadStatus only when this returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKakeiUploadStatusNull() {
                return this.IsNull(this.tableT_KakeiUpload.KakeiUploadStatusColumn);
            }

            /// <summary>
            /// Stores DBNull in the status, which differs from storing 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKakeiUploadStatusNull() {
                this[this.tableT_KakeiUpload.KakeiUploadStatusColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_SyunyuRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference set by the constructor and used by every column accessor of
            /// this row.
            /// </summary>
            private T_SyunyuDataTable tableT_Syunyu;

            /// <summary>
            /// The row is bound to its table at construction. The cast requires the builder to come
            /// from a T_SyunyuDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_SyunyuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Syunyu = ((T_SyunyuDataTable)(this.Table));
            }

            /// <summary>
            /// The ID is read with no catch. DBNull raises InvalidCastException directly rather
            /// than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SyunyuID {
                get {
                    return ((int)(this[this.tableT_Syunyu.SyunyuIDColumn]));
                }
                set {
                    this[this.tableT_Syunyu.SyunyuIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The income date is read as DateTime. A DBNull cell throws StrongTypingException
            /// naming SyunyuBi.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SyunyuBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Syunyu.SyunyuBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'SyunyuBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.SyunyuBiColumn] = value;
                }
            }
            
            /// <summary>
            /// The code is read as int. An empty cell throws rather than yielding 0, so 0 and blank
            /// stay distinguishable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SyunyuHimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableT_Syunyu.SyunyuHimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'SyunyuHimokuCode\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.SyunyuHimokuCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// The detail text is read as string. DBNull throws StrongTypingException; an empty
            /// string is returned unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SyunyuUchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableT_Syunyu.SyunyuUchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'SyunyuUchiwakeMei\' の値は DBNull です。", e);
                    }
                }
                // Setting the text converts it to the column's type and marks an attached,
                // unchanged row as Modified.
                set {
                    this[this.tableT_Syunyu.SyunyuUchiwakeMeiColumn] = value;
                }
            }
        }
    }
}
