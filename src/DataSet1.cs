/*
 * Builds a typed DataSet of five string-only tables, each with a fixed column list and a matching
 * row class with named accessors. A shared generic base adds the string columns. That base,
 * together with each table's NewRowFromBuilder override, makes NewRow return the table's own row
 * type. The typed AddDataTableNRow methods pack their arguments into an object array in column
 * order and hand it to the base AddRow. The DataSet constructor creates all five tables once and
 * registers them in order.
 */
using System;
using System.Data;

namespace MISAFEN
{
    /// <summary>
    /// 帳票用データセット（report1.rdlc の DataSet1_DataTable1～5）
    /// </summary>
    public class DataSet1 : DataSet
    {
        /// <summary>
        /// The setters are private, so after construction each property always refers to the same
        /// table object that sits in Tables.
        /// </summary>
        public DataTable1DataTable DataTable1 { get; private set; }
        public DataTable2DataTable DataTable2 { get; private set; }
        public DataTable3DataTable DataTable3 { get; private set; }
        public DataTable4DataTable DataTable4 { get; private set; }
        public DataTable5DataTable DataTable5 { get; private set; }

        /// <summary>
        /// Tables are added in order, so Tables[0] is DataTable1 and Tables[4] is DataTable5; code
        /// that looks tables up by index sees this order.
        /// </summary>
        public DataSet1()
        {
            DataSetName = "DataSet1";
            DataTable1 = new DataTable1DataTable();
            Tables.Add(DataTable1);
            DataTable2 = new DataTable2DataTable();
            Tables.Add(DataTable2);
            DataTable3 = new DataTable3DataTable();
            Tables.Add(DataTable3);
            DataTable4 = new DataTable4DataTable();
            Tables.Add(DataTable4);
            DataTable5 = new DataTable5DataTable();
            Tables.Add(DataTable5);
        }

        /// <summary>
        /// 文字列列だけのテーブル
        /// </summary>
        public abstract class StringTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// Each name in lstColumns becomes a string column in array order, and that order is
            /// the positional order AddRow expects. A duplicate name makes Columns.Add throw a
            /// DuplicateNameException, and an empty array gives a table with no columns.
            /// </summary>
            protected StringTable(string szName, string[] lstColumns) : base(szName)
            {
                foreach (string szColumn in lstColumns)
                {
                    Columns.Add(szColumn, typeof(string));
                }
            }

            /// <summary>
            /// Returning TRow keeps the reported row type consistent with the subclass's
            /// NewRowFromBuilder override, which builds an instance of the same class.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            /// <summary>
            /// Values are matched to columns by position only, so lstValues must list them in the
            /// constructor's column order; for example DataTable1 passes { ParaName, ParaSet } to
            /// fill columns ParaName then ParaSet.
            /// </summary>
            protected TRow AddRow(object[] lstValues)
            {
                // The cast succeeds because every subclass overrides NewRowFromBuilder to return
                // its own TRow; a subclass without that override would get a plain DataRow here
                // and the cast would throw InvalidCastException.
                TRow row = (TRow)NewRow();
                // An array with more values than columns makes the ItemArray setter throw an
                // ArgumentException; each typed Add method passes exactly as many values as its
                // table has columns.
                row.ItemArray = lstValues;
                // The row becomes part of the table only here, and it is returned so callers can
                // read or change it after adding.
                Rows.Add(row);
                return row;
            }
        }

        public class DataTable1DataTable : StringTable<DataTable1Row>
        {
            public DataTable1DataTable() : base("DataTable1", new string[] { "ParaName", "ParaSet" }) { }

            /// <summary>
            /// Called by DataTable whenever a new row is built, including through NewRow in AddRow;
            /// returning DataTable1Row is what makes the cast to TRow there succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTable1Row(builder);
            }

