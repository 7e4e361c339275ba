/*
 * Holds the PLU-side data models and the PLU import. A FieldManagers list loads the import
 * formats, and its FilterString feeds the open dialog. The chosen FieldItems reads a text or Excel
 * file into string rows and maps each field to a PLU column by FieldString. It then updates or
 * inserts one PLU per row inside a single transaction on the shared DbClass connection. The
 * remaining classes load weight units, nutrition values and grid column settings from the database
 * or from a file beside LS2.exe.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ExcelDataReader;

namespace LS2.Class
{
    /// <summary>A weight unit of the Weight table.</summary>
    public class UnitWeightItem
    {
        public int Id { get; set; }
        public string Caption { get; set; }
    }

    public class UnitWeightItems : List<UnitWeightItem>
    {
        public void Load()
        {
            Clear();
            // The list is replaced, not appended to, and the units keep WeightNo order.
            DataTable dt = new DbClass().ReadRows(new DataTable(), "select WeightNo,WeightName from Weight order by WeightNo");
            foreach (DataRow r in dt.Rows)
                Add(new UnitWeightItem { Id = Convert.ToInt32(r[0]), Caption = r[1].ToString() });
        }
    }

    /// <summary>A sale message or ingredient text: its number of lines, total length and text.</summary>
    public class TSaleInfo
    {
        public int line;
        public int total;
        public string msg = "";
    }

    /// <summary>A PLU's trace record (Traceability table).</summary>
    public class TTraceInfo
    {
        public string pcode = "";
        public int BornCountryTblIdx;
        public int BredCountryTblIdx;
        public int SlaughterhouseTblIdx;
        public int CuttingHallTblIdx;
        public int flag;
        public string tracedate = "";
    }

    /// <summary>An import format of the PluSetting table.</summary>
    public class TPluSetting
    {
        public string Caption;
        public short fFileType;
        public string FieldString;
        public short fSeparateChar;
    }

    public enum DataTypeOption { txt, excel }

    /// <summary>
    /// The handler gets how many data rows are done and how many there are; setting isTerminal to
    /// true ends the import after the current row.
    /// </summary>
    public delegate void OnEventPosition(int position, int max, ref bool isTerminal);

    /// <summary>
    /// One import format. FieldString names the PLU column of each field of a line, in order; an
    /// empty name skips the field, and "column/100" divides the number by 100. The first line of a
    /// file is a header and is skipped, except in the old text layout (OldDataTxt), which has
    /// none. A PLU whose number exists is updated, any other inserted.
    /// </summary>
    public class FieldItems
    {
        public event OnEventPosition OnPosition;
        public bool OldDataTxt;
        public string Caption = "";
        public int FileType;
        public string FieldString = "";
        public char Separator = '\t';

        public FieldItems(string caption, int fileType, string fieldString, int separator)
        {
            Caption = caption;
            FileType = fileType;
            FieldString = fieldString;
            Separator = (char)separator;
        }

        /// <summary>
        /// Lines that are empty or only whitespace are dropped, so a trailing newline adds no row.
        /// Fields are not unquoted.
        /// </summary>
        List<string[]> ReadText(string file)
        {
            List<string[]> rows = new List<string[]>();
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                if (line.Trim() != "")
                    rows.Add(line.Split(Separator));
            return rows;
        }

        /// <summary>
        /// A null cell becomes "", so an empty cell reads like an empty text field.
        /// </summary>
        static List<string[]> ReadExcel(string file)
        {
            List<string[]> rows = new List<string[]>();
            using (FileStream stream = File.OpenRead(file))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                while (reader.Read())
                {
                    string[] row = new string[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
                    rows.Add(row);
                }
            return rows;
        }

        /// <summary>
        /// The file's rows: a workbook's, else its text's (Save as writes the grid as text whatever
        /// the name); null, after a message, when it is neither.
        /// </summary>
        List<string[]> Read(string file, DataTypeOption kind)
        {
            try
            {
                // If the workbook reader fails and the file holds no NUL character, the filter
                // swallows the error and the file is read as text instead. A NUL suggests a real
                // binary workbook, so that error goes on to the message below.
                if (kind == DataTypeOption.excel)
                    try { return ReadExcel(file); }
                    catch (Exception) when (File.ReadAllText(file).IndexOf('\0') < 0) { }
                return ReadText(file);
            }
            catch (Exception e)
            {
                MessageBox.Show(Pub.systemstringdefine1.IndexOf("File not read:") + " " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Imports the file's PLUs. Lines with a bad number are left out and named in a message
        /// afterwards; the progress handler may stop the import.
        /// </summary>
        public void ImportFormText(string file, DataTypeOption kind)
        {
            List<string[]> rows = Read(file, kind);
            if (rows == null)
                return;
            // For example, a 101-line file with a header gives first = 1, and progress runs from
            // 1/100 to 100/100.
            int first = kind == DataTypeOption.txt && OldDataTxt ? 0 : 1;
            DbClass db = new DbClass();
            Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Maps each PLU column to its declared type in upper case, case-insensitively.
            // ImportRow uses it to skip unknown names and to decide which fields are numbers.
            foreach (DataRow r in db.ReadRows(new DataTable(), "pragma table_info(PLU)").Rows)
                types[r["name"].ToString()] = r["type"].ToString().ToUpper();
            string[] fields = FieldString.Split(',');
            List<string> bad = new List<string>();
            bool stop = false;
            // All rows share one transaction, and the finally block commits whatever was written.
            // Stopping early or an exception therefore keeps the rows already imported rather than
            // rolling them back.
            db.DataLayer1.BeginTransaction();
            try
            {
                for (int i = first; i < rows.Count && !stop; i++)
                {
                    if (!ImportRow(db, rows[i], fields, types))
                        bad.Add((i + 1).ToString());
                    if (OnPosition != null)
                        OnPosition(i + 1 - first, rows.Count - first, ref stop);
                }
            }
            finally
            {
                db.DataLayer1.CommitTransaction();
            }
            if (bad.Count > 0)
                MessageBox.Show(Pub.systemstringdefine1.IndexOf("Lines not imported:") + " " + string.Join(", ", bad.ToArray()));
        }

        static bool ImportRow(DbClass db, string[] row, string[] fields, Dictionary<string, string> types)
        {
            List<string> columns = new List<string>();
            List<object> values = new List<object>();
            for (int f = 0; f < fields.Length && f < row.Length; f++)
            {
                // For example, "unitprice/100" gives column unitprice and divisor 100, and an
                // empty name matches no column.
                string[] spec = fields[f].Trim().Split('/');
                string type;
                // When a column name repeats, only its first field is used. Unknown names are
                // skipped, but their position still counts.
                if (!types.TryGetValue(spec[0], out type) || columns.Contains(spec[0]))
                    continue;
                string text = row[f].Trim();
                object value = text;
                // Only the declared types INTEGER and DOUBLE are parsed. Any other type stores the
                // trimmed text.
                if (type == "INTEGER" || type == "DOUBLE")
                {
                    decimal number;
                    if (text == "")
                        number = 0;
                    else if (!decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                        return false;
                    if (spec.Length > 1)
                        number /= decimal.Parse(spec[1], CultureInfo.InvariantCulture);
                    // The division comes first. For example, "250" with /100 gives 2.5, which
                    // rejects the row for an INTEGER column but stores 2.5 in a DOUBLE one.
                    if (type == "INTEGER" && number != decimal.Truncate(number))
                        return false;
                    value = type == "INTEGER" ? (object)(long)number : (double)number;
                }
                columns.Add(spec[0]);
                values.Add(value);
            }
            // A row without a PLUNo field cannot be matched or inserted and counts as a bad line.
            int key = columns.FindIndex(c => c.Equals("PLUNo", StringComparison.OrdinalIgnoreCase));
            if (key < 0)
                return false;
            List<string> sets = new List<string>();
            for (int c = 0; c < columns.Count; c++)
                sets.Add(columns[c] + "=@p" + c);
            // Every field, PLUNo included, is set, and the row is matched by its own PLUNo. A
            // result of 0 (no such PLU) or -1 (failure) falls through to the insert.
            if (db.PostRows("update PLU set " + string.Join(",", sets.ToArray()) + " where PLUNo=@p" + key, values.ToArray()) > 0)
                return true;
            // Column names are unique, so IndexOf gives @p0, @p1 ... in order, matching the
            // values.
            string marks = string.Join(",", columns.ConvertAll(c => "@p" + columns.IndexOf(c)).ToArray());
            return db.PostRows("insert into PLU (" + string.Join(",", columns.ToArray()) + ") values(" + marks + ")", values.ToArray()) > 0;
        }
    }

    /// <summary>The import formats, one per PluSetting row, in the order of the open dialog's filter.</summary>
    public class FieldManagers : List<FieldItems>
    {
        public void Load()
        {
            Clear();
            // Rowid order keeps the formats in the order their rows were added, which is also the
            // order of the filter entries.
            DataTable dt = new DbClass().ReadRows(new DataTable(), "select caption,filetype,fields,separator from PluSetting order by rowid");
            foreach (DataRow r in dt.Rows)
                Add(new FieldItems(r[0].ToString(), Convert.ToInt32(r[1]), r[2].ToString(), Convert.ToInt32(r[3])));
        }

        public string FilterString
        {
            get
            {
                List<string> parts = new List<string>();
                foreach (FieldItems f in this)
                    parts.Add(f.Caption + "|" + (f.FileType == 1 ? "*.xlsx;*.xls" : "*.txt;*.csv"));
                return string.Join("|", parts.ToArray());
            }
        }
    }

    /// <summary>A nutrition value of a PLU's nutrition table.</summary>
    public class NutritionItem
    {
        public int elementid { get; set; }
        public string Caption { get; set; }
        public double Value { get; set; }
        public double per { get; set; }
        public string Unit { get; set; }
        public int nextTblIdx { get; set; }
    }

    /// <summary>
    /// The nutrition values shown for a PLU: a template's rows (nutritionitem), over which the
    /// PLU's own values (plunutritionitem) are laid.
    /// </summary>
    public class NutritionItems : BindingList<NutritionItem>
    {
        public int PLUNo;
        public string Caption = "";

        static double Number(object v)
        {
            // A missing value counts as 0, so an empty cell never breaks loading.
            return v == DBNull.Value ? 0 : Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        public void Load(DataTable template)
        {
            Clear();
            // The template's columns elementid, Caption, val, per, Unit and nextTblIdx must all
            // exist, or the indexer throws.
            foreach (DataRow r in template.Rows)
                Add(new NutritionItem
                {
                    elementid = (int)Number(r["elementid"]),
                    Caption = r["Caption"].ToString(),
                    Value = Number(r["val"]),
                    per = Number(r["per"]),
                    Unit = r["Unit"].ToString(),
                    nextTblIdx = (int)Number(r["nextTblIdx"])
                });
        }

        public void Adjust(DataTable own)
        {
            // Each own row overwrites Value and per of the items with its elementid. An own row
            // with no matching template item is ignored, and a later row with the same elementid
            // wins.
            foreach (DataRow r in own.Rows)
                foreach (NutritionItem item in this)
                    if (item.elementid == (int)Number(r["elementid"]))
                    {
                        item.Value = Number(r["val"]);
                        item.per = Number(r["per"]);
                    }
            // The items raise no change events of their own, so bound controls are refreshed once,
            // here.
            ResetBindings();
        }
    }

    /// <summary>
    /// Which columns of the PLU grid show, and their captions, kept in a file beside LS2.exe
    /// ("name TAB caption TAB 1|0" per line).
    /// </summary>
    public class gridcolumnmanager
    {
        readonly string file;
        public Dictionary<string, string> Captions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, bool> Visible = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        public gridcolumnmanager(string fileName)
        {
            // The constructor loads at once, so a new manager already reflects the file.
            file = Pub.StartupFile(fileName);
            Load();
        }

        public void Load()
        {
            Captions.Clear();
            Visible.Clear();
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string[] f = line.Split('\t');
                    // Lines with fewer than three tab fields are skipped. A repeated name keeps
                    // its last line.
                    if (f.Length < 3)
                        continue;
                    Captions[f[0]] = f[1];
                    // Only the exact text "1" means visible; anything else hides the column.
                    Visible[f[0]] = f[2] == "1";
                }
        }

        public void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in Captions)
                sb.AppendLine(kv.Key + "\t" + kv.Value + "\t" + (Visible[kv.Key] ? "1" : "0"));
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
        }
    }
}