            /// <summary>
            /// Parameter order mirrors the column order in the constructor, so reordering either
            /// one alone would put values into the wrong columns.
            /// </summary>
            public DataTable1Row AddDataTable1Row(string ParaName, string ParaSet)
            {
                return AddRow(new object[] { ParaName, ParaSet });
            }
        }

        /// <summary>
        /// The constructor is internal, so outside this assembly rows come only from the table
        /// through DataRowBuilder.
        /// </summary>
        public class DataTable1Row : DataRow
        {
            internal DataTable1Row(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each accessor reads by column name with as string, so a DBNull cell comes back as
            /// null. A name missing from the table makes the indexer throw an ArgumentException on
            /// access, so these strings must match the constructor's column array.
            /// </summary>
            public string ParaName { get { return this["ParaName"] as string; } set { this["ParaName"] = value; } }
            public string ParaSet { get { return this["ParaSet"] as string; } set { this["ParaSet"] = value; } }
        }

        /// <summary>
        /// Nine string columns in the order Address, Tel, Header, Title, Koumoku, SetData, TaniT,
        /// Day, SoName; AddDataTable2Row fills them positionally from its nine parameters.
        /// </summary>
        public class DataTable2DataTable : StringTable<DataTable2Row>
        {
            public DataTable2DataTable() : base("DataTable2", new string[] { "Address", "Tel", "Header", "Title", "Koumoku", "SetData", "TaniT", "Day", "SoName" }) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTable2Row(builder);
            }

            /// <summary>
            /// With nine parameters of the same type, swapping two arguments at a call site
            /// compiles but stores values in the wrong columns.
            /// </summary>
            public DataTable2Row AddDataTable2Row(string Address, string Tel, string Header, string Title, string Koumoku, string SetData, string TaniT, string Day, string SoName)
            {
                return AddRow(new object[] { Address, Tel, Header, Title, Koumoku, SetData, TaniT, Day, SoName });
            }
        }

        /// <summary>
        /// Row type for DataTable2, with one accessor per column that follows the same
        /// DBNull-to-null rule as DataTable1Row.
        /// </summary>
        public class DataTable2Row : DataRow
        {
            internal DataTable2Row(DataRowBuilder builder) : base(builder) { }

            public string Address { get { return this["Address"] as string; } set { this["Address"] = value; } }
            public string Tel { get { return this["Tel"] as string; } set { this["Tel"] = value; } }
            public string Header { get { return this["Header"] as string; } set { this["Header"] = value; } }
            public string Title { get { return this["Title"] as string; } set { this["Title"] = value; } }
            public string Koumoku { get { return this["Koumoku"] as string; } set { this["Koumoku"] = value; } }
            public string SetData { get { return this["SetData"] as string; } set { this["SetData"] = value; } }
            public string TaniT { get { return this["TaniT"] as string; } set { this["TaniT"] = value; } }
            public string Day { get { return this["Day"] as string; } set { this["Day"] = value; } }
            public string SoName { get { return this["SoName"] as string; } set { this["SoName"] = value; } }
        }

        public class DataTable3DataTable : StringTable<DataTable3Row>
        {
            /// <summary>
            /// Seventeen columns: ParaName followed by Step0 to Step15, so a row holds one name and
            /// sixteen step values, and StepN sits at column index N+1.
            /// </summary>
            public DataTable3DataTable() : base("DataTable3", new string[] { "ParaName", "Step0", "Step1", "Step2", "Step3", "Step4", "Step5", "Step6", "Step7", "Step8", "Step9", "Step10", "Step11", "Step12", "Step13", "Step14", "Step15" }) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTable3Row(builder);
            }

            /// <summary>
            /// Takes exactly seventeen values; for example a call with ParaName "A" and Step0 "1"
            /// puts "A" in column 0 and "1" in column 1.
            /// </summary>
            public DataTable3Row AddDataTable3Row(string ParaName, string Step0, string Step1, string Step2, string Step3, string Step4, string Step5, string Step6, string Step7, string Step8, string Step9, string Step10, string Step11, string Step12, string Step13, string Step14, string Step15)
            {
                return AddRow(new object[] { ParaName, Step0, Step1, Step2, Step3, Step4, Step5, Step6, Step7, Step8, Step9, Step10, Step11, Step12, Step13, Step14, Step15 });
            }
        }

        public class DataTable3Row : DataRow
        {
            internal DataTable3Row(DataRowBuilder builder) : base(builder) { }

            public string ParaName { get { return this["ParaName"] as string; } set { this["ParaName"] = value; } }
            public string Step0 { get { return this["Step0"] as string; } set { this["Step0"] = value; } }
            public string Step1 { get { return this["Step1"] as string; } set { this["Step1"] = value; } }
            public string Step2 { get { return this["Step2"] as string; } set { this["Step2"] = value; } }
            public string Step3 { get { return this["Step3"] as string; } set { this["Step3"] = value; } }
            public string Step4 { get { return this["Step4"] as string; } set { this["Step4"] = value; } }
            public string Step5 { get { return this["Step5"] as string; } set { this["Step5"] = value; } }
            public string Step6 { get { return this["Step6"] as string; } set { this["Step6"] = value; } }
            public string Step7 { get { return this["Step7"] as string; } set { this["Step7"] = value; } }
            public string Step8 { get { return this["Step8"] as string; } set { this["Step8"] = value; } }
            public string Step9 { get { return this["Step9"] as string; } set { this["Step9"] = value; } }
            public string Step10 { get { return this["Step10"] as string; } set { this["Step10"] = value; } }
            public string Step11 { get { return this["Step11"] as string; } set { this["Step11"] = value; } }
            public string Step12 { get { return this["Step12"] as string; } set { this["Step12"] = value; } }
            public string Step13 { get { return this["Step13"] as string; } set { this["Step13"] = value; } }
            public string Step14 { get { return this["Step14"] as string; } set { this["Step14"] = value; } }
            public string Step15 { get { return this["Step15"] as string; } set { this["Step15"] = value; } }
        }

        public class DataTable4DataTable : StringTable<DataTable4Row>
        {
            /// <summary>
            /// Eleven columns: ParaName plus Block0 to Block9. DataTable5 reuses these column names
            /// but continues to Block15, so the two tables differ only in width.
            /// </summary>
            public DataTable4DataTable() : base("DataTable4", new string[] { "ParaName", "Block0", "Block1", "Block2", "Block3", "Block4", "Block5", "Block6", "Block7", "Block8", "Block9" }) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTable4Row(builder);
            }

            /// <summary>
            /// Passes eleven values in column order; the parameter list must grow together with the
            /// column array if a Block column is added.
            /// </summary>
            public DataTable4Row AddDataTable4Row(string ParaName, string Block0, string Block1, string Block2, string Block3, string Block4, string Block5, string Block6, string Block7, string Block8, string Block9)
            {
                return AddRow(new object[] { ParaName, Block0, Block1, Block2, Block3, Block4, Block5, Block6, Block7, Block8, Block9 });
            }
        }

        public class DataTable4Row : DataRow
        {
            internal DataTable4Row(DataRowBuilder builder) : base(builder) { }

            public string ParaName { get { return this["ParaName"] as string; } set { this["ParaName"] = value; } }
            public string Block0 { get { return this["Block0"] as string; } set { this["Block0"] = value; } }
            public string Block1 { get { return this["Block1"] as string; } set { this["Block1"] = value; } }
            public string Block2 { get { return this["Block2"] as string; } set { this["Block2"] = value; } }
            public string Block3 { get { return this["Block3"] as string; } set { this["Block3"] = value; } }
            public string Block4 { get { return this["Block4"] as string; } set { this["Block4"] = value; } }
            public string Block5 { get { return this["Block5"] as string; } set { this["Block5"] = value; } }
            public string Block6 { get { return this["Block6"] as string; } set { this["Block6"] = value; } }
            public string Block7 { get { return this["Block7"] as string; } set { this["Block7"] = value; } }
            public string Block8 { get { return this["Block8"] as string; } set { this["Block8"] = value; } }
            public string Block9 { get { return this["Block9"] as string; } set { this["Block9"] = value; } }
        }

        public class DataTable5DataTable : StringTable<DataTable5Row>
        {
            /// <summary>
            /// Seventeen columns, ParaName plus Block0 to Block15: the same width as DataTable3,
            /// with Block names instead of Step names.
            /// </summary>
            public DataTable5DataTable() : base("DataTable5", new string[] { "ParaName", "Block0", "Block1", "Block2", "Block3", "Block4", "Block5", "Block6", "Block7", "Block8", "Block9", "Block10", "Block11", "Block12", "Block13", "Block14", "Block15" }) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTable5Row(builder);
            }

            /// <summary>
            /// Seventeen positional values with Block15 last, handed to StringTable.AddRow like the
            /// other Add methods.
            /// </summary>
            public DataTable5Row AddDataTable5Row(string ParaName, string Block0, string Block1, string Block2, string Block3, string Block4, string Block5, string Block6, string Block7, string Block8, string Block9, string Block10, string Block11, string Block12, string Block13, string Block14, string Block15)
            {
                return AddRow(new object[] { ParaName, Block0, Block1, Block2, Block3, Block4, Block5, Block6, Block7, Block8, Block9, Block10, Block11, Block12, Block13, Block14, Block15 });
            }
        }

        public class DataTable5Row : DataRow
        {
            internal DataTable5Row(DataRowBuilder builder) : base(builder) { }

            public string ParaName { get { return this["ParaName"] as string; } set { this["ParaName"] = value; } }
            public string Block0 { get { return this["Block0"] as string; } set { this["Block0"] = value; } }
            public string Block1 { get { return this["Block1"] as string; } set { this["Block1"] = value; } }
            public string Block2 { get { return this["Block2"] as string; } set { this["Block2"] = value; } }
            public string Block3 { get { return this["Block3"] as string; } set { this["Block3"] = value; } }
            public string Block4 { get { return this["Block4"] as string; } set { this["Block4"] = value; } }
            public string Block5 { get { return this["Block5"] as string; } set { this["Block5"] = value; } }
            public string Block6 { get { return this["Block6"] as string; } set { this["Block6"] = value; } }
            public string Block7 { get { return this["Block7"] as string; } set { this["Block7"] = value; } }
            public string Block8 { get { return this["Block8"] as string; } set { this["Block8"] = value; } }
            public string Block9 { get { return this["Block9"] as string; } set { this["Block9"] = value; } }
            public string Block10 { get { return this["Block10"] as string; } set { this["Block10"] = value; } }
            public string Block11 { get { return this["Block11"] as string; } set { this["Block11"] = value; } }
            public string Block12 { get { return this["Block12"] as string; } set { this["Block12"] = value; } }
            public string Block13 { get { return this["Block13"] as string; } set { this["Block13"] = value; } }
            public string Block14 { get { return this["Block14"] as string; } set { this["Block14"] = value; } }
            public string Block15 { get { return this["Block15"] as string; } set { this["Block15"] = value; } }
        }
    }
}
